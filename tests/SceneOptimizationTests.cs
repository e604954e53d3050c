/*
 * Covers scene optimization. SceneOptimizeMgr is driven from Lua for distance culling, material
 * quality, planar reflection, static batching and LOD lightmap sync. SceneOpt groups repeated
 * meshes for instanced drawing, alongside the SceneRenderers and GPUInstancingOrderGroup
 * registries. Each fact builds a scene of named paths under Main, such as Main/Models/Terrain or
 * Main/Waters, and only then adds the SceneOptimize or SceneOpt component to Main. Error log
 * messages are gathered into errors so that a fact can check what was reported.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LuaInterface;
using Nirvana;
using UnityEngine;
using Xunit;

public class SceneOptimizationTests : HostTest
{
    private readonly List<string> errors = new List<string>();

    /// <summary>
    /// Registers SceneOptimizeMgr in the global Lua module and starts collecting error-level log
    /// messages.
    /// </summary>
    private void StartWithSceneOptimizeMgr()
    {
        StartGame();
        LuaState L = GameRoot.Instance.LuaState;
        L.BeginModule(null);
        SceneOptimizeMgrWrap.Register(L);
        L.EndModule();
        Application.logMessageReceived += (msg, stack, type) => { if (type == LogType.Error) errors.Add(msg); };
    }

    private static void Lua(string code)
    {
        // Runs the code under the chunk name "test".
        GameRoot.Instance.LuaState.DoString(code, "test");
    }

    /// <summary>
    /// Finds or creates each segment of a slash-separated path. The first segment is found with
    /// GameObject.Find and later ones among the previous segment's children, so calling it twice
    /// with the same path returns the same object.
    /// </summary>
    private static GameObject Node(string path)
    {
        Transform parent = null;
        foreach (string name in path.Split('/'))
        {
            Transform t = parent == null ? GameObject.Find(name)?.transform : parent.Find(name);
            if (t == null)
            {
                t = new GameObject(name).transform;
                t.SetParent(parent, false);
            }
            parent = t;
        }
        return parent.gameObject;
    }

    private static Mesh NewMesh(string name, float size, int vertexCount)
    {
        // Only the vertex count and the bounds matter here; the vertices themselves are all zero.
        // size sets the edge of a cube of bounds centred on the origin.
        return new Mesh { name = name, vertices = new Vector3[vertexCount], bounds = new Bounds(Vector3.zero, Vector3.one * size) };
    }

    private static MeshRenderer Model(string parentPath, string name, Vector3 position, Mesh mesh, Material material = null)
    {
        var go = new GameObject(name);
        go.transform.SetParent(Node(parentPath).transform, false);
        // The position is set after parenting, so it is a world position.
        go.transform.position = position;
        go.AddComponent<MeshFilter>().sharedMesh = mesh;
        var renderer = go.AddComponent<MeshRenderer>();
        renderer.sharedMaterial = material;
        return renderer;
    }

    private static void SetField(object target, string field, object value)
    {
        // Looks only at non-public fields declared on the target's own type.
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }

    [Fact]
    public void CullsSceneChildrenByDistanceClassFromLua()
    {
        StartWithSceneOptimizeMgr();
        var small = Model("Main/Models/Terrain", "Small", new Vector3(0, 0, 40), NewMesh("S", 1, 4000)).gameObject;
        var medium = Model("Main/Models/Terrain", "Medium", new Vector3(0, 0, 40), NewMesh("M", 12, 4000)).gameObject;
        var huge = Model("Main/Models/Terrain", "Huge", new Vector3(0, 0, 2000), NewMesh("H", 400, 4000)).gameObject;
        var important = Model("Main/Models/Stone", "Important", new Vector3(0, 0, 40), NewMesh("I", 1, 4000)).gameObject;
        // This layer moves the object two distance classes further out than its size alone would.
        important.layer = GameLayers.ImportantCulling2;
        var water = Model("Main/Waters", "Water", new Vector3(0, 0, 40), NewMesh("W", 1, 4000)).gameObject;
        Node("Main").AddComponent<SceneOptimize>();

        // Ten cull distances, from the nearest class to the farthest.
        Lua("SceneOptimizeMgr.SetCullDistances({30, 50, 70, 90, 120, 150, 180, 220, 260, 300})");
        // Two steps pass before the first culling result is checked.
        EngineHost.Step();
        EngineHost.Step();
        // Cull30 at 40 is hidden, Cull50 stays, CullNone is never culled, the important layer is two classes further,
        // and the last item of the list (the water) is reached.
        Assert.False(small.activeSelf);
        Assert.True(medium.activeSelf);
        Assert.True(huge.activeSelf);
        Assert.True(important.activeSelf);
        Assert.False(water.activeSelf);

        // A factor of 2 doubles the distances, so the nearest class reaches 60 and the objects at
        // 40 show again.
        Lua("SceneOptimizeMgr.SetCullDistanceFactor(2)");
        EngineHost.Step();
        Assert.True(small.activeSelf);
        Assert.True(water.activeSelf);

        Lua("SceneOptimizeMgr.SetCullDistanceFactor(1)");
        EngineHost.Step();
        Assert.False(small.activeSelf);
        // Turning culling off shows every object at once, without a step.
        Lua("SceneOptimizeMgr.SetCullEnable(false, true)");
        Assert.True(small.activeSelf);
        Assert.True(water.activeSelf);

        Lua("SceneOptimizeMgr.SetCullEnable(true)");
        GameRoot.Instance.LuaState["center"] = medium.transform;
        // Measuring from the medium model at z = 40 puts the small model and the water at distance
        // 0.
        Lua("SceneOptimizeMgr.SetCenterPoint(center)");
        EngineHost.Step();
        Assert.True(small.activeSelf);
        Assert.True(water.activeSelf);
        Assert.True(huge.activeSelf);
    }

    [Fact]
    public void MaterialQualityAndPlanarReflectionFollowTheLevel()
    {
        StartWithSceneOptimizeMgr();
        Material max = new Material(Shader.Find("Max")) { name = "max" }, high = new Material(Shader.Find("High")) { name = "high" };
        Material mid = new Material(Shader.Find("Mid")) { name = "mid" }, low = new Material(Shader.Find("Low")) { name = "low" };
        Material waterHigh = new Material(Shader.Find("Water")) { name = "waterHigh" }, waterLow = new Material(Shader.Find("Water")) { name = "waterLow" };
        var rock = Model("Main/Models/Stone", "Rock", Vector3.zero, NewMesh("R", 1, 10), high);
        var water = Model("Main/Waters", "Water", Vector3.zero, NewMesh("W", 1, 10), waterHigh);
        var reflection = water.gameObject.AddComponent<PlanarReflection>();
        var optimize = Node("Main").AddComponent<SceneOptimize>();
        SetField(optimize, "materialList", new List<SceneMaterialItem> { new SceneMaterialItem { maxMaterial = max, highMaterial = high, midMaterial = mid, lowMaterial = low } });
        SetField(optimize, "waterMatList", new List<SceneMaterialItem> { new SceneMaterialItem { highMaterial = waterHigh, lowMaterial = waterLow } });

        // Level 3 swaps the rock to its low material and the water to its low water material, and
        // turns the reflection off.
        Lua("SceneOptimizeMgr.SetMaterialQuality(3) SceneOptimizeMgr.UpdatePlanarReflectionShow(3)");
        Assert.Same(low, rock.sharedMaterial);
        Assert.Same(waterLow, water.sharedMaterial);
        Assert.False(reflection.enabled);

        // With low material turned off, the rock gets the max material, and level 0 turns the
        // reflection on.
        Lua("SceneOptimizeMgr.SetIsLowMaterial(false) SceneOptimizeMgr.UpdatePlanarReflectionShow(0)");
        Assert.Same(max, rock.sharedMaterial);
        Assert.True(reflection.enabled);

        // Level 7 leaves the rock on max, and the later call with level 3 turns the reflection off
        // again.
        Lua("SceneOptimizeMgr.SetMaterialQuality(7) SceneOptimizeMgr.UpdatePlanarReflectionShow(2) SceneOptimizeMgr.UpdatePlanarReflectionShow(3)");
        Assert.Same(max, rock.sharedMaterial);
        Assert.False(reflection.enabled);
    }

    [Fact]
    public void SyncsLodLightmapsAndBatchesStaticMeshes()
    {
        StartWithSceneOptimizeMgr();
        var rockMesh = NewMesh("Rock", 1, 100);
        var rocks = new[] { Model("Main/Models/Terrain", "Rock1", Vector3.zero, rockMesh), Model("Main/Models/Terrain", "Rock2", Vector3.one, rockMesh) };
        var big = Model("Main/Models/Terrain", "Big", Vector3.zero, NewMesh("Big", 1, 6000));
        var lod0 = Model("Main/Models/Others/House", "LOD0", Vector3.zero, NewMesh("House_LOD0", 1, 100));
        var lod1 = Model("Main/Models/Others/House", "LOD1", Vector3.zero, NewMesh("House_LOD1", 1, 50));
        lod0.lightmapIndex = 2;
        lod0.lightmapScaleOffset = new Vector4(0.5f, 0.5f, 0.25f, 0f);
        Node("Main/Models/Others/House").AddComponent<LODGroup>().SetLODs(new[] { new LOD(0.5f, new Renderer[] { lod0 }), new LOD(0.1f, new Renderer[] { lod1 }) });
        var heroLight = new GameObject("Hero light").AddComponent<Light>();
        heroLight.shadows = LightShadows.Soft;
        heroLight.cullingMask = 1;
        var lights = new GameObject("Lights");

        // Without a SceneOptimize under Main, batching logs an error naming SceneOptimize and
        // batches nothing.
        Lua("SceneOptimizeMgr.StaticBatch()");
        Assert.Contains(errors, e => e.Contains("SceneOptimize"));
        Assert.False(rocks[0].isPartOfStaticBatch);

        Node("Main").AddComponent<SceneOptimize>();
        // With thresholds 0 and 5000, the 100-vertex rocks are batched but the 6000-vertex model
        // is not, and renderers of the LOD group are left out.
        Lua("SceneOptimizeMgr.SetStaticBatchThreadshold(0, 5000) SceneOptimizeMgr.StaticBatch() SceneOptimizeMgr.SyncLODLightMap()");
        Assert.True(rocks.All(r => r.isPartOfStaticBatch));
        Assert.False(big.isPartOfStaticBatch);
        Assert.False(lod0.isPartOfStaticBatch || lod1.isPartOfStaticBatch);
        Assert.Equal(int.MaxValue, heroLight.cullingMask);
        Assert.Equal(LightShadows.None, heroLight.shadows);
        Assert.False(lights.activeSelf);
        // LOD1 takes LOD0's lightmap index and scale offset.
        Assert.Equal(2, lod1.lightmapIndex);
        Assert.Equal(lod0.lightmapScaleOffset, lod1.lightmapScaleOffset);
        Assert.Contains(errors, e => e.Contains("_Main"));
    }

    [Fact]
    public void SceneOptMovesRepeatedMeshesUnderGInstancingAndDrawsTheVisibleOnes()
    {
        StartGame();
        var lightmap = new Texture2D(4, 4) { name = "Lightmap-0" };
        LightmapSettings.lightmaps = new[] { new LightmapData { lightmapColor = lightmap } };
        var grassMesh = NewMesh("Grass", 1, 10);
        var grassMat = new Material(Shader.Find("YifStandardGrass")) { name = "GrassMat" };
        for (int i = 0; i < 20; i++)
        {
            // Twenty grass models share one mesh and material; i < 12 places twelve in front at z
            // = 20 and eight behind at z = -20.
            Model("Main/Models/Plant", "Grass" + i, new Vector3(i - 10, 0, i < 12 ? 20 : -20), grassMesh, grassMat).lightmapIndex = 0;
        }
        var bushMesh = NewMesh("Bush", 1, 10);
        for (int i = 0; i < 19; i++)
        {
            Model("Main/Models/Plant", "Bush" + i, new Vector3(0, 0, 20), bushMesh, grassMat).lightmapIndex = 0;
        }

        // Adding SceneOpt regroups the models at once, before any frame is stepped.
        Node("Main").AddComponent<SceneOpt>();
        var group = GameObject.Find("Main/GInstancing").transform.Find("Grass_GrassMat_0")?.gameObject;
        Assert.NotNull(group);
        // All 20 grass models move into one group, which starts inactive, while the 19 bushes stay
        // under Plant.
        Assert.Equal(20, group.transform.childCount);
        Assert.False(group.activeSelf);
        Assert.NotNull(GameObject.Find("Main/NotBatch"));
        Assert.Equal(19, GameObject.Find("Main/Models/Plant").transform.childCount);
        var instancing = group.GetComponent<GInstancing>();
        // The instanced material is a copy with instancing enabled, not the shared material, and
        // it takes the lightmap from the lightmap settings.
        Assert.NotSame(grassMat, instancing.material);
        Assert.True(instancing.material.enableInstancing);
        Assert.Same(lightmap, instancing.lightmapTexture);
        Assert.NotNull(group.transform.parent.GetComponent<CullingGroupSpawn>());

        Graphics.Calls.Clear();
        EngineHost.Step();
        EngineHost.Step();
        Assert.True(group.activeSelf);
        Assert.True(instancing.material.IsKeywordEnabled("LIGHTMAP_ON"));
        Assert.True(instancing.material.IsKeywordEnabled("_LightmapST_ON"));
        // Only the twelve grass models at z = 20 are drawn.
        Assert.Contains("DrawMeshInstanced Grass GrassMat count 12", Graphics.Calls);
        // Lightmap settings are global, so they are cleared here.
        LightmapSettings.lightmaps = null;
    }

    [Fact]
    public void SceneRenderersKeepsLiveScenesAndOrderGroupsOffsetByName()
    {
        StartGame();
        var scene = new GameObject("Scene");
        var registry = scene.AddComponent<SceneRenderers>();
        new GameObject("A").transform.SetParent(scene.transform);
        scene.transform.GetChild(0).gameObject.AddComponent<NirvanaRenderer>();
        var hidden = new GameObject("B");
        hidden.transform.SetParent(scene.transform);
        hidden.AddComponent<NirvanaRenderer>();
        hidden.SetActive(false);
        Assert.Contains(registry, SceneRenderers.Instances);
        // The inactive child's renderer is counted too, giving 2.
        Assert.Equal(2, registry.Renderers.Length);
        Object.Destroy(scene);
        // A destroyed registry leaves Instances after the next frame.
        EngineHost.Step();
        Assert.DoesNotContain(registry, SceneRenderers.Instances);

        // Clears the name groups so the orders below start fresh.
        GPUInstancingOrderGroup.OnGameStop();
        var orders = new List<int>();
        foreach (string name in new[] { "Tree(Clone)", "Rock", "Tree", "Flower" })
        {
            var go = new GameObject(name);
            var renderer = go.AddComponent<MeshRenderer>();
            renderer.sortingOrder = 1;
            GPUInstancingOrderGroup.RefreshRenderOrder(go, new[] { renderer, null });
            orders.Add(renderer.sortingOrder);
        }
        // "Tree(Clone)" and "Tree" share one group and keep order 1, while each new name adds 3
        // more: Rock 1 + 3 = 4, Flower 1 + 6 = 7. The null renderer in each array is passed over.
        Assert.Equal(new[] { 1, 4, 1, 7 }, orders);

        // A restart also clears the groups, so the first name again gets no offset.
        GameRoot.Instance.Restart();
        var bush = new GameObject("Bush").AddComponent<MeshRenderer>();
        GPUInstancingOrderGroup.RefreshRenderOrder(bush.gameObject, new[] { bush });
        Assert.Equal(0, bush.sortingOrder);
    }
}
