/*
 * Scans every active mesh renderer under a root object and groups them by mesh, then by material,
 * then by lightmap index. It also counts the renderers for each mesh and material pair. Check
 * builds this tree and can log pairs that exceed the count, memory or vertex limits. MoveTo turns
 * each heavily used pair that has an accepted shader into one GInstancing object per lightmap
 * index. It moves and hides the original renderers and fills two parallel lists for
 * CullingGroupSpawn. Check must run first, because MoveTo and MoveToNotBatch read only the tree it
 * leaves behind.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Profiling;

namespace PelneLor.Code
{
    public class YYGInstancingPreProccess
    {
        /// <summary>
        /// 多少引用的算大
        /// </summary>
        private int MaxCount = 20;

        /// <summary>
        /// Threshold in megabytes for mesh memory multiplied by renderer count, as computed in
        /// Show.
        /// </summary>
        private float MaxSize = 5;

        /// <summary>
        /// Threshold for vertex count multiplied by renderer count.
        /// </summary>
        private long MaxVertexCount = 20000;


        /// <summary>
        /// 根物体
        /// </summary>
        private GameObject rootObj;

        /// <summary>
        /// One node per distinct shared mesh; materialDic splits its renderers by shared material.
        /// </summary>
        class MeshItem
        {
            public Mesh mesh;
            /// <summary>
            /// 占用内存
            /// </summary>
            public long meshSize;

            /// <summary>
            /// 顶点个数
            /// </summary>
            public long vertexCount;
            /// <summary>
            /// Keyed by the renderer's first shared material.
            /// </summary>
            public Dictionary<Material, MaterialItem> materialDic;
        }

        /// <summary>
        /// Holds the renderers that use one material on the parent mesh; refCount always equals the
        /// total length of all renderObjList lists below it.
        /// </summary>
        class MaterialItem
        {
            /// <summary>
            /// 引用计数,用于合批
            /// </summary>
            public int refCount;
            public Material material;

            /// <summary>
            /// Keyed by the renderer's lightmap index; Unity uses -1 for renderers that have no
            /// lightmap.
            /// </summary>
            public Dictionary<int, LightMapItem> lightMapDic;
        }

        class LightMapItem
        {
            public int lightMapIndex;
            public List<GameObject> renderObjList;
        }

        /// <summary>
        /// Counts GetMaterialLightMap calls since the last Check; ShowMatCount compares it with the
        /// number of copies actually kept.
        /// </summary>
        private int getMatCount = 0;
        private Dictionary<Mesh, MeshItem> meshDic = new Dictionary<Mesh, MeshItem>();

        /// <summary>
        /// 存下该材质所有用过的lightmap材质
        /// </summary>
        private Dictionary<Material, Dictionary<int, Material>> materialLightMapDic = new Dictionary<Material, Dictionary<int, Material>>();

        /// <summary>
        /// 获得对应lightIndex的材质
        /// </summary>
        /// <param name="srcMaterial"></param>
        /// <param name="lightMapIndex"></param>
        /// <returns></returns>
        private Material GetMaterialLightMap(Material srcMaterial, int lightMapIndex)
        {
            // Returns the cached copy for this source material and index, and creates one on the
            // first request; every GInstancing built for that pair gets the same copy, even across
            // different meshes.
            getMatCount++;
            Dictionary<int, Material> dic;
            if (!materialLightMapDic.TryGetValue(srcMaterial, out dic))
            {
                dic = new Dictionary<int, Material>();
                // Works on a copy, so the instancing flag and keywords set later change the copy
                // and leave the source material asset untouched.
                Material mat = new Material(srcMaterial);
                dic.Add(lightMapIndex, mat);
                materialLightMapDic.Add(srcMaterial, dic);
                return mat;
            }
            else
            {
                Material mat;
                if (!dic.TryGetValue(lightMapIndex, out mat))
                {
                    mat = new Material(srcMaterial);
                    dic.Add(lightMapIndex, mat);
                }
                return mat;
            }
        }

        /// <summary>
        /// 实际生成材质的个数
        /// </summary>
        public void ShowMatCount()
        {
            // Counts the stored copies; three requests for one material with index 0 give
            // getMatCount 3 and realMat 1.
            int realMat = 0;
            foreach (KeyValuePair<Material, Dictionary<int, Material>> obj in materialLightMapDic)
            {
                foreach (KeyValuePair<int, Material> objMat in obj.Value)
                {
                    realMat++;
                }
            }
            Debug.Log("realMat is " + realMat + " getMatCount is" + getMatCount);

        }

        public YYGInstancingPreProccess(GameObject root)
        {
            //初始化
            rootObj = root;
        }

        public void Check(bool isShow = false)
        {
            // Resets the counter, the copy cache and the tree, so a repeated call starts fresh.
            getMatCount = 0;
            materialLightMapDic.Clear();
            //这个字典存场景中有的mesh,material,对应文件数据，实际mesh等文件数据
            meshDic.Clear();
            // Only active renderers are collected, because the default overload skips inactive
            // objects.
            MeshRenderer[] baseMeshs = rootObj.GetComponentsInChildren<MeshRenderer>();

            foreach (MeshRenderer one in baseMeshs)
            {
                // Renderers with no filter, mesh or material are logged and left out of every
                // group.
                MeshFilter meshfilter = one.GetComponent<MeshFilter>();
                if (null == meshfilter)
                {
                    Debug.Log("meshfilter == null" + one.gameObject.name);
                    continue;
                }
                Mesh mesh = meshfilter.sharedMesh;

                // Reads sharedMaterial, which is the first material only; extra submesh materials
                // do not affect grouping.
                Material material = meshfilter.gameObject.GetComponent<MeshRenderer>().sharedMaterial;
                if (null == mesh)
                {
                    Debug.Log("mesh == null" + meshfilter.gameObject.name);
                    continue;
                }
                if (null == material)
                {
                    Debug.Log("material == null" + mesh.name);
                    continue;
                }

                //batch 对象
                MeshItem meshItem;
                MaterialItem materialItem;
                LightMapItem lightMapItem;
                // There are three cases. A new mesh creates all three levels. A known mesh with a
                // new material creates the material and lightmap levels. A known pair raises
                // refCount and either adds to or creates the lightmap list.
                if (!meshDic.TryGetValue(mesh, out meshItem))
                {
                    //没有这个mesh对象,创建MeshItem
                    meshItem = new MeshItem();
                    meshItem.mesh = mesh;
                    meshItem.vertexCount = mesh.vertexCount;
                    // Runtime memory size of the mesh in bytes, which Show turns into a megabyte
                    // total.
                    meshItem.meshSize = Profiler.GetRuntimeMemorySizeLong(mesh);
                    meshItem.materialDic = new Dictionary<Material, MaterialItem>();

                    materialItem = new MaterialItem();
                    materialItem.material = material;
                    materialItem.refCount = 1;
                    materialItem.lightMapDic = new Dictionary<int, LightMapItem>();


                    lightMapItem = new LightMapItem();
                    lightMapItem.lightMapIndex = one.lightmapIndex;
                    lightMapItem.renderObjList = new List<GameObject>(){ meshfilter.gameObject };
                    materialItem.lightMapDic.Add(one.lightmapIndex, lightMapItem);
                    meshItem.materialDic.Add(material, materialItem);
                    meshDic.Add(mesh, meshItem);
                }
                else
                {
                    if (!meshItem.materialDic.TryGetValue(material, out materialItem))
                    {
                        materialItem = new MaterialItem();
                        materialItem.material = material;
                        materialItem.refCount = 1;
                        materialItem.lightMapDic = new Dictionary<int, LightMapItem>();

                        lightMapItem = new LightMapItem();
                        lightMapItem.lightMapIndex = one.lightmapIndex;
                        lightMapItem.renderObjList = new List<GameObject>{ meshfilter.gameObject };
                        materialItem.lightMapDic.Add(one.lightmapIndex, lightMapItem);
                        meshItem.materialDic.Add(material, materialItem);
                    }
                    else
                    {
                        materialItem.refCount++;
                        if (!materialItem.lightMapDic.TryGetValue(one.lightmapIndex, out lightMapItem))
                        {
                            lightMapItem = new LightMapItem();
                            lightMapItem.lightMapIndex = one.lightmapIndex;
                            lightMapItem.renderObjList = new List<GameObject>{meshfilter.gameObject};
                            materialItem.lightMapDic.Add(one.lightmapIndex, lightMapItem);
                        }
                        else
                        {
                            lightMapItem.renderObjList.Add(meshfilter.gameObject);
                        }
                    }
                }
            }


            // Logs four reports in turn: count over the limit, size over the limit, both, and
            // vertices over the limit.
            if (isShow)
            {
                Debug.Log(MaxCount + "Count 大的是");
                Show(1);

                Debug.Log(MaxSize + "Size 大的是");
                Show(2);

                Debug.Log("Count Size 都大的是");
                Show(3);

                Debug.Log(MaxVertexCount + "MaxVertexCount 大的是");
                Show(4);
            }
        }

        private void Show(int type)
        {
            int num = 0;
            foreach (KeyValuePair<Mesh, MeshItem> one in meshDic)
            {
                foreach (KeyValuePair<Material, MaterialItem> two in one.Value.materialDic)
                {
                    // A 131072-byte mesh used 40 times gives 5242880 bytes, or 5.00 MB, which
                    // meets MaxSize 5; 500 vertices times 40 gives 20000, which meets
                    // MaxVertexCount.
                    long sum = one.Value.meshSize * two.Value.refCount;
                    float mbSum = sum / 1024f;
                    mbSum = mbSum / 1024f;

                    long sumVertexCount = one.Value.vertexCount * two.Value.refCount;
                    switch (type)
                    {
                        case 1:
                            // Requires strictly more than MaxCount, while MoveTo accepts a count
                            // equal to it, so a pair with exactly 20 renderers is moved but does
                            // not appear in this report.
                            if (two.Value.refCount > MaxCount)
                            {
                                num++;
                                Debug.Log("mesh: " + one.Key.name + "  material: " + two.Key.name + " no is " + two.Value.refCount + " sum is " + mbSum.ToString("f2") + "mb" + " sumVertexCount is " + sumVertexCount);
                                if (!IsGInstancingShader(two.Value.material.shader))
                                {
                                    // 大refcount shader 必须要是能gpu更改的
                                    Debug.LogError("bigCount notGInstancing shader name is" + two.Value.material.shader.name);
                                }
                            }
                            break;

                        case 2:
                            if (mbSum >= MaxSize)
                            {
                                num++;
                                Debug.Log("mesh: " + one.Key.name + "  material: " + two.Key.name + " no is " + two.Value.refCount + " sum is " + mbSum.ToString("f2") + "mb" + " sumVertexCount is " + sumVertexCount);
                            }
                            break;

                        case 3:
                            // Combines the count test of type 1 with the size test of type 2.
                            if (two.Value.refCount > MaxCount && mbSum >= MaxSize)
                            {
                                num++;
                                Debug.Log("mesh: " + one.Key.name + "  material: " + two.Key.name + " no is " + two.Value.refCount + " sum is " + mbSum.ToString("f2") + "mb" + " sumVertexCount is " + sumVertexCount);
                            }
                            break;

                        case 4:
                            if (sumVertexCount >= MaxVertexCount)
                            {
                                num++;
                                Debug.Log("mesh: " + one.Key.name + "  material: " + two.Key.name + " no is " + two.Value.refCount + " sum is " + mbSum.ToString("f2") + "mb" + " sumVertexCount is " + sumVertexCount);
                            }
                            break;
                    }
                }
            }
            // num counts the pairs matched by the chosen type; a type outside 1 to 4 leaves it at
            // zero.
            Debug.Log("no. is " + num);
        }

        /*non-ginstancing为了显示问题可以考虑下走传统的合批 （如：地面等） 
        shader判定条件 
        这个判断是否要合批成GInstancing */
        private bool IsGInstancingShader(Shader shader)
        {
            //增加天气系统或者保持全部替换没有天气系统的版本
            if (shader.name == "VELVERO/YYStandardGrass" || shader.name.StartsWith("YifStandard"))
            {
                // Accepts one exact shader name or any name with the given prefix; a pair with any
                // other shader is kept out of MoveTo.
                return true;
            }
            return false;
        }
        /// <summary>
        /// Parallel lists filled by MoveTo: entry i is a moved renderer and the group object it was
        /// placed under, in the shape CullingGroupSpawn.OnAwake expects.
        /// </summary>
        public List<MeshRenderer> listMesh = new List<MeshRenderer>();
        public List<GameObject> listObjParent = new List<GameObject>();

        /// <summary>
        /// 可进行GInstancing，对需要合批的Gameobject进行move
        /// </summary>
        /// <param name="gIGo"></param>
        public void MoveTo(GameObject gIGo)
        {
            // Cleared first, so only the result of the latest MoveTo remains.
            listMesh.Clear();
            listObjParent.Clear();
            foreach (KeyValuePair<Mesh, MeshItem> item in meshDic)
            {
                foreach (KeyValuePair<Material, MaterialItem> materialEntry in item.Value.materialDic)
                {
                    // refCount小于某个值忽略
                    if (materialEntry.Value.refCount < MaxCount)
                    {
                        continue;
                    }
                    // 大refcount shader 必须要是能gpu更改的
                    if (!IsGInstancingShader(materialEntry.Value.material.shader))
                    {
                        Debug.LogError(item.Value.mesh.name + "bigRefCount" + materialEntry.Value.refCount + " notGInstancing shader name is" + materialEntry.Value.material.shader.name);
                        continue;
                    }
                    foreach (KeyValuePair<int, LightMapItem> lightMap in materialEntry.Value.lightMapDic)
                    {
                        // 一次合批需要一个GameObject
                        GameObject go = new GameObject(item.Key.name + "_" + materialEntry.Key.name + "_" + lightMap.Key);
                        go.transform.parent = gIGo.transform;
                        GInstancing gInstancing = go.AddComponent<GInstancing>();

                        //换成对应lightmap
                        gInstancing.material = GetMaterialLightMap(materialEntry.Key, lightMap.Key);

                        // GPU instancing must be enabled on the material before GInstancing can
                        // draw it with DrawMeshInstanced.
                        if (gInstancing.material.enableInstancing != true)
                        {
                            gInstancing.material.enableInstancing = true;
                        }
                        // An index of -1, or one beyond the loaded lightmaps, is logged and leaves
                        // lightmapTexture unset.
                        if (lightMap.Key != -1)
                        {
                            if (LightmapSettings.lightmaps.Length > lightMap.Key)
                            {
                                gInstancing.lightmapTexture = LightmapSettings.lightmaps[lightMap.Key].lightmapColor;

                            }
                            else
                            {
                                Debug.LogError("no lightMap");
                            }
                        }
                        else
                        {
                            Debug.LogError("lightMapIndex == -1" + item.Key.name);
                        }

                        foreach (GameObject renderObj in lightMap.Value.renderObjList)
                        {
                            // Each renderer becomes a child of the group object and is
                            // deactivated, so from then on only GInstancing draws it; the group
                            // itself starts inactive until CullingGroupSpawn reports it visible.
                            renderObj.transform.parent = go.transform;
                            listMesh.Add(renderObj.GetComponent<MeshRenderer>());
                            listObjParent.Add(go);
                            renderObj.SetActive(false);
                        }
                        go.SetActive(false);
                    }
                }
            }
        }

        /// <summary>
        /// 预留 对数据量大，需要进行GInstancing，但无法充分合批进行一次batch
        /// </summary>
        /// <param name="gIGo"></param>
        public void MoveToNotBatch(GameObject gIGo)
        {
            foreach (KeyValuePair<Mesh, MeshItem> item in meshDic)
            {
                foreach (KeyValuePair<Material, MaterialItem> materialEntry in item.Value.materialDic)
                {
                    // Picks pairs below MaxCount whose vertices times count reach MaxVertexCount
                    // (2000 vertices used 10 times gives 20000). It gathers all their renderers
                    // under one new object without changing their activity or material.
                    if (materialEntry.Value.refCount >= MaxCount)
                    {
                        continue;
                    }
                    long sumVertexCount = item.Value.vertexCount * materialEntry.Value.refCount;
                    if (sumVertexCount < MaxVertexCount)
                    {
                        continue;
                    }
                    GameObject go = new GameObject(item.Key.name + "_" + materialEntry.Key.name);
                    foreach (KeyValuePair<int, LightMapItem> lightMap in materialEntry.Value.lightMapDic)
                    {
                        go.transform.parent = gIGo.transform;
                        foreach (GameObject renderObj in lightMap.Value.renderObjList)
                        {
                            renderObj.transform.parent = go.transform;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获取Go 不存的话创建
        /// </summary>
        /// <param name="goName"></param>
        /// <returns></returns>
        public static GameObject GetGo(string goName)
        {
            // Looks for the child by path under a root named Main and creates it there if it is
            // absent; an object named Main must exist, or main.transform throws.
            string gName = "Main/" + goName;
            GameObject go = GameObject.Find(gName);
            if (null == go)
            {
                GameObject main = GameObject.Find("Main");
                go = new GameObject(goName);
                go.transform.parent = main.transform;
            }
            return go;
        }
    }
}
