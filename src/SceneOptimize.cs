/*
 * Distance-culls and tunes a scene whose content sits under a root object named Main. On Awake it
 * takes the direct children of fixed Main groups and rates each one into a distance tier. The
 * rating uses the child's render bounds, its vertex count and an alpha-test keyword. Update then
 * walks that list in slices and shows or hides each child by its squared distance to a centre
 * point, but only once SetCullingDistances has supplied the per-tier distances. Other public calls
 * swap materials by quality level, toggle water planar reflections, copy LOD lightmap data and
 * statically batch models, caching their scene data or running once. SceneOptimizeHelper is a
 * separate checker that logs scene content breaking these layout rules.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Awake and Update also run in the editor, so culling toggles objects while a scene is being
/// edited too.
/// </summary>
[ExecuteInEditMode]
public class SceneOptimize : MonoBehaviour
{
	/// <summary>
	/// Serialized quality tiers used by SetMaterialQuality; a renderer matches an entry when its
	/// captured original material is that entry's high or max material.
	/// </summary>
	[SerializeField]
	private List<SceneMaterialItem> materialList = new List<SceneMaterialItem>();
	
    //裁剪列表
    private List<CullingItem>   cullingList = new List<CullingItem>();

    //裁剪模式
    private float[] cullingDistance;
    /// <summary>
    /// Multiplies every tier distance before squaring; e.g. a tier distance of 50 with factor 1.2
    /// hides objects beyond 60 units, compared as 3600 against the squared distance.
    /// </summary>
    private float cullingDistanceFactor = 1;
    /// <summary>
    /// Start index of the slice UpdateCull examines next; it wraps to 0 after the slice that
    /// reaches the end of the list.
    /// </summary>
    private int curCheckCullingIndex = 0;
    //是否静态批处理过了
    private bool isBatched;
    //是否启用裁剪模式
    private bool isCullEnable = true;
    //是否已经设置光照贴图
    private bool isSyncLightMap;
    //主公或高画质，高画质下就不需要优化了
	[HideInInspector]
    public bool isAllowHighPerformance;
    /// <summary>
    /// 优化体检之后要运行的东东，体检之前不能跑的
    /// </summary>
    [LuaInterface.NoToLua, HideInInspector]
    public System.Action updateDelegate;

    /// <summary>
    /// If this is null or its object is destroyed, UpdateCull falls back to the main camera's
    /// transform on its next frame.
    /// </summary>
    public void SetCenterPoint(Transform centerPoint)
    {
        this.centerPoint = centerPoint;
    }

    /// <summary>
    /// The array is indexed by the integer value of CameraCullingDisType, and tiers at or past its
    /// length are never culled; until this is set UpdateCull does nothing.
    /// </summary>
    public void SetCullingDistances(float[] layerDistances)
    {
        cullingDistance = layerDistances;
    }

    public void SetCullingDistanceFactor(float factor)
    {
        this.cullingDistanceFactor = factor;
    }

    /// <summary>
    /// Turning culling off with immediately set reactivates items in one pass instead of waiting
    /// for UpdateCull's slices; turning it on only takes effect as the slices come round.
    /// </summary>
    public void SetCullEnable(bool enable, bool immediately)
    {
        isCullEnable = enable;
        if(isCullEnable ==false && immediately == true)
        {
            if (null == cullingDistance)
                return;
            int cullingListCnt = cullingList.Count;
            for (int index = 0; index <= cullingListCnt - 1; ++index)
            {
                CullingItem item = cullingList[index];
                CameraCullingDisType cullingDistanceType = item.cullingDisType;
                // Same skip rules as UpdateCull, so items that loop never hides are left alone
                // here.
                if (cullingDistanceType == CameraCullingDisType.CullNone || (int)cullingDistanceType >= cullingDistance.Length)
                    continue;

                Transform objTransform = item.transform;
                if (null == objTransform)
                    continue;

                if (objTransform.gameObject.activeSelf == false)
                {
                    objTransform.gameObject.SetActive(true);
                }
            }  
        }
    }

	void Awake()
    {
        // The scan relies on paths rooted at Main, so on any other object cullingList stays empty
        // and UpdateCull has no work.
        if(gameObject.name != "Main")
        {
            Debug.LogError("请将SceneOptimize脚本挂在Main节点上");
            return;
        }
        
        cullingList.Clear();
        GetAllObjects(cullingList);

        ForbidEffectResortOrder();
    }

    void Update()
    {
        UpdateCull();
    }

    private int materialQuality = 2;
    Transform centerPoint;

    void UpdateCull()
    {
        // No distances or no tagged main camera means no culling this frame.
        if (null == cullingDistance || null == Camera.main)
            return;

        // The first frame with a camera only picks the centre point; culling starts on the next
        // frame.
        if (null == centerPoint)
        {
            centerPoint = Camera.main.transform;
            return;
        }

        int cullingListCnt = cullingList.Count;

        int begin = curCheckCullingIndex;
        // Each frame examines indices begin through end inclusive, at most 501 entries; with 1200
        // items the slices are 0–500, 500–1000 and 1000–1199, then the index wraps. On an empty
        // list end is -1, which equals Count-1, so the index resets and the loop body never runs.
        int end = Mathf.Min(begin + 500, cullingList.Count - 1);
        curCheckCullingIndex = (end == cullingList.Count - 1) ? (0) : (begin + 500);

        for (int index = begin; index <= end; ++index)
        {
            CullingItem item = cullingList[index];
            CameraCullingDisType cullingDistanceType = item.cullingDisType;
            if (cullingDistanceType == CameraCullingDisType.CullNone || (int)cullingDistanceType >= cullingDistance.Length)
                continue;

            Transform objTransform = item.transform;
            if (objTransform == null)
                continue;

            // While culling is off, each slice only reactivates its items.
            if(!isCullEnable)
            {
                if (objTransform.gameObject.activeSelf == false)
                {
                    objTransform.gameObject.SetActive(true);
                }
                continue;
            }

            // Squared threshold for this tier, compared with sqrMagnitude so no square root is
            // needed.
            float sqrDis = cullingDistance[(int)cullingDistanceType] * cullingDistanceFactor * (cullingDistance[(int)cullingDistanceType] * cullingDistanceFactor);

            // A zero distance or a zero factor means objects of this tier are never hidden.
            if (sqrDis == 0)
            {
                if (objTransform.gameObject.activeSelf == false)
                {
                    objTransform.gameObject.SetActive(true);
                }
                continue;
            }
            float activeDis = (objTransform.position - centerPoint.position).sqrMagnitude;
            // Objects exactly at the threshold stay active; the activeSelf checks avoid calling
            // SetActive when the state already matches.
            if (activeDis > sqrDis)
            {
                if (objTransform.gameObject.activeSelf == true)
                {
                    objTransform.gameObject.SetActive(false);
                }
            }
            else
            {
                if (objTransform.gameObject.activeSelf == false)
                {
                    objTransform.gameObject.SetActive(true);
                }
            }
        }
    }
    
    void ForbidEffectResortOrder()
    {
    }

	/// <summary>
	/// The order of these groups sets the order of cullingList and so which items share a slice.
	/// </summary>
	void GetAllObjects(List<CullingItem> cullingList)
	{
		GetObjects("Main/Models/Terrain", cullingList);
		GetObjects("Main/Models/Stone", cullingList);
		GetObjects("Main/Models/Plant", cullingList);
        GetObjects("Main/Models/TempObjs", cullingList);
		GetObjects("Main/Models/Others", cullingList);
        GetObjects("Main/Animations", cullingList);
        GetObjects("Main/Waters", cullingList);
        Debug.LogFormat("total CullingObj {0}", cullingList.Count);
	}
	
    /// <summary>
    /// 客户端的剪裁策略，每个平台二级节点有8个,100-3000多个不等，需要定时检查是否裁剪
    /// </summary>
    void GetObjects(string path, List<CullingItem> cullingList)
    {
        // Only direct children are rated, so each child's whole subtree is shown or hidden as one
        // unit; a missing group is skipped silently.
        GameObject obj = GameObject.Find(path);
        if (null == obj)
            return;
        for (int childIndex = 0, cnt = obj.transform.childCount; childIndex < cnt; ++childIndex)
        {
            Transform child = obj.transform.GetChild(childIndex);
            if (child == null)
                continue;

            // MAX comes back when the child has no active renderer or no vertices, and such
            // children are never added.
            CameraCullingDisType cullingDistanceType = CalcCullDistance(child.gameObject);
            if (cullingDistanceType == CameraCullingDisType.MAX)
                continue;

            CullingItem item = new CullingItem();
            item.cullingDisType = cullingDistanceType;
            item.transform = child;
            cullingList.Add(item);
        }
    }

    /// <summary>
    /// Picks a tier from the squared diagonal of the bounds, then shifts it along the enum's
    /// integer order. Thin shapes, cheap opaque meshes and the ImportantCulling2 layer move up,
    /// heavy alpha-tested meshes move down, and the result is clamped.
    /// </summary>
    CameraCullingDisType CalcCullDistance(GameObject gameObject)
    {
        Vector3 size;
        int vertexCount;
        bool isAlphaTest;
        if (!GetObjectInfo(gameObject, out size, out vertexCount, out isAlphaTest))
            return CameraCullingDisType.MAX;

        CameraCullingDisType cullingDistanceType = CameraCullingDisType.CullNone;
        // Thresholds compare the squared diagonal; e.g. a 3×4×5 bound gives 50, under 100, so
        // Cull30. A sum of 90000 or more stays CullNone.
        float sqrMagnitude = size.sqrMagnitude;
        if (sqrMagnitude < 100)
        {
            cullingDistanceType = CameraCullingDisType.Cull30;
        }
        else if (sqrMagnitude < 625)
        {
            cullingDistanceType = CameraCullingDisType.Cull50;
        }
        else if (sqrMagnitude < 900)
        {
            cullingDistanceType = CameraCullingDisType.Cull70;
        }
        else if (sqrMagnitude < 1225)
        {
            cullingDistanceType = CameraCullingDisType.Cull90;
        }
        else if (sqrMagnitude < 1600)
        {
            cullingDistanceType = CameraCullingDisType.Cull120;
        }
        else if (sqrMagnitude < 2500)
        {
            cullingDistanceType = CameraCullingDisType.Cull150;
        }
        else if (sqrMagnitude < 3600)
        {
            cullingDistanceType = CameraCullingDisType.Cull180;
        }
        else if (sqrMagnitude < 10000)
        {
            cullingDistanceType = CameraCullingDisType.Cull220;
        }
        else if (sqrMagnitude < 40000)
        {
            cullingDistanceType = CameraCullingDisType.Cull260;
        }
        else if (sqrMagnitude < 90000)
        {
            cullingDistanceType = CameraCullingDisType.Cull300;
        }

        // Positive sizes keep the ratios finite. The loop tries 4, 3 and 2 and adds index/2 steps,
        // so a ratio of 4 or more adds 2 and a ratio from 2 to under 4 adds 1. E.g. a 4×1×1 box
        // sums to 18, starts at Cull30 and, given that tier is below Cull90, moves up 2 steps.
        if (  size.x > 0 && size.y > 0 && size.z > 0 && (int)cullingDistanceType < (int)CameraCullingDisType.Cull90)
        {
            for (int index = 4; index >= 2; index--)
            {
                if (size.x / size.y >= index ||
                    size.y / size.x >= index ||
                    size.x / size.z >= index ||
                    size.z / size.x >= index ||
                    size.y / size.z >= index ||
                    size.z / size.y >= index)
                {
                    cullingDistanceType = cullingDistanceType + index / 2;
                    break;
                }
            }
        }
        // Cheap opaque objects below Cull50 move two more steps; alpha test here means the
        // ENABLE_ALPHA_TEST keyword on a material.
        if (!isAlphaTest && (int)cullingDistanceType < (int)CameraCullingDisType.Cull50 && vertexCount < 3000)
        {
            cullingDistanceType = cullingDistanceType + 2;
        }
        // Heavy alpha-tested objects above Cull120 come one step closer.
        if(vertexCount > 4000 && (int)cullingDistanceType > (int)CameraCullingDisType.Cull120 && isAlphaTest)
        {
            cullingDistanceType = cullingDistanceType - 1;
        }
        if(gameObject.layer == GameLayers.ImportantCulling2)
        {
            cullingDistanceType = cullingDistanceType + 2;
        }
        
        // Anything below Cull30 becomes Cull30, and steps that reach MAX or beyond become
        // CullNone, which UpdateCull never hides.
        if ((int)cullingDistanceType < (int)CameraCullingDisType.Cull30)
        {
            cullingDistanceType = CameraCullingDisType.Cull30;
        }
        if ((int)cullingDistanceType >= (int)CameraCullingDisType.MAX)
        {
            cullingDistanceType = CameraCullingDisType.CullNone;
        }
        return cullingDistanceType;
    }

    /// <summary>
    /// Returns false when there is no active renderer or the vertex total is zero; sizes come from
    /// world-space renderer bounds.
    /// </summary>
    bool GetObjectInfo(GameObject gameObject, out Vector3 size, out int vertexCount, out bool isAlphaTest)
    {
        // Without an argument this collects only active renderers.
        Renderer[] renderers = gameObject.GetComponentsInChildren<Renderer>();
        if (renderers.Length == 0)
        {
            size = Vector3.zero;
            vertexCount = 0;
            isAlphaTest = false;
            return false;
        }

        // A single renderer uses its own bounds and only its first shared material.
        if (renderers.Length == 1)
        {
            size = renderers[0].bounds.size;
            vertexCount = GetRenderVertexCount(renderers[0]);
            isAlphaTest = false;
           
            if (renderers[0].sharedMaterial)
            {
                isAlphaTest = renderers[0].sharedMaterial.IsKeywordEnabled("ENABLE_ALPHA_TEST");
            }

        }
        else
        {
            vertexCount = 0;
            isAlphaTest = false;
            // The combined bounds start as a zero-size box at the object's pivot, so the pivot
            // always lies inside the size used for the tier, even when the meshes sit away from
            // it.
            Bounds bounds = new Bounds(gameObject.transform.position, Vector3.zero); 
            foreach (var item in renderers)
            {
                vertexCount += GetRenderVertexCount(item);
                bounds.Encapsulate(item.bounds);

                // Alpha test becomes true once any renderer's first material has the keyword, and
                // it stays true.
                if (item.sharedMaterial && !isAlphaTest)
                {
                    isAlphaTest = item.sharedMaterial.IsKeywordEnabled("ENABLE_ALPHA_TEST");
                }
		        
            }

            size = bounds.size;
        }
		return vertexCount > 0;
    }

	/// <summary>
	/// A MeshFilter on the renderer's own object wins; otherwise the first SkinnedMeshRenderer on
	/// it or its children is used, and anything else counts as 0 vertices.
	/// </summary>
	int GetRenderVertexCount(Renderer renderer)
    {
        var meshFilter = renderer.GetComponent<MeshFilter>();
        if (null != meshFilter)
        {
            if (null== meshFilter.sharedMesh)
                return 0;
            return meshFilter.sharedMesh.vertexCount;
        }                   

        var meshRenderer = renderer.GetComponentInChildren<SkinnedMeshRenderer>();
        if (null != meshRenderer)
        {
            if (null== meshRenderer.sharedMesh)
                return 0;
            return meshRenderer.sharedMesh.vertexCount;
        }
        
        return 0;
    }

    /// <summary>
    /// Levels run from 0 to 3; an equal level returns early, and because the field starts at 2 a
    /// first call with 2 changes nothing.
    /// </summary>
    public void SetMaterialQuality(int materialQuality)
    {
		if (this.materialQuality == materialQuality) {
			return;
		}
        this.materialQuality = materialQuality;
		// Original materials are captured on the first call only, so later switches compare
		// against those and not against materials set by an earlier switch.
		renderOrignalMatDic = CalcRenderOrignalMatDic();
		foreach(var item in renderOrignalMatDic)
		{
			var ren = item.Key;
			var mat = item.Value;
			foreach (var matItem in materialList)
			{
              // Entries with a max material use it for levels 0 and 1, and others use high. A
              // missing target leaves the current material, and the first matching entry ends the
              // search.
              if (mat == matItem.highMaterial || (matItem.maxMaterial!= null && mat == matItem.maxMaterial))
                {
                    if(matItem.maxMaterial!= null)
                    {
                        if(materialQuality == 0 ||materialQuality == 1)
                        ren.sharedMaterial = matItem.maxMaterial;
                        else if (materialQuality == 2 && matItem.midMaterial != null)
                            ren.sharedMaterial = matItem.midMaterial;
                        else if (materialQuality == 3 && matItem.lowMaterial != null)
                            ren.sharedMaterial = matItem.lowMaterial;
                    }       
                    else
                    {
                        if((materialQuality == 1 ||materialQuality == 0) && matItem.highMaterial != null)
                            ren.sharedMaterial = matItem.highMaterial;
                        else if (materialQuality == 2 && matItem.midMaterial != null)
                            ren.sharedMaterial = matItem.midMaterial;
                        else if (materialQuality == 3 && matItem.lowMaterial != null)
                            ren.sharedMaterial = matItem.lowMaterial;
                    }                                                       
                    break;
                } 
			}
		}
        // Water renderers are captured through material, which gives each renderer its own
        // instance, so entries are matched by name with the " (Instance)" suffix removed.
        waterOrignalMatDic = CalcWaterRenderOrignalMatDic();
        foreach (var item in waterOrignalMatDic)
        {
            var ren = item.Key;
            var mat = item.Value;
            int instIndex = mat.name.IndexOf("(Instance)");
            var matname = mat.name.Replace(" (Instance)", string.Empty);
            foreach (var matItem in waterMatList)
            {
                if ((matItem.highMaterial != null && matname == matItem.highMaterial.name) || (matItem.maxMaterial != null && matname == matItem.maxMaterial.name))
                {
                    // At level 0 a renderer whose captured name has no instance marker gets the
                    // max material, otherwise it gets back the captured instance. This loop has no
                    // break, so every matching entry applies in list order and the last one wins.
                    if (materialQuality == 0 && matItem.maxMaterial != null)
                    {
                        if (instIndex < 0)
                        {
                            ren.sharedMaterial = matItem.maxMaterial;
                        }
                        else
                        {
                            ren.material = mat;
                        }
                    }
                    else if (materialQuality == 1 && matItem.highMaterial != null)
                        ren.sharedMaterial = matItem.highMaterial;
                    else if (materialQuality == 2 && matItem.midMaterial != null)
                        ren.sharedMaterial = matItem.midMaterial;
                    else if (materialQuality == 3 && matItem.lowMaterial != null) 
                        ren.sharedMaterial = matItem.lowMaterial;
                }
            }
        }
	}

    /// <summary>
    /// Maps each renderer to the first shared material it had when the dictionary was built.
    /// </summary>
    private Dictionary<Renderer, Material> renderOrignalMatDic;

    Dictionary<Renderer, Material> CalcRenderOrignalMatDic()
    {
        if (null == renderOrignalMatDic)
        {
            renderOrignalMatDic = new Dictionary<Renderer, Material>();
            GameObject[] values = new GameObject[] {
                GameObject.Find("Main/Models/Terrain"),
                GameObject.Find("Main/Models/Stone"),
                GameObject.Find("Main/Models/Plant"),
                GameObject.Find("Main/Models/Others"),
                GameObject.Find("Main/Models/TempObjs"),
                GameObject.Find("Main/Animations") 
            };
            for (int valueIndex = 0; valueIndex < values.Length; ++valueIndex)
            {
                if (null == values[valueIndex])
                    continue;
                // Borrowed from ListPool and returned after each group; the true argument includes
                // inactive renderers, so objects already culled are still captured.
                var renderers = ListPool<Renderer>.Get();
                values[valueIndex].GetComponentsInChildren<Renderer>(true, renderers);
                for (int index = 0; index < renderers.Count; ++index)
                {
                    // A renderer reachable from two groups keeps its first entry.
                    if (renderOrignalMatDic.ContainsKey(renderers[index]))
                        continue;
                    renderOrignalMatDic.Add(renderers[index], renderers[index].sharedMaterial);
                }
                ListPool<Renderer>.Release(renderers);
            }
        }
        return renderOrignalMatDic;
    }

    SceneOptimizeHelper sceneHelper = new SceneOptimizeHelper();
    private Dictionary<PlanarReflection, bool> planerRefletionDic;
    private int qualityLevel = 0;

    Dictionary<Renderer, Material> waterOrignalMatDic;
    [SerializeField]
    private List<SceneMaterialItem> waterMatList = new List<SceneMaterialItem>();

    private List<string> rootObjsName = new List<string>() {
        "Main/Models/Terrain",
        "Main/Models/Stone",
        "Main/Models/Plant",
        "Main/Models/Others",
        "Main/Models/TempObjs",
        "Main/Animations"
    };

    Dictionary<Renderer, Material> CalcWaterRenderOrignalMatDic()
    {
        if (null == waterOrignalMatDic)
        {
            waterOrignalMatDic = new Dictionary<Renderer, Material>();
            GameObject[] values = new GameObject[] {
                GameObject.Find("Main/Waters"),
            };
            for (int valueIndex = 0; valueIndex < values.Length; ++valueIndex)
            {
                if (null == values[valueIndex])
                    continue;
                var renderers = ListPool<Renderer>.Get();
                values[valueIndex].GetComponentsInChildren<Renderer>(true, renderers);
                for (int index = 0; index < renderers.Count; ++index)
                {
                    if (waterOrignalMatDic.ContainsKey(renderers[index]))
                        continue;
                    waterOrignalMatDic.Add(renderers[index], renderers[index].material);
                }
                ListPool<Renderer>.Release(renderers);
            }
        }
        return waterOrignalMatDic;
    }
    /// <summary>
    /// Records each planar reflection under Main/Waters with its enabled state on the first call;
    /// later calls return the cached dictionary, whose values UpdatePlanarReflectionShow keeps in
    /// step.
    /// </summary>
    public Dictionary<PlanarReflection, bool> CalcPlanerRefletionList()
    {
        if (null == planerRefletionDic)
        {
            planerRefletionDic = new Dictionary<PlanarReflection, bool>();
            GameObject[] values = new GameObject[] {
                GameObject.Find("Main/Waters"),
            };
            for (int valueIndex = 0; valueIndex < values.Length; ++valueIndex)
            {
                if (null == values[valueIndex])
                    continue;

                var reflections = ListPool<PlanarReflection>.Get();
                values[valueIndex].GetComponentsInChildren<PlanarReflection>(true, reflections);
                for (int index = 0; index < reflections.Count; ++index)
                {
                    if (planerRefletionDic.ContainsKey(reflections[index]))
                        continue;
                    planerRefletionDic.Add(reflections[index], reflections[index].enabled);
                }
                ListPool<PlanarReflection>.Release(reflections);
            }
        }
        return planerRefletionDic;
    }
    /// <summary>
    /// Level 0 enables all reflections and any higher level disables them. Because qualityLevel
    /// starts at 0, a first call with 0 returns without touching anything.
    /// </summary>
    public void UpdatePlanarReflectionShow(int level)
    {
        if (qualityLevel == level)
            return;
        if (qualityLevel > 0 && level > 0)
        {
            // do not change when change from level 3 to level 2
            qualityLevel = level;
            return;                                   
        }
        qualityLevel = level;
        planerRefletionDic = CalcPlanerRefletionList();
        bool isActive = level == 0 ? true : false;
        // Keys are copied first so the loop can write the new state into the dictionary while
        // walking them; only components whose recorded state differs are changed.
        var keyList = new List<PlanarReflection>(planerRefletionDic.Keys);
        for (int keyIndex = 0; keyIndex < keyList.Count; ++keyIndex)
        {
            bool value = false;
            if(planerRefletionDic.TryGetValue(keyList[keyIndex],out value))
            {
                if(value != isActive)
                {
                    keyList[keyIndex].enabled = isActive;
                    planerRefletionDic[keyList[keyIndex]] = isActive;
                }
            }
        }
    }
    
    /// <summary>
    /// 还原LOD中，其它层级与第一级光照图不一致的问题
    /// </summary>
    public void SyncLODLightMap()
    {
        // 只需要运行一次，若有LOD，该函数多次调用没有意义
        if(isSyncLightMap)
            return;

        // isSyncLightMap is set only after Main/Models is found, so a call made before that node
        // exists can be retried.
        GameObject modelsNode = GameObject.Find("Main/Models");
        if(null == modelsNode)
        {
            Debug.LogError("没有找到Main/Models标记，将影响LOD光照贴图");
            return;
        }

        // 只需要运行一次，若有LOD，该函数多次调用没有意义
        isSyncLightMap = true;
        var groupArray = modelsNode.GetComponentsInChildren<LODGroup>();
        foreach(var item in groupArray)
        {
            // Groups with fewer than two levels or an empty first level are logged and skipped.
            int lodCount = item.lodCount;
            if(lodCount < 2)
            {
                Debug.LogError(string.Format("{0}结点上的LOD组件异常", item.name));
                continue;
            }

            LOD[] arr = item.GetLODs();
            LOD firstArr = arr[0];
            if(firstArr.renderers.Length < 1)
            {
                Debug.LogError(string.Format("{0}结点上的LOD组件异常", item.name));
                continue;
            }

            for (int index = 1; index < arr.Length; index++)
            {
                LOD secondLodItem = arr[index];
                if(secondLodItem.renderers.Length < 1)
                {
                    Debug.LogError(string.Format("{0}结点上的LOD组件异常", item.name));
                    continue;
                }
                
                // Only the first renderer of each level is synced: it takes the lightmap index and
                // scale/offset of level 0's first renderer, so it samples the same lightmap area.
                Renderer firstRender = firstArr.renderers[0];
                Renderer renderer = secondLodItem.renderers[0];
                renderer.lightmapIndex = firstRender.lightmapIndex;
                renderer.lightmapScaleOffset = firstRender.lightmapScaleOffset;
            }
        }
    }

    /// <summary>
    /// isBatched is set only after a combine, so a call made without Main/Models can be repeated; a
    /// limit of 0 or less turns that check off.
    /// </summary>
    public void StaticBatch(int maxVertexCountInSameMesh, int maxVertexCountInOneMesh)
    {
        if (isBatched)
            return;

        GameObject modelsNode = GameObject.Find("Main/Models");
        if (null == modelsNode)
        {
            Debug.LogError("没有找到Main/Models标记，将影响静态合批，极大降低性能");
            return;
        }

        // Before batching, a light named Hero light gets all layers below bit 31 and no shadows,
        // and the Lights node is switched off.
        var heroLight = GameObject.Find("Hero light");
        if (null != heroLight)
        {
            Light lightComp = heroLight.GetComponent<Light>();
            lightComp.cullingMask = int.MaxValue;
            lightComp.shadows = UnityEngine.LightShadows.None;
        }

        var lightNode = GameObject.Find("Lights");
        if (null != lightNode)
        {
            lightNode.SetActive(false);
        }

        // Groups mesh filters under Main/Models by shared mesh and counts how many objects draw
        // each mesh.
        Dictionary<Mesh, MeshItem> meshDic = new Dictionary<Mesh, MeshItem>();
        var meshFilters = modelsNode.GetComponentsInChildren<MeshFilter>();
        foreach (var item in meshFilters)
        {
            Mesh sharedMesh = item.sharedMesh;
            if (null == sharedMesh)
                continue;
            MeshItem meshItem;
            if (!meshDic.TryGetValue(sharedMesh, out meshItem))
            {
                meshItem = new MeshItem();
                meshItem.mesh = sharedMesh;
                meshItem.refCount = 1;
                meshItem.renderObjList = new List<GameObject>() { item.gameObject };
                meshDic.Add(sharedMesh, meshItem);
            }
            else
            {
                meshItem.refCount += 1;
                meshItem.renderObjList.Add(item.gameObject);
            }
        }

        // 需要静态批处理的物件，该段代码就是，禁止一些物体使用静态批处理
        List<GameObject> combineGameObjectList = new List<GameObject>();
        List<GameObject> lodGameObjectList = new List<GameObject>();
        foreach (var item in meshDic)
        {
            // Total vertices this mesh would add to batches; e.g. 800 vertices × 20 users = 16000.
            // Above maxVertexCountInSameMesh it is only logged and left out, and a mesh at or over
            // maxVertexCountInOneMesh by itself is also left out.
            int renderVertexCount = item.Key.vertexCount * item.Value.refCount;
            if(maxVertexCountInSameMesh > 0 && renderVertexCount > maxVertexCountInSameMesh)
            {
                Debug.LogFormat("vertex count, {0},  {1}, {2} {3}", item.Value.renderObjList[0], item.Key.vertexCount, item.Value.refCount, renderVertexCount);
            }
            else if(maxVertexCountInOneMesh > 0 && item.Key.vertexCount >= maxVertexCountInOneMesh)
            {
                continue;
            }
            else
            {
                for (int renderIndex = 0; renderIndex < item.Value.renderObjList.Count; ++renderIndex)
                {
                    // Meshes whose name contains _LOD stay out of the combined set.
                    if (item.Key.name.Contains("_LOD"))
                    {
                        lodGameObjectList.Add(item.Value.renderObjList[renderIndex]);
                    }
                    else
                    {
                        combineGameObjectList.Add(item.Value.renderObjList[renderIndex]);
                    }
                }
            }
        }

        // Combines the chosen objects with Main/Models as the static batching root.
        StaticBatchingUtility.Combine(combineGameObjectList.ToArray(), modelsNode);
        isBatched = true;

        meshDic.Clear();
    }

    /// <summary>
    /// Per-mesh bookkeeping for StaticBatch: how many objects use the mesh and which ones.
    /// </summary>
    class MeshItem
    {
        public Mesh mesh;
        public int refCount;
        public List<GameObject> renderObjList;
    }

    /// <summary>
    /// Held by value in cullingList; its transform can be destroyed later, which both culling loops
    /// check.
    /// </summary>
    private struct CullingItem
    {
        public Transform transform;
        public CameraCullingDisType cullingDisType;
    }
}

/// <summary>
/// One material per quality level; a null slot leaves a renderer's material unchanged at that
/// level.
/// </summary>
[System.Serializable]
public class SceneMaterialItem
{
	public Material maxMaterial;
	public Material highMaterial;
	public Material midMaterial;
	public Material lowMaterial;
}

/// <summary>
/// Logs scene content that breaks layout rules; CheckScene stores the flag that CheckWater reads
/// before running the checks.
/// </summary>
public class SceneOptimizeHelper
{

    private bool isAllowHighPerformance;

    public void CheckScene(bool isAllowHighPerformance)
    {
        this.isAllowHighPerformance = isAllowHighPerformance;
        CheckSceneModel();
        CheckSceneEffect();
        CheckComponents();
        CheckWater();
    }

    private void CheckSceneModel()
    {

    }

    /// <summary>
    /// Each particle system under Main needs a GameObjectAttach on itself or an ancestor, and each
    /// GameObjectAttach needs a CameraCullObj the same way. Misses are logged with the active
    /// scene's name, particle misses also raise a Lua warning when GameRoot exists, and only active
    /// components are found.
    /// </summary>
    private void CheckSceneEffect()
    {
        GameObject mainNode = GameObject.Find("Main");

        var particleGroup = mainNode.GetComponentsInChildren<ParticleSystem>();
        for (int index = 0; index < particleGroup.Length; index++)
        {
            var attach = particleGroup[index].GetComponentInParent<Game.GameObjectAttach>();
            if (null == attach)
            {
                Debug.LogErrorFormat("场景中的粒子特效请严格使用GameObjectAttach来加载，通知特效处理, {0},   {1}", particleGroup[index].name, UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
                if (GameRoot.Instance)
                    GameRoot.AddLuaWarning("场景中的特效请严格使用GameObjectAttach来加载，通知特效处理", "Normal");
            }
        }
        var attachs = mainNode.GetComponentsInChildren<Game.GameObjectAttach>();
        for (int index = 0; index < attachs.Length; index++)
        {
            var cullObj = attachs[index].GetComponentInParent<CameraCullObj>();
            if (null == cullObj)
            {
                Debug.LogErrorFormat("场景中的粒子特效没用使用CullObj，通知特效处理, {0},   {1}", attachs[index].gameObject.name, UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
            }
        }
    }
    
    private void CheckWater()
    {
        // Only when high performance is not allowed, every active water renderer whose first
        // material uses this shader is logged.
        if (!isAllowHighPerformance)
        {
            GameObject node = GameObject.Find("Main/Waters");
            if (null == node)
                return;

            var renderers = node.GetComponentsInChildren<Renderer>();
            for (int index = 0; index < renderers.Length; ++index)
            {
                if (renderers[index].sharedMaterial.shader.name == "Water/RefractWaveWater")
                {
                    Debug.LogErrorFormat("场景中的水请不要再使用RefractWaveWater, {0},   {1}", renderers[index].name, UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
                }
            }
        }
    }
    /// <summary>
    /// 检查碰撞盒是否存在，碰撞盒不再美术提供，由程序根据模型包围盒自动生成，故不再需要碰撞盒
    /// 有碰撞盒，会有问题：1.所有物体都被添加了碰撞盒，非法；2.会影响静态合批
    /// </summary>
    private void CheckComponents()
    {
        GameObject modelsNode = GameObject.Find("Main/Models");
        // Any active collider under Main/Models is reported once, with a Lua warning when GameRoot
        // exists.
        if (null != modelsNode && null != modelsNode.GetComponentInChildren<Collider>())
        {
            Debug.LogErrorFormat("场景中存在非法组件，请通知地编 进行一健优化{0}", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
            if (GameRoot.Instance)
                GameRoot.AddLuaWarning("场景中存在非法组件，请通知美术进行一健优化", "Normal");
        }
    }
}
