// Stand-in for Dynamic Bone's DynamicBoneCollider: a sphere or capsule that pushes bone particles out (or keeps them in).
using UnityEngine;

public class DynamicBoneCollider : MonoBehaviour
{
    public enum Direction { X, Y, Z }
    public enum Bound { Outside, Inside }

    public Vector3 m_Center = Vector3.zero;
    public float m_Radius = 0.5f;
    public float m_Height;
    public Direction m_Direction = Direction.X;
    public Bound m_Bound = Bound.Outside;

    void OnValidate()
    {
        m_Radius = Mathf.Max(m_Radius, 0);
        m_Height = Mathf.Max(m_Height, 0);
    }

    public void Collide(ref Vector3 particlePosition, float particleRadius)
    {
        float scale = Mathf.Abs(transform.lossyScale.x);
        float radius = m_Radius * scale;
        float h = m_Height * 0.5f - m_Radius;
        if (h <= 0)
        {
            CollideSphere(ref particlePosition, particleRadius, transform.TransformPoint(m_Center), radius);
            return;
        }
        Vector3 axis = m_Direction == Direction.X ? Vector3.right : m_Direction == Direction.Y ? Vector3.up : Vector3.forward;
        Vector3 c0 = transform.TransformPoint(m_Center - axis * h);
        Vector3 c1 = transform.TransformPoint(m_Center + axis * h);
        Vector3 seg = c1 - c0;
        float t = Mathf.Clamp01(Vector3.Dot(particlePosition - c0, seg) / seg.sqrMagnitude);
        CollideSphere(ref particlePosition, particleRadius, c0 + seg * t, radius);
    }

    void CollideSphere(ref Vector3 p, float particleRadius, Vector3 center, float radius)
    {
        Vector3 d = p - center;
        float len = d.magnitude;
        if (m_Bound == Bound.Outside)
        {
            float r = radius + particleRadius;
            if (len < r && len > 0) p = center + d * (r / len);
        }
        else
        {
            float r = radius - particleRadius;
            if (len > r && len > 0) p = center + d * (r / len);
        }
    }
}
