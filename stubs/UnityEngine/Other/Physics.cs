// Stand-in for Unity's physics (engine API): colliders and bodies keep their settings; raycasts hit box and sphere colliders; nothing is simulated.
namespace UnityEngine
{
    public partial struct RaycastHit
    {
        public Vector3 point;
        public Vector3 normal;
        public float distance;
        public Collider collider;
    }

    // Raycast hits enabled box and sphere colliders on the mask's layers.
    public partial class Physics
    {
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = new RaycastHit { distance = float.PositiveInfinity };
            var dir = direction.normalized;
            foreach (var c in Object.FindObjectsOfType<Collider>())
            {
                if (!c.enabled || !c.gameObject.activeInHierarchy || (layerMask & (1 << c.gameObject.layer)) == 0) continue;
                Vector3 point, normal;
                if (!Hit(c, origin, dir, out point, out normal)) continue;
                float d = Vector3.Distance(origin, point);
                if (d <= maxDistance && d < hitInfo.distance) hitInfo = new RaycastHit { point = point, normal = normal, distance = d, collider = c };
            }
            return hitInfo.collider != null;
        }

        static bool Hit(Collider c, Vector3 origin, Vector3 dir, out Vector3 point, out Vector3 normal)
        {
            point = normal = Vector3.zero;
            var t = c.transform;
            var sphere = c as SphereCollider;
            if (sphere != null)
            {
                var s = t.lossyScale;
                float r = sphere.radius * Mathf.Max(Mathf.Abs(s.x), Mathf.Max(Mathf.Abs(s.y), Mathf.Abs(s.z)));
                var oc = origin - t.TransformPoint(sphere.center);
                float b = Vector3.Dot(oc, dir), disc = b * b - (oc.sqrMagnitude - r * r);
                if (disc < 0f) return false;
                float k = -b - Mathf.Sqrt(disc);
                // When the origin lies inside the sphere the first root is negative, so the exit
                // point is taken and the sphere counts as hit; Unity's Raycast does not report a
                // collider the ray starts inside. A box with the origin inside is still rejected
                // by the near < 0 check further down.
                if (k < 0f) k = -b + Mathf.Sqrt(disc);
                if (k < 0f) return false;
                point = origin + dir * k;
                normal = (point - t.TransformPoint(sphere.center)).normalized;
                return true;
            }
            var box = c as BoxCollider;
            // Any collider that is neither a sphere nor a box returns false here, so capsule, mesh
            // and character-controller colliders are never hit, unlike Unity's Raycast, which
            // tests them as well.
            if (box == null) return false;
            Vector3 o = t.InverseTransformPoint(origin) - box.center, d = t.InverseTransformPoint(origin + dir) - box.center - o;
            Vector3 half = box.size * 0.5f;
            float near = float.NegativeInfinity, far = float.PositiveInfinity; int axis = -1;
            for (int i = 0; i < 3; i++)
            {
                if (Mathf.Abs(d[i]) < 1e-9f) { if (o[i] < -half[i] || o[i] > half[i]) return false; continue; }
                float a = (-half[i] - o[i]) / d[i], z = (half[i] - o[i]) / d[i];
                if (a > z) { float tmp = a; a = z; z = tmp; }
                if (a > near) { near = a; axis = i; }
                far = Mathf.Min(far, z);
            }
            if (near > far || far < 0f || axis < 0 || near < 0f) return false;
            var n = Vector3.zero; n[axis] = d[axis] > 0f ? -1f : 1f;
            point = t.TransformPoint(o + d * near + box.center);
            normal = t.TransformDirection(n).normalized;
            return true;
        }
    }

    public partial class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
    }

    public partial class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
    }

    public partial class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
    }

    public partial class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public int direction { get; set; } = 1;
    }

    public partial class MeshCollider : Collider
    {
        public Mesh sharedMesh { get; set; }
        public bool convex { get; set; }
    }

    public partial class CharacterController : Collider
    {
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public Vector3 center { get; set; }
    }

    public partial class Rigidbody : Component
    {
        public bool isKinematic { get; set; }
        public bool useGravity { get; set; } = true;
        public float mass { get; set; } = 1f;
        public Vector3 velocity { get; set; }
    }

    public partial class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }
    }
}
