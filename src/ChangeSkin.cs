/*
 * Swaps body, face and hair meshes from separate part objects onto this character's own bones.
 * Awake indexes every transform by name and picks the three part renderers by name. Change then
 * remaps a new part's bones by name into that index, picks a material by the actor's quality level
 * and optionally refreshes a LOD renderer. A static pool of Transform arrays, shared by all
 * instances, supplies the temporary bone arrays. The texture, material and dye methods edit the
 * same three mapped renderers.
 */
using UnityEngine;

using System.Collections.Generic;
using Nirvana;

[ExecuteInEditMode]
public class ChangeSkin : MonoBehaviour
{
    /// <summary>
    /// Transforms keyed by name; when names repeat, the first one added wins.
    /// </summary>
    private Dictionary<string, Transform> boneDic = new Dictionary<string, Transform>();
    /// <summary>
    /// Filled only by BuildSkinMap; methods aimed at an unmapped part do nothing.
    /// </summary>
    private Dictionary<SkinType, SkinnedMeshRenderer> skinDic = new Dictionary<SkinType, SkinnedMeshRenderer>();
    /// <summary>
    /// Static, so pooled arrays of up to 100 slots are reused across all ChangeSkin instances.
    /// </summary>
    private static List<Transform[]> useBonesPool = new List<Transform[]>();

    public enum SkinType
    {
        Body = 0,
        Face = 1,
        Hair = 2
    };

    [UnityEngine.SerializeField]
    private GameObject bodyObj;
    [UnityEngine.SerializeField]
    private GameObject faceObj;
    [UnityEngine.SerializeField]
    private GameObject hairObj;

    /// <summary>
    /// Compared against ActorRender.GetMaterialQuality to choose which material of the new part is
    /// applied.
    /// </summary>
    public const int MATERIAL_QUALITY_PBR = 0;
    public const int MATERIAL_QUALITY_UI = 1;
    public const int MATERIAL_QUALITY_HIGH = 2;
    public const int MATERIAL_QUALITY_LOW = 3;

    private SkinnedMeshRenderer bodyLODMesh;
    private SkinnedMeshRenderer hairLODMesh;
    private SkinnedMeshRenderer faceLODMesh;
    private bool isArtMode;

    /// <summary>
    /// The LOD renderers are found by exact path under this transform. The bone map and the part
    /// map are then built from the same renderer list, which includes inactive renderers.
    /// </summary>
    private void Awake()
    {
        SkinnedMeshRenderer[] renderers = GetComponentsInChildren<SkinnedMeshRenderer>(true);
        Transform body = transform.Find("Body_LOD");
        if (null != body)
        {
            bodyLODMesh = body.GetComponent<SkinnedMeshRenderer>();
        }
        
        Transform hair = transform.Find("Hair_LOD");
        if (null != hair)
        {
            hairLODMesh = hair.GetComponent<SkinnedMeshRenderer>();
        }
        
        Transform face= transform.Find("Face_LOD");
        if (null != face)
        {
            faceLODMesh = face.GetComponent<SkinnedMeshRenderer>();
        }
        
        BuidBonesMap(renderers);
        BuildSkinMap(renderers);

        isArtMode = IsArtMode();
    }

    /// <summary>
    /// Hands each mapped renderer back to MaterialMgr through ResumeSharedMaterials.
    /// </summary>
    private void OnDestroy()
    {
        foreach (var kv in skinDic)
        {
            if (kv.Value != null)
            {
                Singleton<MaterialMgr>.Instance.ResumeSharedMaterials(kv.Value);
            }
        }
    }

    private void BuidBonesMap(SkinnedMeshRenderer[] renders)
    {
        boneDic.Clear();

        //将带有动画的骨骼信息放入链表
        Transform[] componentsInChildren = transform.GetComponentsInChildren<Transform>();
        // First pass: every active transform in this hierarchy, this one included, keyed by name;
        // a duplicate name keeps the first transform seen.
        foreach (Transform bone in componentsInChildren)
        {
            if (!boneDic.ContainsKey(bone.name))
            {
                boneDic.Add(bone.name, bone);
            }
        }
        //将待修改的模型的骨骼信息放入链表，补齐没有动画的骨骼
        foreach (var render in renders)
        {
            // Second pass adds bones that renderers reference but the first pass missed, such as
            // inactive ones, so a new part can still bind to them.
            for (var i = 0; i < render.bones.Length; i++)
            {
                var bone = render.bones[i];
                if (!boneDic.ContainsKey(bone.name))
                {
                    boneDic.Add(bone.name, bone);
                }
            }
        }
    }

    private void BuildSkinMap(SkinnedMeshRenderer[] renderers)
    {
        skinDic.Clear();
        foreach (var sk in renderers)
        {
            // Parts are recognised only by these exact renderer names; if several match, the first
            // renderer found stays mapped.
            if(sk.name == "a1role_hair")
            {
                if (!skinDic.ContainsKey(SkinType.Hair))
                {
                    skinDic.Add(SkinType.Hair, sk);
                }  
            }
            else if(sk.name == "a1role_face")
            {
                if (!skinDic.ContainsKey(SkinType.Face))
                {
                    skinDic.Add(SkinType.Face, sk);
                }
            }
            else if(sk.name == "a1role_body")
            {
                if (!skinDic.ContainsKey(SkinType.Body))
                {
                    skinDic.Add(SkinType.Body, sk);
                }
            }
        }
    }

    /// <summary>
    /// 执行换装操作(身体,脸,头发)
    /// </summary>
    /// <param name="newPartAR">新模型</param>
    public void ChangeBody(ActorRender newPartAR)
    {
        SkinnedMeshRenderer oldRenderer;
        if (skinDic.TryGetValue(SkinType.Body, out oldRenderer))
        {
            Change(oldRenderer, newPartAR, bodyLODMesh);
        }
    }
    
    public void ChangeFace(ActorRender newPartAR)
    {
        SkinnedMeshRenderer oldRenderer;
        if (skinDic.TryGetValue(SkinType.Face, out oldRenderer))
        {
            Change(oldRenderer, newPartAR, faceLODMesh);
        }
    }
    
    public void ChangeHair(ActorRender newPartAR)
    {
        SkinnedMeshRenderer oldRenderer;
        if (skinDic.TryGetValue(SkinType.Hair, out oldRenderer))
        {
            Change(oldRenderer, newPartAR, hairLODMesh);
        }
    }

    public void Change(SkinnedMeshRenderer oldRenderer, ActorRender newPartAR, SkinnedMeshRenderer lodRenderer)
    {
        if (null == oldRenderer || null == newPartAR)
        {
            return;
        }

        // Returns the old renderer's materials to MaterialMgr before they are overwritten below.
        Singleton<MaterialMgr>.Instance.ResumeSharedMaterials(oldRenderer);
        
        // Only the first SkinnedMeshRenderer of the new part supplies the mesh and the bone order
        // and count.
        SkinnedMeshRenderer renderer = newPartAR.GetComponentInChildren<SkinnedMeshRenderer>();

        var useBones = GetUseBonesArray(renderer.bones.Length);

        //设置绑定骨骼信息
        bool isError = false;
        // Remaps by name: slot i receives this character's transform whose name matches the new
        // mesh's bone i, so the mesh's bone indices point at matching joints here. For example, if
        // new bone 3 shares a name with a transform already indexed, useBones[3] becomes that
        // transform. A name not found leaves the slot null and sets isError.
        for (var i = 0; i < renderer.bones.Length; i++)
        {
            if (boneDic.ContainsKey(renderer.bones[i].name))
            {
                useBones[i] = boneDic[renderer.bones[i].name];
            }
            else
            {
                isError = true;
            }
        }

        if (isError)
        {
            UnityEngine.Debug.LogError("该模型的bone, 比初始模型的多，找美术检查资源:" + newPartAR.name);
        }


        Material mat = null;
        ActorRender selfActor = this.gameObject.GetComponent<ActorRender>();
        int quality = selfActor.GetMaterialQuality();

        //执行同步材质球操作
        if (selfActor != null && newPartAR != null)
        {
            // Materials come only from the first RenderList entry of the new part; UpdateRender
            // receives all four variants for the old renderer.
            ActorRender.RenderItem item = newPartAR.RenderList[0];
            selfActor.UpdateRender(oldRenderer, item.pbrMaterial, item.uiMaterial, item.highMaterial, item.lowMaterial);

            // Quality 0 uses the PBR material and falls back to the high one when the PBR slot is
            // empty; 1, 2 and 3 take the UI, high and low slots directly.
            if (quality == MATERIAL_QUALITY_PBR)
            {
                mat = item.pbrMaterial != null ? item.pbrMaterial : item.highMaterial;
            }
            else if (quality == MATERIAL_QUALITY_UI)
            {
                mat = item.uiMaterial;
            }
            else if (quality == MATERIAL_QUALITY_HIGH)
            {
                mat = item.highMaterial;
            }
            else if (quality == MATERIAL_QUALITY_LOW)
            {
                mat = item.lowMaterial;
            }
        }

        // Sets the render queue on the chosen material object itself. When the quality's slot is
        // empty, the renderer keeps the materials it has.
        if (null != mat)
        {
            mat.renderQueue = 2100;
        }

        Material[] mats = null != mat ? new Material[] { mat } : oldRenderer.sharedMaterials;

        //变更模型、图集和骨骼
        oldRenderer.bones = useBones;
        oldRenderer.sharedMesh = renderer.sharedMesh;
        oldRenderer.sharedMaterials = mats;

        // The LOD renderer changes only when this character has one. A new part with an LODGroup
        // of at least two levels supplies the first renderer of level 1. A part without an
        // LODGroup clears the LOD renderer's materials, mesh and bones.
        if (null != lodRenderer)
        {
            Transform lodTrans = newPartAR.transform.Find("Renderer_LOD");
            LODGroup lodGroup = newPartAR.GetComponent<LODGroup>();
            if (null != lodGroup)
            {
                LOD[] lods = lodGroup.GetLODs();
                if (lods.Length > 1)
                {
                    Renderer[] lodRenderers = lods[1].renderers;
                    if (lodRenderers.Length > 0)
                    {
                        Renderer high_lod = lodRenderers[0];
                        if (null != high_lod)
                        {
                            ChangeLOD(lodRenderer, high_lod.GetComponent<SkinnedMeshRenderer>(),useBones);
                        }
                    }
                }
            }
            else
            {
                lodRenderer.sharedMaterials = new Material[0];
                lodRenderer.sharedMesh = null;
                lodRenderer.bones = null;
            }
        }

        // Returns the temporary array to the pool; arrays longer than 100 slots are dropped
        // instead.
        ReleaseUseBonesArray(useBones);
    }
    
    /// <summary>
    /// Resumes the LOD renderer's shared materials first, then copies mesh and materials from the
    /// target and binds them to the bones already remapped for the main renderer.
    /// </summary>
    private void ChangeLOD(SkinnedMeshRenderer lodRenderer, SkinnedMeshRenderer targetRenderer, Transform[] bones)
    {
        Singleton<MaterialMgr>.Instance.ResumeSharedMaterials(lodRenderer);
        
        lodRenderer.sharedMaterials = targetRenderer.sharedMaterials;
        lodRenderer.sharedMesh = targetRenderer.sharedMesh;
        lodRenderer.bones = bones;
    }

    /// <summary>
    /// 根据传入的texture换装肤色
    /// </summary>
    public void ChangeBodyColorByTex( Texture image )
    {
        SkinnedMeshRenderer render;
        if(skinDic.TryGetValue(SkinType.Body, out render))
        {
            // Sets _MainTex on every non-null material MaterialMgr returns for the body renderer;
            // a null image changes nothing.
            var mats = Singleton<MaterialMgr>.Instance.GetClonedMaterials(render);
            for (int i = 0; i < mats.Length; ++i)
            {
                var mat = mats[i];
                if(null != mat && null != image)
                    mat.SetTexture("_MainTex", image);
            }
        }
    }

    /// <summary>
    /// 根据传入的texture换装头发
    /// </summary>
    public void ChangeHairColorByTex( Texture image )
    {
        SkinnedMeshRenderer render;
        if(skinDic.TryGetValue(SkinType.Hair, out render))
        {
            var mats = Singleton<MaterialMgr>.Instance.GetClonedMaterials(render);
            for (int i = 0; i < mats.Length; ++i)
            {
                var mat = mats[i];
                if (null != mat && null != image)
                {
                    mat.SetTexture("_MainTex", image);
                }
            }
        }
    }

    /// <summary>
    /// 根据传入的texture换装脸部
    /// </summary>
    public void ChangeFaceColorByTex(Texture image)
    {
        SkinnedMeshRenderer render;
        if(skinDic.TryGetValue(SkinType.Face, out render))
        {
            var mats = Singleton<MaterialMgr>.Instance.GetClonedMaterials(render);
            for (int i = 0; i < mats.Length; ++i)
            {
                var mat = mats[i];
                if (null != mat && null != image)
                {
                    mat.SetTexture("_MainTex", image);
                }
            }
        }
    }

    /// <summary>
    /// 材质体换装
    /// </summary>
    public void ChangeBodyMat(Material mat)
    {
        // A null material is ignored; otherwise the mapped renderer's material is replaced through
        // Renderer.material.
        if (mat == null) return;
        SkinnedMeshRenderer render;
        if (skinDic.TryGetValue(SkinType.Body, out render))
        {
            render.material = mat;
        }
    } 

    /// <summary>
    /// 材质头发换装
    /// </summary>
    public void ChangeHairMat(Material mat)
    {
        if (mat == null) return;
        SkinnedMeshRenderer render;
        if (skinDic.TryGetValue(SkinType.Hair, out render))
        {
            render.material = mat;
        }
    } 
    
    /// <summary>
    /// 材质脸部换装
    /// </summary>
    public void ChangeFaceMat(Material mat)
    {
        if (mat == null) return;
        SkinnedMeshRenderer render;
        if (skinDic.TryGetValue(SkinType.Face, out render))
        {
            render.material = mat;
        }
    }

    /// <summary>
    /// 改变部件颜色
    /// </summary>
    public void ChangePartColor(int part_type, string byeStr = "#FFFFFFFF", string secondaryStr = "#FFFFFFFF")
    {
        SkinnedMeshRenderer renderer;
        // part_type follows SkinType: 0 body, 1 face, 2 hair; any other value finds no renderer
        // and nothing changes.
        SkinType type = (SkinType)part_type;
        if (skinDic.TryGetValue(type, out renderer))
        {
            var mats = Singleton<MaterialMgr>.Instance.GetClonedMaterials(renderer);
            for (int i = 0; i < mats.Length; ++i)
            {
                var mat = mats[i];
                // Only materials with the ENABLE_DYE keyword get the primary and secondary dye
                // colours; the defaults give white.
                if (null != mat && mat.IsKeywordEnabled("ENABLE_DYE"))
                {
                    var byeColor = HexToColor(byeStr);
                    var byeColor2 = HexToColor(secondaryStr);

                    mat.SetColor("_DyeMaskColor", byeColor);
                    mat.SetColor("_SecondaryDyeMaskColor", byeColor2);
                }
            }
        }
    }

    /// <summary>
    /// Reads RRGGBBAA after stripping leading '#' characters. An empty string gives black, shorter
    /// strings are padded with F, characters past the eighth are ignored, and non-hex digits make
    /// byte.Parse throw. Example: "#FF8000" becomes "FF8000FF", which gives (1, 128/255 ≈ 0.502, 0,
    /// 1).
    /// </summary>
    public Color HexToColor(string hex)
    {
        hex = hex.TrimStart('#');
        if (hex.Length == 0) return Color.black;
        if (hex.Length < 8)
        {
            while (hex.Length < 8) hex += "F";
        }
        byte r = byte.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
        byte g = byte.Parse(hex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
        byte b = byte.Parse(hex.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
        byte a = byte.Parse(hex.Substring(6, 2), System.Globalization.NumberStyles.HexNumber);

        float rf = r / 255f;
        float gf = g / 255f;
        float bf = b / 255f;
        float af = a / 255f;

        return new Color(rf, gf, bf, af);
    }

    /// <summary>
    /// 是否美术模式
    /// </summary>
    public bool IsArtMode()
    {
        // Without the "develop_mode" key the value defaults to 1, so the result is true only when
        // the stored value is exactly 2.
        int develop_mode = 1;
        if (UnityEngine.PlayerPrefs.HasKey("develop_mode"))
        {
            develop_mode = UnityEngine.PlayerPrefs.GetInt("develop_mode");
        }

        return develop_mode == 2;
    }

    /// <summary>
    /// Applies the part objects assigned in the inspector, each through the first ActorRender in
    /// its children. It relies on skinDic having been filled by Awake; otherwise every lookup fails
    /// and nothing changes.
    /// </summary>
    private void OnValidate()
    {
        if (null != bodyObj)
        {
            ChangeBody(bodyObj.GetComponentInChildren<ActorRender>());
        }

        if (null != faceObj)
        {
            ChangeFace(faceObj.GetComponentInChildren<ActorRender>());
        }

        if (null != hairObj)
        {
            ChangeHair(hairObj.GetComponentInChildren<ActorRender>());
        }
    }

    /// <summary>
    /// Every request gets an array of exactly its length, since a renderer's bones must match its
    /// mesh's bind poses. Up to 100 bones, the last pooled array of that length is taken if there
    /// is one, otherwise a new one is made. Longer requests get a new array that is never pooled.
    /// Example: 40 bones gives a 40-slot array; 150 bones gives a new 150-slot array.
    /// </summary>
    private static Transform[] GetUseBonesArray(int len)
    {
        int index = useBonesPool.FindLastIndex(pooled => pooled.Length == len);
        if (len <= 100 && index >= 0)
        {
            // 拿给定固定长度的数组
            Transform[] array = useBonesPool[index];
            useBonesPool.RemoveAt(index);
            return array;
        }

        if (len > 100)
        {
            Transform[] array = new Transform[len];
            return array;
        }

        return new Transform[len];
    }

    private static void ReleaseUseBonesArray(Transform[] array)
    {
        var len = array.Length;
        if (len > 100)
        {
            // 太长不要了，由自动回收解决
            return;
        }
        
        // Slots are cleared before pooling so pooled arrays keep no transform references.
        for (int i = 0; i < array.Length; i++)
        {
            array[i] = null;
        }

        useBonesPool.Add(array);
    }

    /// <summary>
    /// Empties the shared pool; later requests allocate new arrays.
    /// </summary>
    public static void ClearBoneArray()
    {
        if (useBonesPool != null)
        {
            useBonesPool.Clear();
        }
    }
}
