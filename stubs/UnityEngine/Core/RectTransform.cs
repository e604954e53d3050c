// Stand-in for Unity's RectTransform (engine API): anchors, pivot and size, with rect computed from the parent rect.
namespace UnityEngine
{
    public sealed partial class RectTransform : Transform
    {
        public enum Axis { Horizontal = 0, Vertical = 1 }
        public enum Edge { Left = 0, Right = 1, Top = 2, Bottom = 3 }

        Vector2 m_anchorMin = new Vector2(0.5f, 0.5f), m_anchorMax = new Vector2(0.5f, 0.5f), m_pivot = new Vector2(0.5f, 0.5f);
        Vector2 m_anchoredPosition, m_sizeDelta = new Vector2(100f, 100f);

        internal override void CopyLocal(Transform t)
        {
            base.CopyLocal(t);
            if (t is RectTransform r) { r.m_anchorMin = m_anchorMin; r.m_anchorMax = m_anchorMax; r.m_pivot = m_pivot; r.m_anchoredPosition = m_anchoredPosition; r.m_sizeDelta = m_sizeDelta; }
        }

        public Vector2 anchorMin { get { return m_anchorMin; } set { m_anchorMin = value; hasChanged = true; } }
        public Vector2 anchorMax { get { return m_anchorMax; } set { m_anchorMax = value; hasChanged = true; } }
        public Vector2 pivot { get { return m_pivot; } set { m_pivot = value; hasChanged = true; } }
        public Vector2 sizeDelta { get { return m_sizeDelta; } set { m_sizeDelta = value; hasChanged = true; } }
        public Vector2 anchoredPosition { get { return m_anchoredPosition; } set { m_anchoredPosition = value; hasChanged = true; } }
        public Vector3 anchoredPosition3D
        {
            get { return new Vector3(m_anchoredPosition.x, m_anchoredPosition.y, m_localPosition.z); }
            set { anchoredPosition = new Vector2(value.x, value.y); m_localPosition.z = value.z; }
        }

        Rect ParentRect { get { var p = m_parent as RectTransform; return (object)p != null ? p.rect : new Rect(0, 0, 0, 0); } }
        Vector2 AnchorReference()
        {
            var pr = ParentRect;
            var a = new Vector2(m_anchorMin.x + (m_anchorMax.x - m_anchorMin.x) * m_pivot.x, m_anchorMin.y + (m_anchorMax.y - m_anchorMin.y) * m_pivot.y);
            return pr.min + Vector2.Scale(pr.size, a);
        }
        public override Vector3 localPosition
        {
            get { var a = AnchorReference(); return new Vector3(a.x + m_anchoredPosition.x, a.y + m_anchoredPosition.y, m_localPosition.z); }
            set { var a = AnchorReference(); m_anchoredPosition = new Vector2(value.x - a.x, value.y - a.y); m_localPosition = value; hasChanged = true; }
        }

        public Rect rect
        {
            get
            {
                var ps = ParentRect.size;
                var size = Vector2.Scale(ps, m_anchorMax - m_anchorMin) + m_sizeDelta;
                return new Rect(-m_pivot.x * size.x, -m_pivot.y * size.y, size.x, size.y);
            }
        }
        public Vector2 offsetMin
        {
            get { return m_anchoredPosition - Vector2.Scale(m_sizeDelta, m_pivot); }
            set
            {
                var o = value - offsetMin;
                sizeDelta = m_sizeDelta - o;
                anchoredPosition = m_anchoredPosition + Vector2.Scale(o, Vector2.one - m_pivot);
            }
        }
        public Vector2 offsetMax
        {
            get { return m_anchoredPosition + Vector2.Scale(m_sizeDelta, Vector2.one - m_pivot); }
            set
            {
                var o = value - offsetMax;
                sizeDelta = m_sizeDelta + o;
                anchoredPosition = m_anchoredPosition + Vector2.Scale(o, m_pivot);
            }
        }

        public void SetSizeWithCurrentAnchors(Axis axis, float size)
        {
            int i = (int)axis; var ps = ParentRect.size; var d = m_sizeDelta;
            d[i] = size - ps[i] * (m_anchorMax[i] - m_anchorMin[i]);
            sizeDelta = d;
        }
        public void SetInsetAndSizeFromParentEdge(Edge edge, float inset, float size)
        {
            int i = edge == Edge.Top || edge == Edge.Bottom ? 1 : 0;
            bool end = edge == Edge.Top || edge == Edge.Right;
            float a = end ? 1f : 0f;
            var amin = m_anchorMin; amin[i] = a; var amax = m_anchorMax; amax[i] = a;
            anchorMin = amin; anchorMax = amax;
            var sd = m_sizeDelta; sd[i] = size; sizeDelta = sd;
            var ap = m_anchoredPosition; ap[i] = end ? -inset - size * (1f - m_pivot[i]) : inset + size * m_pivot[i];
            anchoredPosition = ap;
        }
        public void GetLocalCorners(Vector3[] corners)
        {
            if (corners == null || corners.Length < 4) { Debug.LogError("Calling GetLocalCorners with an array that is null or has less than 4 elements."); return; }
            var r = rect;
            corners[0] = new Vector3(r.xMin, r.yMin, 0); corners[1] = new Vector3(r.xMin, r.yMax, 0);
            corners[2] = new Vector3(r.xMax, r.yMax, 0); corners[3] = new Vector3(r.xMax, r.yMin, 0);
        }
        public void GetWorldCorners(Vector3[] corners)
        {
            GetLocalCorners(corners);
            if (corners == null || corners.Length < 4) return;
            var m = localToWorldMatrix;
            for (int i = 0; i < 4; i++) corners[i] = m.MultiplyPoint3x4(corners[i]);
        }
    }
}
