/*
 * Renders a sprite through a MeshFilter and MeshRenderer using the sprite's own outline geometry
 * instead of a quad. All instances share one material built from the UI/SpriteMesh shader. Each
 * renderer gets its sprite texture through a MaterialPropertyBlock, so the shared material is
 * never changed per object. Setting sprite reapplies the texture and rebuilds the mesh, and gizmos
 * draw the mesh's triangles as a wireframe.
 */
using UnityEngine;

/// <summary>
/// Sprite 的 Mesh 版本，提供更多的渲染功能。<br>
/// 要实现Mesh的多样性 请修改GenerateFilter方法生成相应的Mesh
/// </summary>
[ExecuteInEditMode]
[RequireComponent(typeof(MeshFilter))]
[RequireComponent(typeof(MeshRenderer))]
public class MeshSprite : MonoBehaviour
{
    [SerializeField]
    private Sprite m_sprite;

    public Sprite sprite
    {
        get { return m_sprite; }
        set
        {
            m_sprite = value;
            SetMainTexture();
            GenerateFilter();
        }
    }

    private MeshFilter meshFilter;
    private MeshRenderer meshRenderer;
    private Mesh m_mesh;
    /// <summary>
    /// 静态的  共享的 用于mesh的材质
    /// </summary>
    static private Material m_material;
    /// <summary>
    /// The material is created lazily on first use and kept in a static field, so every MeshSprite
    /// shares it.
    /// </summary>
    private Material material
    {
        get
        {
            if (null == m_material)
            {
                m_material = new Material(Shader.Find("UI/SpriteMesh"));
            }
            return m_material;
        }
    }
    private void Awake()
    {
        meshFilter = GetComponent<MeshFilter>();
        meshRenderer = GetComponent<MeshRenderer>();
        meshRenderer.sharedMaterial = material;
        if (null != m_sprite)
        {
            SetMainTexture();
            GenerateFilter();
        }
    }

    private void OnDestroy()
    {
        if (null == m_mesh) return;
        if (Application.isPlaying) Destroy(m_mesh); else DestroyImmediate(m_mesh);
    }

    private void SetMainTexture()
    {
        // Fetches the renderer itself rather than relying on the field cached in Awake.
        meshRenderer = GetComponent<MeshRenderer>();
        if (null != m_sprite)
        {
            Texture t = m_sprite.texture;
            MaterialPropertyBlock block = new MaterialPropertyBlock();
            block.SetTexture("_MainTex", t);

            meshRenderer.SetPropertyBlock(block);
        }
        else
        {
            // With no sprite the block is cleared, so the renderer falls back to the shared
            // material's own properties.
            meshRenderer.SetPropertyBlock(null);
        }
    }

    public void GenerateFilter()
    {
        if (null == m_sprite) return;

        // One mesh per instance is built once and cleared on later calls. The sprite's 2D vertices
        // are copied with z = 0, and its ushort triangle indices are widened to int.
        Mesh mesh = m_mesh;
        if (null == mesh) { mesh = new Mesh(); m_mesh = mesh; } else mesh.Clear();

        Vector3[] vertexs = new Vector3[m_sprite.vertices.Length];
        int[] triangles = new int[m_sprite.triangles.Length];
        for (int i = 0; i < vertexs.Length; i++)
        {
            vertexs[i] = m_sprite.vertices[i];
        }
        for (int i = 0; i < triangles.Length; i++)
        {
            triangles[i] = (int)m_sprite.triangles[i];
        }

        // Vertices are assigned before triangles because Unity rejects triangle indices that point
        // past the current vertex array.
        mesh.vertices = vertexs;
        mesh.triangles = triangles;
        mesh.uv = m_sprite.uv;

        meshFilter.mesh = mesh;
    }

    #region 绘制网格 缩小Mesh的尺寸 编辑器使用
    private void OnDrawGizmos()
    {
        Gizmos.color = Color.gray;
        DrawMesh();
    }
    private void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.green;
        DrawMesh();
    }

    private void DrawMesh()
    {
        // meshFilter is assigned only in Awake, so nothing is drawn before it has run.
        if (null == meshFilter) return;
        Mesh mesh = meshFilter.sharedMesh;
        if (null == mesh) return;

        int[] triangles = mesh.triangles;
        for (int i = 0; i < triangles.Length; i += 3)
        {
            // Draw three lines for each triangle
            Gizmos.DrawLine(convert2World(mesh.vertices[triangles[i]]), convert2World(mesh.vertices[triangles[i + 1]]));
            Gizmos.DrawLine(convert2World(mesh.vertices[triangles[i]]), convert2World(mesh.vertices[triangles[i + 2]]));
            Gizmos.DrawLine(convert2World(mesh.vertices[triangles[i + 1]]), convert2World(mesh.vertices[triangles[i + 2]]));
        }
    }

    private Vector3 convert2World(Vector3 src)
    {
        return transform.TransformPoint(src);
    }
    #endregion
}
