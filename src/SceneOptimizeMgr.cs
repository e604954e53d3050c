/*
 * Forwards scene optimization requests from static callers to the SceneOptimize component found
 * above the "Main/Models" object in the active scene. Every operation looks that component up
 * again through GetSceneOptimizer, so nothing is cached, and a call made while that hierarchy is
 * absent does nothing. The batching thresholds and the GPU instancing flag live in static fields,
 * so SetStaticBatchThreadshold must run before StaticBatch for its values to be used.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneOptimizeMgr
{
    /// <summary>
    /// Only read through GetIsEnableGPUInstancing, which also requires hardware support.
    /// </summary>
    private static bool isEnableGPuInstancing = true;
    /// <summary>
    /// Stays 0 until SetStaticBatchThreadshold assigns it, and is passed unchanged to
    /// SceneOptimize.StaticBatch.
    /// </summary>
    private static int s_maxVertexTotalCountInSameMesh;
    private static int s_maxVertexCountInOneMesh = 5000;
    
    /// <summary>
    /// 设置合批阈值
    /// </summary>
    /// <param name="maxVertexTotalCountInSameMesh">同一种材质的顶点数达到多少时 合批</param>
    /// <param name="maxVertexCountInOneMesh">一个合批mesh中的最大顶点数</param>
    public static void SetStaticBatchThreadshold(int maxVertexTotalCountInSameMesh, int maxVertexCountInOneMesh)
    {
        s_maxVertexTotalCountInSameMesh = maxVertexTotalCountInSameMesh;
        s_maxVertexCountInOneMesh = maxVertexCountInOneMesh;
    }

    /// <summary>
    /// 开始合批
    /// </summary>
    public static void StaticBatch()
    {
        Scene scene = SceneManager.GetActiveScene();
        string sceneName = scene.IsValid() ? scene.name : string.Empty;
        // The name check only logs, and batching still goes ahead for a scene with any name. An
        // invalid scene's name is treated as empty.
        if (!sceneName.EndsWith("_Main"))
        {
            Debug.LogErrorFormat("场景名字请以_Main结尾, {0}", sceneName);
        }

        SceneOptimize sceneOptimizer = GetSceneOptimizer();
        if (null == sceneOptimizer)
        {
            Debug.LogErrorFormat("没有找到SceneOptimize，将引发严重性能问题, {0}", sceneName);
            // Unlike the setters below, the batching and lightmap entry points log a missing
            // optimizer instead of returning silently.
            return;
        }

        sceneOptimizer.StaticBatch(s_maxVertexTotalCountInSameMesh, s_maxVertexCountInOneMesh);
    }

    /// <summary>
    /// 同步当前LOD0建筑LightMapIndex到LOD1
    /// </summary>
    public static void SyncLODLightMap()
    {
        Scene scene = SceneManager.GetActiveScene();
        string sceneName = scene.IsValid() ? scene.name : string.Empty;
        if (!sceneName.EndsWith("_Main"))
        {
            Debug.LogErrorFormat("场景名字请以_Main结尾, {0}", sceneName);
        }

        SceneOptimize sceneOptimizer = GetSceneOptimizer();
        if (null == sceneOptimizer)
        {
            Debug.LogErrorFormat("没有找到SceneOptimize，将引发严重性能问题, {0}", sceneName);
            return;
        }

        sceneOptimizer.SyncLODLightMap();
    }

    private static SceneOptimize GetSceneOptimizer()
    {
        // GameObject.Find with a path only matches active objects, so an inactive Main or Models
        // yields null here.
        GameObject modelRoot = GameObject.Find("Main/Models");
        if (null == modelRoot)
        {
            return null;
        }

        // Searches Models itself and then its ancestors, so the component may sit on Models, on
        // Main, or higher.
        SceneOptimize sceneOptimizer = modelRoot.transform.GetComponentInParent<SceneOptimize>();
        if (null == sceneOptimizer)
        {
            return null;
        }

        return sceneOptimizer;
    }

    // bool版设置画质
    public static void SetIsLowMaterial(bool isLowMaterial)
    {
        SceneOptimize sceneOptimizer = GetSceneOptimizer();
        if (null == sceneOptimizer)
        {
            return;
        }

        // Maps the bool onto the integer scale: true becomes quality 1 and false becomes quality
        // 0.
        sceneOptimizer.SetMaterialQuality(isLowMaterial ? 1 : 0);
    }

    // 设置画质 
    public static void SetMaterialQuality(int materialQuality)
    {
        // Accepts 0 through 3 inclusive. Any other value is ignored without a message; for
        // example, 4 returns before the lookup.
        if (materialQuality < 0 ||
            materialQuality > 3)
        {
            return;
        }
        SceneOptimize sceneOptimizer = GetSceneOptimizer();
        if (null == sceneOptimizer)
        {
            return;
        }

        sceneOptimizer.SetMaterialQuality(materialQuality);
    }

    // 设置中心参考点
    public static void SetCenterPoint(Transform centerPoint)
    {
        SceneOptimize sceneOptimizer = GetSceneOptimizer();
        if (null == sceneOptimizer)
        {
            return;
        }
        sceneOptimizer.SetCenterPoint(centerPoint);
    }

    // 设置剔除距离
    public static void SetCullDistances(float[] layerDistances)
    {
        SceneOptimize sceneOptimizer = GetSceneOptimizer();
        if (null == sceneOptimizer)
        {
            return;
        }
        sceneOptimizer.SetCullingDistances(layerDistances);
    }

    // 设置剔除距离系数
    public static void SetCullDistanceFactor(float factor)
    {
        SceneOptimize sceneOptimizer = GetSceneOptimizer();
        if (null == sceneOptimizer)
        {
            return;
        }
        sceneOptimizer.SetCullingDistanceFactor(factor);
    }

    // 获取是否开启gpu instancing 
    public static bool GetIsEnableGPUInstancing()
    { 
        // 先看硬件是否支持instancing 
        if (!SystemInfo.supportsInstancing) 
        { 
            // Without hardware instancing support the stored flag is ignored, so this returns
            // false even after SetIsEnableGPUInstancing(true).
            return false; 
        }
        return isEnableGPuInstancing;
    }

    // 设置是否开启gpu instancing
    public static void SetIsEnableGPUInstancing(bool _isEnableGPuInstancing)
    {
        // Only stores the preference; nothing is passed to SceneOptimize here.
        isEnableGPuInstancing = _isEnableGPuInstancing;
    }

    // 设置剔除是否打开
    public static void SetCullEnable(bool enable, bool immediately = false)
    {
        SceneOptimize sceneOptimizer = GetSceneOptimizer();
        if (null == sceneOptimizer)
        {
            return;
        }
        sceneOptimizer.SetCullEnable(enable, immediately);
    }

    // 控制planarreflectionprobe是否开关
    public static void UpdatePlanarReflectionShow(int materialQuality)
    {
        // Uses the same 0 to 3 range as SetMaterialQuality, and out-of-range values are dropped
        // silently.
        if (materialQuality < 0 ||
            materialQuality > 3)
        {
            return;
        }

        SceneOptimize sceneOptimizer = GetSceneOptimizer();
        if (null == sceneOptimizer)
        {
            return;
        }
        sceneOptimizer.UpdatePlanarReflectionShow(materialQuality);
    }
}
