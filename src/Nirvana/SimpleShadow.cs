/*
 * A blob shadow: each frame it casts down from its object onto the ground layers (GroundMask) and
 * lays a shadow quad there, lifted by Offset along the ground's normal. The quad is ShadowSize
 * under the object and shrinks to nothing at ScaleDistance above the ground; farther up there is
 * no shadow. ShadowMaterial gives the quad its own copy of a material, RawSetShadowMaterial the
 * material itself.
 */
using UnityEngine;

namespace Nirvana
{
    public sealed class SimpleShadow : MonoBehaviour
    {
        [SerializeField]
        private Material shadowMaterial;
        [SerializeField]
        private Vector2 shadowSize = Vector2.one;
        [SerializeField]
        private int groundMask = -1;
        [SerializeField]
        private float offset = 0.02f;
        [SerializeField]
        private float scaleDistance = 5f;

        private static Mesh quad;
        private MeshRenderer shadow;

        public Material ShadowMaterial
        {
            get { return shadowMaterial; }
            set { RawSetShadowMaterial(value == null ? null : new Material(value)); }
        }

        public Vector2 ShadowSize { get { return shadowSize; } set { shadowSize = value; } }
        public int GroundMask { get { return groundMask; } set { groundMask = value; } }
        public float Offset { get { return offset; } set { offset = value; } }
        public float ScaleDistance { get { return scaleDistance; } set { scaleDistance = value; } }

        public void RawSetShadowMaterial(Material material)
        {
            shadowMaterial = material;
            if (shadow != null)
            {
                shadow.sharedMaterial = material;
            }
        }

        private void LateUpdate()
        {
            if (shadow == null)
            {
                shadow = new GameObject(name + " Shadow").AddComponent<MeshRenderer>();
                shadow.sharedMaterial = shadowMaterial;
                if (quad == null)
                {
                    quad = new Mesh { name = "SimpleShadow Quad" };
                    quad.vertices = new[] { new Vector3(-0.5f, 0f, -0.5f), new Vector3(0.5f, 0f, -0.5f), new Vector3(-0.5f, 0f, 0.5f), new Vector3(0.5f, 0f, 0.5f) };
                    quad.uv = new[] { Vector2.zero, Vector2.right, Vector2.up, Vector2.one };
                    quad.triangles = new[] { 0, 2, 1, 2, 3, 1 };
                }
                shadow.gameObject.AddComponent<MeshFilter>().sharedMesh = quad;
            }
            RaycastHit hit;
            bool grounded = Physics.Raycast(transform.position, Vector3.down, out hit, scaleDistance, groundMask) && scaleDistance > 0f;
            shadow.gameObject.SetActive(grounded);
            if (!grounded)
            {
                return;
            }
            float scale = 1f - hit.distance / scaleDistance;
            var t = shadow.transform;
            t.position = hit.point + hit.normal * offset;
            t.rotation = Quaternion.FromToRotation(Vector3.up, hit.normal);
            t.localScale = new Vector3(shadowSize.x * scale, 1f, shadowSize.y * scale);
        }

        private void OnDisable()
        {
            if (shadow != null)
            {
                shadow.gameObject.SetActive(false);
            }
        }

        private void OnDestroy()
        {
            if (shadow != null)
            {
                Destroy(shadow.gameObject);
            }
        }
    }
}
