/*
 * Exercises the character components of a Unity game host through xUnit tests that run on
 * HostTest's StartGame and Steps, which the tests call to let frames and time pass. Small static
 * builders make materials with a white _MainColor, named children, an ActorRender with one render
 * item, and an Animator whose controller has a 2 s "stand" clip, a 1 s "run" clip and a float
 * "speed" defaulting to 1. Most tests reuse these builders, then drive effects, quality changes,
 * skin swaps, bone physics, attached effects and clicks step by step. The Lua tests register the
 * needed bindings into the game's LuaState and call the same components from script.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using LuaInterface;
using Nirvana;
using UnityEngine;
using Xunit;

public class CharacterTests : HostTest
{
    /// <summary>
    /// Builds a material with no shader and an opaque white _MainColor, so the fade tests can check
    /// that the shared material keeps alpha 1 while a clone fades.
    /// </summary>
    static Material Mat(string name)
    {
        var m = new Material((Shader)null) { name = name };
        m.SetColor("_MainColor", Color.white);
        return m;
    }

    /// <summary>
    /// SetParent with false keeps the child's local values, so the localPosition set next is
    /// relative to the parent, and the default puts the child at the parent's origin.
    /// </summary>
    static GameObject Child(GameObject parent, string name, Vector3 localPosition = default(Vector3))
    {
        var go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        go.transform.localPosition = localPosition;
        return go;
    }

    /// <summary>
    /// Writes an instance field, public or private, by reflection; a wrong name makes GetField
    /// return null, and the SetValue call then throws NullReferenceException.
    /// </summary>
    static void SetField(object target, string name, object value)
    {
        target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
    }

    /// <summary>
    /// Builds an actor with one render item on a child "body" MeshRenderer whose high material is
    /// also its shared material, and hands both back so tests can tell the shared material from the
    /// clones that effects make.
    /// </summary>
    static ActorRender Actor(out MeshRenderer renderer, out Material shared)
    {
        var go = new GameObject("actor");
        var actor = go.AddComponent<ActorRender>();
        renderer = Child(go, "body").AddComponent<MeshRenderer>();
        shared = Mat("body");
        renderer.sharedMaterial = shared;
        actor.SetRenderList(new List<ActorRender.RenderItem> { new ActorRender.RenderItem { renderer = renderer, highMaterial = shared } });
        return actor;
    }

    /// <summary>
    /// The culling test relies on "speed" defaulting to 1 here, because unculling is expected to
    /// bring that value back.
    /// </summary>
    static Animator AnimatorWithController(GameObject go)
    {
        var animator = go.AddComponent<Animator>();
        animator.runtimeAnimatorController = new RuntimeAnimatorController
        {
            animationClips = new[] { new AnimationClip { name = "stand", length = 2f }, new AnimationClip { name = "run", length = 1f } },
            parameters = new[] { new AnimatorControllerParameter { name = "speed", type = AnimatorControllerParameterType.Float, defaultFloat = 1f } },
        };
        return animator;
    }

    /// <summary>
    /// Opens the root Lua module, runs each given Register in it, and then nests the Nirvana module
    /// holding the MaterialMgr singleton binding; the two EndModule calls close Nirvana first and
    /// then the root, matching the order in which they were opened.
    /// </summary>
    LuaState Lua(params Action<LuaState>[] registers)
    {
        StartGame();
        LuaState L = GameRoot.Instance.LuaState;
        L.BeginModule(null);
        foreach (var register in registers)
        {
            register(L);
        }

        L.BeginModule("Nirvana");
        Nirvana_Singleton_MaterialMgrWrap.Register(L);
        L.EndModule();
        L.EndModule();
        return L;
    }

    // ActorRender and its effects on MaterialMgr's clones.
    [Fact]
    public void BlinkLightsTheRimOnTheCloneAndEnds()
    {
        MeshRenderer r; Material shared;
        var actor = Actor(out r, out shared);
        // Blinking works on a MaterialMgr clone that replaces the shared material on the renderer:
        // the rim keyword and a fresnel of 4 are set at once, the intensity rises within two
        // steps, and by fourteen steps the rim is off again while the same clone stays cached and
        // the shared material never got the keyword.
        actor.PlayBlinkEffect();
        Material clone = MaterialMgr.Instance.GetClonedMaterial(r);
        Assert.NotSame(shared, clone);
        Assert.Same(clone, r.sharedMaterial);
        Assert.True(clone.IsKeywordEnabled("ENABLE_RIM"));
        Assert.Equal(4f, clone.GetFloat("_RimFresnel"));
        Steps(2);
        Assert.True(clone.GetFloat("_RimIntensity") > 0f);
        Steps(12);
        Assert.False(clone.IsKeywordEnabled("ENABLE_RIM"));
        Assert.False(shared.IsKeywordEnabled("ENABLE_RIM"));
        Assert.Same(clone, MaterialMgr.Instance.GetClonedMaterial(r));
    }

    /// <summary>
    /// The dissolve writes post effect type 3 and the given texture onto the clone, then raises
    /// _PostEffectParam.x over time: about 0.1 after 10 steps and exactly 1 after 70, so the value
    /// stops at 1; ENABLE_POST_EFFECT stays on until StopAllRenderEffects turns it off.
    /// </summary>
    [Fact]
    public void DissolveRisesToOneAndStopsWithAllEffects()
    {
        MeshRenderer r; Material shared;
        var actor = Actor(out r, out shared);
        var tex = new Texture2D(4, 4);
        actor.PlayDissolveEffect(tex);
        Material clone = MaterialMgr.Instance.GetClonedMaterial(r);
        Assert.Equal(3f, clone.GetFloat("_PostEffectType"));
        Assert.Same(tex, clone.GetTexture("_PostEffectTex"));
        Steps(10);
        float x = clone.GetVector("_PostEffectParam").x;
        Assert.InRange(x, 0.09f, 0.11f);
        Steps(60);
        Assert.Equal(1f, clone.GetVector("_PostEffectParam").x);
        Assert.True(clone.IsKeywordEnabled("ENABLE_POST_EFFECT"));
        actor.StopAllRenderEffects();
        Assert.False(clone.IsKeywordEnabled("ENABLE_POST_EFFECT"));
    }

    /// <summary>
    /// A 0.3 s fade out runs on a clone: partway through, the alpha is between 0.2 and 0.95 and the
    /// clone's keywords are exactly the RGB main-texture and alpha-blend pair, while the shared
    /// material stays at alpha 1; once the fade ends, the callback has run once and the renderer
    /// holds the shared material again.
    /// </summary>
    [Fact]
    public void FadeOutLowersAlphaCallsBackAndPutsTheSharedMaterialBack()
    {
        MeshRenderer r; Material shared;
        var actor = Actor(out r, out shared);
        int called = 0;
        actor.PlayFadeEffect(true, 0.3f, () => called++);
        Steps(4);
        Material clone = r.sharedMaterial;
        Assert.NotSame(shared, clone);
        Assert.InRange(clone.GetColor("_MainColor").a, 0.2f, 0.95f);
        Assert.Equal(new[] { "ENABLE_MAIN_TEX_USE_CHANNEL_RGB", "ENABLE_ALPHA_BLEND" }, clone.shaderKeywords);
        Assert.Equal(1f, shared.GetColor("_MainColor").a);
        Steps(10);
        Assert.Equal(1, called);
        Assert.Same(shared, r.sharedMaterial);
    }

    /// <summary>
    /// Starting a fade in while a fade out runs ends the fade out at once: its callback fires
    /// before the call returns and the fade in starts from alpha 0, then the fade in finishes and
    /// reports on its own.
    /// </summary>
    [Fact]
    public void FadeInCancelsARunningFadeOutAndCallsItsCallback()
    {
        MeshRenderer r; Material shared;
        var actor = Actor(out r, out shared);
        var calls = new List<string>();
        actor.PlayFadeEffect(true, 1f, () => calls.Add("out"));
        Steps(3);
        actor.PlayFadeEffect(false, 1f, () => calls.Add("in"));
        Assert.Equal(new[] { "out" }, calls);
        Assert.Equal(0f, r.sharedMaterial.GetColor("_MainColor").a);
        Steps(40);
        Assert.Equal(new[] { "out", "in" }, calls);

        // A fade started from a finished fade's callback plays on and reports back.
        actor.PlayFadeEffect(true, 0.3f, () => actor.PlayFadeEffect(false, 0.3f, () => calls.Add("chained")));
        Steps(40);
        Assert.Equal(new[] { "out", "in", "chained" }, calls);
    }

    /// <summary>
    /// UpdateRender fills the existing render item rather than adding a second one, and the default
    /// quality shows the high material; UI or LOW quality switches to those materials, and an
    /// override material wins until it is set to null, which falls back to the quality choice.
    /// </summary>
    [Fact]
    public void QualityOverrideAndLooksPickMaterials()
    {
        MeshRenderer r; Material shared;
        var actor = Actor(out r, out shared);
        Material ui = Mat("ui"), high = Mat("high"), low = Mat("low"), over = Mat("override");
        actor.UpdateRender(r, null, ui, high, low);
        Assert.Same(high, r.sharedMaterial);
        actor.SetMaterialQuality(ChangeSkin.MATERIAL_QUALITY_UI);
        Assert.Same(ui, r.sharedMaterial);
        actor.SetMaterialQuality(ChangeSkin.MATERIAL_QUALITY_LOW);
        Assert.Same(low, r.sharedMaterial);
        actor.SetRenderOverrideMaterial(over);
        Assert.Same(over, r.sharedMaterial);
        actor.SetRenderOverrideMaterial(null);
        Assert.Same(low, r.sharedMaterial);
        Assert.Single(actor.GetRenderList());

        // Gray and dye go onto the displayed material without touching the low material itself:
        // the part name "hair" leaves ENABLE_DYE off while "bo" writes the dye mask color, and
        // ResetMainTexture brings back the low material's own _MainTex after SetMainTexture
        // replaced it.
        actor.SetIsGray(true);
        actor.SetDyeingColor(true, Color.red, "hair");
        Assert.True(r.sharedMaterial.IsKeywordEnabled("ENABLE_GRAY"));
        Assert.False(r.sharedMaterial.IsKeywordEnabled("ENABLE_DYE"));
        actor.SetDyeingColor(true, Color.red, "bo");
        Assert.Equal(Color.red, r.sharedMaterial.GetColor("_DyeMaskColor"));
        var tex = new Texture2D(2, 2);
        low.SetTexture("_MainTex", new Texture2D(1, 1));
        actor.SetMainTexture(tex);
        Assert.Same(tex, r.sharedMaterial.GetTexture("_MainTex"));
        actor.ResetMainTexture();
        Assert.Same(low.GetTexture("_MainTex"), r.sharedMaterial.GetTexture("_MainTex"));
        Assert.False(low.IsKeywordEnabled("ENABLE_GRAY"));

        // The returned list is the actor's own, so replacing item 0 with one marked notCastShadow
        // makes SetIsCastShadow(true) leave shadows Off for that renderer.
        var list = actor.GetRenderList();
        list[0] = new ActorRender.RenderItem { renderer = r, lowMaterial = low, notCastShadow = true };
        actor.SetIsCastShadow(true);
        Assert.Equal(UnityEngine.Rendering.ShadowCastingMode.Off, r.shadowCastingMode);
    }

    /// <summary>
    /// MaterialMgr keeps one clone per renderer: a null renderer gives null, repeated calls return
    /// the same clone, and GetSharedMaterial still gives the original; resuming copies the shared
    /// keywords and render queue back, which drops the added EXTRA keyword and the 3000 queue.
    /// </summary>
    [Fact]
    public void MaterialMgrClonesOncePerRendererAndResumes()
    {
        var r = new GameObject("r").AddComponent<MeshRenderer>();
        Material shared = Mat("a");
        shared.EnableKeyword("BASE");
        r.sharedMaterial = shared;
        var mgr = MaterialMgr.Instance;
        Assert.Null(mgr.GetClonedMaterial(null));
        Material clone = mgr.GetClonedMaterial(r);
        Assert.Same(clone, mgr.GetClonedMaterial(r));
        Assert.Same(shared, mgr.GetSharedMaterial(r));
        clone.EnableKeyword("EXTRA");
        clone.renderQueue = 3000;
        mgr.ResumeMaterialsKeywordsAndRenderQueue(r);
        Assert.Equal(new[] { "BASE" }, clone.shaderKeywords);
        Assert.Equal(shared.renderQueue, clone.renderQueue);

        // Once the renderer has another shared material, the manager makes a fresh clone and
        // reports the new material as shared, and ResumeSharedMaterials puts that material back.
        Material other = Mat("b");
        r.sharedMaterial = other;
        Material clone2 = mgr.GetClonedMaterial(r);
        Assert.NotSame(clone, clone2);
        Assert.Same(other, mgr.GetSharedMaterial(r));
        mgr.ResumeSharedMaterials(r);
        Assert.Same(other, r.sharedMaterial);
    }

    // Culling pauses the animator and restores its states and parameters.
    [Fact]
    public void CullingPausesTheAnimatorAndRestoresItsState()
    {
        MeshRenderer r; Material shared;
        var actor = Actor(out r, out shared);
        // GetAnimator is expected to find the Animator on a child object, not only on the actor
        // itself.
        Animator animator = AnimatorWithController(Child(actor.gameObject, "model"));
        int stand = animator.GetCurrentAnimatorStateInfo(0).shortNameHash;
        Assert.Same(animator, actor.GetAnimator());
        // While the actor is culled the animator is disabled; the state and parameter changes made
        // in the meantime are undone on unculling, giving back the "stand" state and the speed of
        // 1 read before.
        actor.SetIsCulled(true);
        Assert.False(animator.enabled);
        animator.Play("run", 0);
        animator.SetFloat("speed", 5f);
        actor.SetIsCulled(false);
        Assert.True(animator.enabled);
        Assert.Equal(stand, animator.GetCurrentAnimatorStateInfo(0).shortNameHash);
        Assert.Equal(1f, animator.GetFloat("speed"));
        Assert.Same(actor.GetAnimatorCull(), actor.GetComponent<AnimatorCull>());
    }

    /// <summary>
    /// The first step shows the animator held off from the start; seven more steps of 0.25 s make
    /// 1.75 s, still short of the 2 s delayTime, and the eighth reaches 2 s and enables the
    /// animator.
    /// </summary>
    [Fact]
    public void DelayAnimatorStartsTheAnimatorAfterItsDelay()
    {
        var go = new GameObject("delayed");
        Animator animator = AnimatorWithController(go);
        go.AddComponent<DelayAnimator>().delayTime = 2f;
        Steps(1);
        Assert.False(animator.enabled);
        Steps(7, 0.25f);
        Assert.False(animator.enabled);
        Steps(1, 0.25f);
        Assert.True(animator.enabled);
    }

    /// <summary>
    /// OnDrawGizmos is private and nothing draws gizmos here, so the test calls it by reflection;
    /// it is expected to pose the animator in the named state at the given normalized time.
    /// </summary>
    [Fact]
    public void AnimEffectDebugerPosesTheAnimatorWhenGizmosDraw()
    {
        var go = new GameObject("debug");
        Animator animator = AnimatorWithController(go);
        var debuger = go.AddComponent<AnimEffectDebuger>();
        debuger.AnimName = "run";
        debuger.AnimTime = 0.5f;
        typeof(AnimEffectDebuger).GetMethod("OnDrawGizmos", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(debuger, null);
        AnimatorStateInfo info = animator.GetCurrentAnimatorStateInfo(0);
        Assert.True(info.IsName("run"));
        Assert.Equal(0.5f, info.normalizedTime);
    }

    /// <summary>
    /// The object stays inactive while its private animator and originalSize are set by reflection,
    /// so both are in place when it is activated. With originalSize 2x2, a size of 4x2 gives a
    /// scale of (4/2, 2/2, 1) = (2, 1, 1), and a zero size leaves the scale as it was. With the
    /// first clip 2 s long, Play(1, 4) expects a speed of 0.5 = 2 / 4 and a normalized time of 0.25
    /// = 1 / 4.
    /// </summary>
    [Fact]
    public void FazhenFitsSizeRotationAndTimeToTheSkill()
    {
        var go = new GameObject("fazhen");
        go.SetActive(false);
        Animator animator = AnimatorWithController(go);
        var fazhen = go.AddComponent<Fazhen>();
        SetField(fazhen, "animator", animator);
        SetField(fazhen, "originalSize", new Vector2(2, 2));
        go.SetActive(true);
        fazhen.SetSize(new Vector2(4, 2));
        Assert.Equal(new Vector3(2, 1, 1), go.transform.localScale);
        fazhen.SetSize(Vector2.zero);
        Assert.Equal(new Vector3(2, 1, 1), go.transform.localScale);
        fazhen.SetRotateY(90);
        Assert.InRange(go.transform.eulerAngles.y, 89.9f, 90.1f);
        fazhen.Play(1f, 4f);
        Assert.Equal(0.5f, animator.speed);
        Assert.Equal(0.25f, animator.GetCurrentAnimatorStateInfo(0).normalizedTime);
    }

    // ChangeSkin swaps a part onto the character's own bones.
    [Fact]
    public void ChangeBodyBindsThePartToOwnBonesWithTheQualityMaterial()
    {
        var role = new GameObject("role");
        var bip = Child(Child(role, "root"), "Bip001");
        Transform a = Child(bip, "Bone_A").transform, b = Child(bip, "Bone_B").transform;
        var body = Child(role, "a1role_body").AddComponent<SkinnedMeshRenderer>();
        body.bones = new[] { a };
        Material oldMat = Mat("old");
        body.sharedMaterial = oldMat;
        role.AddComponent<ActorRender>();
        var skin = role.AddComponent<ChangeSkin>();

        // The part is a separate object with its own Bip001 bones of the same names, listed in the
        // reverse order of the role's, and it has only a pbr material on its render item.
        var part = new GameObject("part");
        var partActor = part.AddComponent<ActorRender>();
        var partBip = Child(part, "Bip001");
        var partMesh = Child(part, "mesh").AddComponent<SkinnedMeshRenderer>();
        partMesh.bones = new[] { Child(partBip, "Bone_B").transform, Child(partBip, "Bone_A").transform };
        partMesh.sharedMesh = new Mesh { name = "newBody" };
        Material pbr = Mat("pbr");
        partActor.RenderList.Add(new ActorRender.RenderItem { renderer = partMesh, pbrMaterial = pbr });

        // ChangeBody matches the part's bones by name to the role's own Bip001 bones, keeping the
        // part's order (Bone_B then Bone_A). It also copies the mesh and uses the pbr material
        // with render queue 2100, which becomes the pbr material of the role's first render item
        // too.
        skin.ChangeBody(partActor);
        Transform[] bones = body.bones;
        Assert.Equal(2, bones.Length);
        Assert.Same(b, bones[0]);
        Assert.Same(a, bones[1]);
        Assert.Same(partMesh.sharedMesh, body.sharedMesh);
        Assert.Same(pbr, body.sharedMaterial);
        Assert.Equal(2100, pbr.renderQueue);
        Assert.Same(pbr, role.GetComponent<ActorRender>().RenderList[0].pbrMaterial);

        // With ENABLE_DYE on, a body color sets the primary dye mask to red and leaves the
        // secondary one white, on a new material rather than the part's pbr material.
        pbr.EnableKeyword("ENABLE_DYE");
        skin.ChangePartColor((int)ChangeSkin.SkinType.Body, "#FF0000");
        Assert.Equal(Color.red, body.sharedMaterial.GetColor("_DyeMaskColor"));
        Assert.Equal(Color.white, body.sharedMaterial.GetColor("_SecondaryDyeMaskColor"));
        Assert.NotSame(pbr, body.sharedMaterial);

        // The part has no low material: the mesh still swaps and the renderer keeps a material.
        role.GetComponent<ActorRender>().SetMaterialQuality(ChangeSkin.MATERIAL_QUALITY_LOW);
        partMesh.sharedMesh = new Mesh { name = "plainBody" };
        skin.ChangeBody(partActor);
        Assert.Same(partMesh.sharedMesh, body.sharedMesh);
        Assert.NotNull(body.sharedMaterial);
    }

    /// <summary>
    /// "#FF8000" gives channels 255, 128 and 0 over 255 with alpha 1, a bare "#" gives opaque
    /// black, and non-hex text throws FormatException.
    /// </summary>
    [Fact]
    public void HexToColorPadsAndParses()
    {
        var skin = new GameObject("s").AddComponent<ChangeSkin>();
        Color c = skin.HexToColor("#FF8000");
        Assert.Equal(new Color(1f, 128 / 255f, 0f, 1f), c);
        Assert.Equal(Color.black, skin.HexToColor("#"));
        Assert.Throws<FormatException>(() => skin.HexToColor("ZZ"));
    }

    // DynamicBone springs bones under root/Bip001 and adds the thigh colliders once.
    static Transform Hair(Vector3 thighPosition, out DynamicBone db)
    {
        // Puts both thighs under the pelvis and spine, with the left one placed by the caller and
        // the right one far below. The hair bone sits 2 units up with its tip 1 unit along x, so
        // the tip starts at world (1, 2, 0). Every call passes the same numeric settings to
        // InitDynamicBone, and the tip is returned for position checks.
        var role = new GameObject("role");
        var bip = Child(Child(role, "root"), "Bip001");
        var spine = Child(Child(bip, "Bip001 Pelvis"), "Bip001 Spine");
        Child(spine, "Bip001 L Thigh", thighPosition);
        Child(spine, "Bip001 R Thigh", new Vector3(0, -5, 0));
        var hair = Child(bip, "Bone002", new Vector3(0, 2, 0));
        var tip = Child(hair, "Bone002_end", new Vector3(1, 0, 0));
        db = role.AddComponent<DynamicBone>();
        db.InitDynamicBone(RoleType.Man, 60f, 0.1f, 0.1f, 0.25f, 0f, 0f, 0f, 0f, 0f, 0f, -0.05f, 0f);
        return tip.transform;
    }

    /// <summary>
    /// The two roles differ only in the left thigh: far away for free, and beside the tip's path
    /// for blocked. One bone root is found, and after 30 steps each role has both thigh colliders
    /// of radius 0.18. The free tip has sagged from y 2 to 1.5..1.65, the blocked one is held at
    /// 1.7..1.8, and the tip stays about 1 unit from its parent.
    /// </summary>
    [Fact]
    public void DynamicBoneSwingsHairUnderForceAndAgainstTheThigh()
    {
        DynamicBone free, blocked;
        Transform freeTip = Hair(new Vector3(0, -5, 0), out free);
        Transform blockedTip = Hair(new Vector3(1.32f, 1.6f, -0.05f), out blocked);
        Assert.Single(free.m_BoneRoots);
        Steps(30);
        Assert.Equal(2, free.Colliders.Count);
        Assert.Equal(0.18f, free.Colliders[0].m_Radius);
        Assert.InRange(freeTip.position.y, 1.5f, 1.65f);
        Assert.InRange(blockedTip.position.y, 1.7f, 1.8f);
        Assert.InRange((freeTip.position - freeTip.parent.position).magnitude, 0.99f, 1.01f);

        // A weight of 0 puts the tip straight back at its starting local position, with no step in
        // between.
        free.SetWeight(0);
        Assert.Equal(new Vector3(1, 0, 0), freeTip.localPosition);
    }

    // ActorAttachEffect loads its effect prefab onto the attach point.
    [Fact]
    public void AttachEffectLoadsTheEffectUnderTheAttachPointAndStops()
    {
        // A zip archive named after the bundle, holding an empty fx_hit.prefab entry, is written
        // to BundleCache under persistentDataPath before the effect is requested.
        string dir = Path.Combine(Application.persistentDataPath, "BundleCache");
        Directory.CreateDirectory(dir);
        using (var zip = ZipFile.Open(Path.Combine(dir, "effects_test"), ZipArchiveMode.Create))
        {
            zip.CreateEntry("fx_hit.prefab");
        }

        var actor = new GameObject("actor");
        var hand = Child(actor, "hand");
        var fx = actor.AddComponent<ActorAttachEffect>();
        fx.EffectAsset = new AssetID("effects_test", "fx_hit");
        fx.AttachTransform = hand.transform;
        fx.SetPosition = new Vector3(0, 1, 0);
        fx.Scale = new Vector3(2, 2, 2);
        // Calling PlayEffect twice still leaves a single instance; within two steps the clone sits
        // under the attach transform with the set local position and scale.
        fx.PlayEffect();
        fx.PlayEffect();
        Steps(2);
        Assert.Equal(1, hand.transform.childCount);
        Transform effect = hand.transform.GetChild(0);
        Assert.Equal("fx_hit(Clone)", effect.name);
        Assert.Equal(new Vector3(0, 1, 0), effect.localPosition);
        Assert.Equal(new Vector3(2, 2, 2), effect.localScale);

        // Disabling all attach effects through an ActorRender on the same object removes the
        // instance within one step.
        actor.AddComponent<ActorRender>().SetIsDisableAllAttachEffects(true, -1);
        Steps(1);
        Assert.Equal(0, hand.transform.childCount);

        // An asset name with no entry in the archive attaches nothing, and no exception reaches
        // the test.
        fx.EffectAsset = new AssetID("effects_test", "missing");
        fx.PlayEffect();
        Steps(2);
        Assert.Equal(0, hand.transform.childCount);
    }

    /// <summary>
    /// Adding the component records the mesh's bones and root bone as they are at that moment, so
    /// ResetBone undoes the later switch to c.
    /// </summary>
    [Fact]
    public void AttachSkinObjectRestoresBoneBindings()
    {
        var go = new GameObject("skin");
        Transform a = Child(go, "a").transform, b = Child(go, "b").transform, c = Child(go, "c").transform;
        var mesh = Child(go, "mesh").AddComponent<SkinnedMeshRenderer>();
        mesh.bones = new[] { a, b };
        mesh.rootBone = a;
        var attach = go.AddComponent<Game.AttachSkinObject>();
        mesh.bones = new[] { c };
        mesh.rootBone = c;
        attach.ResetBone();
        Assert.Equal(new[] { a, b }, mesh.bones);
        Assert.Same(a, mesh.rootBone);
    }

    /// <summary>
    /// The part is inactive while its Owner is set, so activating it is what links it to the owner.
    /// The owner then switches the part's collider off and on, and once the destroyed part is gone
    /// after a step, the owner's private clickables list is empty.
    /// </summary>
    [Fact]
    public void ClickablesRegisterWithTheirOwner()
    {
        var owner = new GameObject("npc").AddComponent<ClickableObject>();
        var part = Child(owner.gameObject, "part");
        part.SetActive(false);
        var box = part.AddComponent<BoxCollider>();
        var clickable = part.AddComponent<Clickable>();
        clickable.Owner = owner;
        part.SetActive(true);
        owner.SetClickable(false);
        Assert.False(box.enabled);
        owner.SetClickable(true);
        Assert.True(box.enabled);

        UnityEngine.Object.Destroy(part);
        Steps(1);
        var list = (LinkedList<Clickable>)typeof(ClickableObject).GetField("clickables", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        Assert.Empty(list);
    }

    // The bindings work from Lua.
    [Fact]
    public void LuaDrivesActorRenderAndMaterialMgr()
    {
        MeshRenderer r; Material shared;
        var actor = Actor(out r, out shared);
        // Only the ActorRender and MaterialMgr bindings are passed in, beside the Nirvana
        // singleton binding that the Lua helper adds on every call.
        LuaState L = Lua(ActorRenderWrap.Register, MaterialMgrWrap.Register);
        L["actor"] = actor;
        L["r"] = r;
        // The callback sets a Lua global, and Player.Lua returns results as strings, so booleans
        // and numbers are compared as text.
        Player.Lua("actor:PlayFadeEffect(true, 0.1, function() faded = true end)");
        Steps(6);
        Assert.Equal("true", Player.Lua("faded"));
        // rawequal checks that both calls return the very same clone object, not two equal ones.
        Assert.Equal("true", Player.Lua("rawequal(Nirvana.Singleton_MaterialMgr.Instance:GetClonedMaterial(r), Nirvana.Singleton_MaterialMgr.Instance:GetClonedMaterial(r))"));
        Player.Lua("actor:SetMaterialKeyword('ENABLE_X', true)");
        Assert.True(r.sharedMaterial.IsKeywordEnabled("ENABLE_X"));
        // The Lua table with x, y, z and w fields is accepted where the post effect parameter
        // vector is expected.
        Player.Lua("actor:SetPostEffect(true, 2, {x = 0.5, y = 0, z = 0, w = 0})");
        Assert.Equal(0.5f, r.sharedMaterial.GetVector("_PostEffectParam").x);
        // A fresh actor reports quality 0.
        Assert.Equal("0", Player.Lua("actor:GetMaterialQuality()"));
        Player.Lua("actor:PlayBlinkEffect()");
        Assert.True(r.sharedMaterial.IsKeywordEnabled("ENABLE_RIM"));
    }

    [Fact]
    public void LuaDrivesSkinBonesFazhenAndAttachments()
    {
        // Seven bindings are registered at once. The role gets a left thigh and a hair bone with
        // an end child, so the dynamic bone has bones and a collider target.
        LuaState L = Lua(ChangeSkinWrap.Register, DynamicBoneWrap.Register, DynamicBoneColliderWrap.Register, FazhenWrap.Register,
            Game_AttachSkinObjectWrap.Register, ActorAttachEffectWrap.Register, RoleTypeWrap.Register);
        var role = new GameObject("role");
        var bip = Child(Child(role, "root"), "Bip001");
        Child(Child(Child(bip, "Bip001 Pelvis"), "Bip001 Spine"), "Bip001 L Thigh");
        Child(Child(bip, "Bone002"), "end", new Vector3(1, 0, 0));
        L["skin"] = role.AddComponent<ChangeSkin>();
        L["db"] = role.AddComponent<DynamicBone>();
        L["fz"] = role.AddComponent<Fazhen>();
        L["fx"] = role.AddComponent<ActorAttachEffect>();
        L["aso"] = role.AddComponent<Game.AttachSkinObject>();

        Assert.Equal("1", Player.Lua("skin:HexToColor('#FF8000').r"));
        // Called with only a role type, InitDynamicBone leaves the weight at 1 and gives the thigh
        // collider a radius of 0.12 for Woman, against 0.18 for Man in the test above.
        Player.Lua("db:InitDynamicBone(RoleType.Woman)");
        Assert.Equal("1", Player.Lua("db:GetWeight()"));
        Assert.Equal(0.12f, role.GetComponent<DynamicBone>().Colliders[0].m_Radius);
        Player.Lua("fz:SetRotateY(45)");
        Assert.InRange(role.transform.eulerAngles.y, 44.9f, 45.1f);
        // Fields are writable from Lua; StopEffect and ResetBone are only required to run here,
        // with no result checked.
        Player.Lua("fx.playOnAwake = true");
        Assert.True(role.GetComponent<ActorAttachEffect>().playOnAwake);
        Player.Lua("fx:StopEffect()");
        Player.Lua("aso:ResetBone()");
    }
}
