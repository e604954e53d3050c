/*
 * Draws one mesh many times with GPU instancing, giving each instance its own lightmap scale and
 * offset. Init keeps only the renderers flagged visible and records their world matrices and
 * lightmap offsets. It then splits them into batches, each with its own property block. Update
 * submits every batch each frame until the next Init clears and replaces them.
 */
using System.Collections.Generic;
using UnityEngine;

public class GInstancing : MonoBehaviour
{
    public Material material;
    public Texture2D lightmapTexture;
    private MeshFilter meshfilter;
    private List<Matrix4x4> materix = new List<Matrix4x4>();
    private List<Vector4> lightmapOffset = new List<Vector4>();
    /// <summary>
    /// Upper bound on the number of instances in one DrawMeshInstanced call.
    /// </summary>
    private const int MaxInstancesPerDraw = 1023;
    private List<Matrix4x4[]> matrixBatches = new List<Matrix4x4[]>();
    private List<MaterialPropertyBlock> blockBatches = new List<MaterialPropertyBlock>();

    public void Init(List<MeshRenderer> listMeshRenderer, Dictionary<MeshRenderer, bool> dicMeshListStatus)
    {
        materix.Clear();
        lightmapOffset.Clear();
        matrixBatches.Clear();
        blockBatches.Clear();
        meshfilter = null;
        foreach (MeshRenderer one in listMeshRenderer)
        {
            // 没被扫到
            if (!dicMeshListStatus[one])
            {
                continue;
            }
            // The mesh comes from the first visible renderer and is drawn for every instance.
            if (meshfilter == null)
            {
                meshfilter = one.GetComponent<MeshFilter>();
            }
            materix.Add(one.localToWorldMatrix);
            lightmapOffset.Add(one.lightmapScaleOffset);
        }
        // 不需要渲染
        if (meshfilter == null)
        {
            return;
        }
        material.EnableKeyword("LIGHTMAP_ON");
        // Both lists are sliced at the same offsets, so 2500 instances give batches of 1023, 1023
        // and 454, and each block gets the matching lightmap offsets.
        for (int i = 0; i < materix.Count; i += MaxInstancesPerDraw)
        {
            int count = Mathf.Min(MaxInstancesPerDraw, materix.Count - i);
            matrixBatches.Add(materix.GetRange(i, count).ToArray());
            MaterialPropertyBlock batchBlock = new MaterialPropertyBlock();
            batchBlock.SetTexture("unity_Lightmap", lightmapTexture);
            batchBlock.SetVectorArray("_LightmapST", lightmapOffset.GetRange(i, count).ToArray());
            blockBatches.Add(batchBlock);
        }
        material.EnableKeyword("_LightmapST_ON");
    }

    private void OnEnable()
    {
    }

    private void OnDisable()
    {
        // Removes the keyword from the material this component holds, so any other component
        // sharing that material loses it too.
        material.DisableKeyword("_LightmapST_ON");
    }

    private void Update()
    {
        // Null after an Init that found no visible renderer, so nothing is drawn.
        if (meshfilter == null)
        {
            return;
        }
        for (int i = 0; i < matrixBatches.Count; i++)
        {
            Graphics.DrawMeshInstanced(meshfilter.sharedMesh, 0, material, matrixBatches[i], matrixBatches[i].Length, blockBatches[i]);
        }
    }
}
