// Stand-in for Unity's Transform (engine API): a real hierarchy with local TRS and matrix maths.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum Space { World = 0, Self = 1 }

    public partial class Transform : Component, IEnumerable
    {
        internal Transform m_parent;
        internal readonly List<Transform> m_children = new List<Transform>();
        internal Vector3 m_localPosition;
        internal Quaternion m_localRotation = Quaternion.identity;
        internal Vector3 m_localScale = Vector3.one;

        internal void CopyTo(Transform t)
        {
            t.m_parent = m_parent; t.m_children.AddRange(m_children);
            foreach (var c in m_children) c.m_parent = t;
            CopyLocal(t);
            if ((object)m_parent != null) m_parent.m_children[m_parent.m_children.IndexOf(this)] = t;
        }
        internal virtual void CopyLocal(Transform t) { t.m_localPosition = m_localPosition; t.m_localRotation = m_localRotation; t.m_localScale = m_localScale; }

        public bool hasChanged { get; set; }
        public virtual Vector3 localPosition { get { return m_localPosition; } set { m_localPosition = value; hasChanged = true; } }
        public Quaternion localRotation { get { return m_localRotation; } set { m_localRotation = value; hasChanged = true; } }
        public Vector3 localScale { get { return m_localScale; } set { m_localScale = value; hasChanged = true; } }
        public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }

        public Vector3 position
        {
            get { return (object)m_parent == null ? localPosition : m_parent.localToWorldMatrix.MultiplyPoint3x4(localPosition); }
            set { localPosition = (object)m_parent == null ? value : m_parent.worldToLocalMatrix.MultiplyPoint3x4(value); }
        }
        public Quaternion rotation
        {
            get { return (object)m_parent == null ? m_localRotation : m_parent.rotation * m_localRotation; }
            set { localRotation = (object)m_parent == null ? value : Quaternion.Inverse(m_parent.rotation) * value; }
        }
        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        /// <summary>
        /// Multiplies scales component by component and ignores the parent's rotation, so a rotated
        /// parent with non-uniform scale gives a different result here than in Unity, which derives
        /// lossy scale from the world matrix.
        /// </summary>
        public Vector3 lossyScale => (object)m_parent == null ? m_localScale : Vector3.Scale(m_parent.lossyScale, m_localScale);
        public Matrix4x4 localToWorldMatrix
        {
            get
            {
                var m = Matrix4x4.TRS(localPosition, m_localRotation, m_localScale);
                return (object)m_parent == null ? m : m_parent.localToWorldMatrix * m;
            }
        }
        public Matrix4x4 worldToLocalMatrix => localToWorldMatrix.inverse;
        public void SetPositionAndRotation(Vector3 position, Quaternion rotation) { this.position = position; this.rotation = rotation; }

        public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation(value); } }
        public Vector3 right { get { return rotation * Vector3.right; } set { rotation = Quaternion.FromToRotation(Vector3.right, value); } }
        public Vector3 up { get { return rotation * Vector3.up; } set { rotation = Quaternion.FromToRotation(Vector3.up, value); } }

        public Vector3 TransformPoint(Vector3 p) { return localToWorldMatrix.MultiplyPoint3x4(p); }
        public Vector3 TransformPoint(float x, float y, float z) { return TransformPoint(new Vector3(x, y, z)); }
        public Vector3 InverseTransformPoint(Vector3 p) { return worldToLocalMatrix.MultiplyPoint3x4(p); }
        public Vector3 InverseTransformPoint(float x, float y, float z) { return InverseTransformPoint(new Vector3(x, y, z)); }
        public Vector3 TransformDirection(Vector3 d) { return rotation * d; }
        public Vector3 TransformDirection(float x, float y, float z) { return TransformDirection(new Vector3(x, y, z)); }
        public Vector3 InverseTransformDirection(Vector3 d) { return Quaternion.Inverse(rotation) * d; }
        public Vector3 InverseTransformDirection(float x, float y, float z) { return InverseTransformDirection(new Vector3(x, y, z)); }
        public Vector3 TransformVector(Vector3 v) { return localToWorldMatrix.MultiplyVector(v); }
        public Vector3 InverseTransformVector(Vector3 v) { return worldToLocalMatrix.MultiplyVector(v); }

        public void LookAt(Transform target) { LookAt(target.position, Vector3.up); }
        public void LookAt(Transform target, Vector3 worldUp) { LookAt(target.position, worldUp); }
        public void LookAt(Vector3 worldPosition) { LookAt(worldPosition, Vector3.up); }
        public void LookAt(Vector3 worldPosition, Vector3 worldUp)
        {
            var d = worldPosition - position;
            if (d.sqrMagnitude > 1e-12f) rotation = Quaternion.LookRotation(d, worldUp);
        }
        public void Rotate(Vector3 eulers) { Rotate(eulers, Space.Self); }
        public void Rotate(Vector3 eulers, Space relativeTo)
        {
            var q = Quaternion.Euler(eulers);
            if (relativeTo == Space.Self) localRotation = m_localRotation * q; else rotation = q * rotation;
        }
        public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z), Space.Self); }
        public void Rotate(float x, float y, float z, Space relativeTo) { Rotate(new Vector3(x, y, z), relativeTo); }
        public void Rotate(Vector3 axis, float angle) { Rotate(axis, angle, Space.Self); }
        public void Rotate(Vector3 axis, float angle, Space relativeTo)
        {
            var q = Quaternion.AngleAxis(angle, axis);
            if (relativeTo == Space.Self) localRotation = m_localRotation * q; else rotation = q * rotation;
        }
        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            var q = Quaternion.AngleAxis(angle, axis);
            position = point + q * (position - point);
            rotation = q * rotation;
        }
        public void Translate(Vector3 translation) { Translate(translation, Space.Self); }
        public void Translate(Vector3 translation, Space relativeTo) { position = position + (relativeTo == Space.Self ? TransformDirection(translation) : translation); }
        public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z), Space.Self); }
        public void Translate(float x, float y, float z, Space relativeTo) { Translate(new Vector3(x, y, z), relativeTo); }
        public void Translate(Vector3 translation, Transform relativeTo) { position = position + ((object)relativeTo != null ? relativeTo.TransformDirection(translation) : translation); }

        // ---- hierarchy ----
        public Transform parent { get { return m_parent; } set { SetParent(value, true); } }
        public void SetParent(Transform p) { SetParent(p, true); }
        public void SetParent(Transform p, bool worldPositionStays) { SetParentInternal(p, worldPositionStays, true); }

        internal void SetParentInternal(Transform p, bool worldPositionStays, bool notify)
        {
            if ((object)p == m_parent && (object)p != null) return;
            if ((object)p != null && p.IsChildOf(this)) { Debug.LogError("Cannot set the parent to a child of itself."); return; }
            var go = gameObject;
            bool wasActive = notify && go.activeInHierarchy;
            Vector3 wp = default(Vector3), ws = default(Vector3); Quaternion wr = default(Quaternion);
            if (worldPositionStays) { wp = position; wr = rotation; ws = lossyScale; }
            var scene = root.gameObject.m_scene;
            if ((object)m_parent != null) m_parent.m_children.Remove(this);
            else if (go.m_scene != null) { go.m_scene.roots.Remove(go); go.m_scene = null; }
            m_parent = p;
            if ((object)p != null) p.m_children.Add(this);
            else if (scene != null) { go.m_scene = scene; scene.roots.Add(go); }
            if (worldPositionStays)
            {
                position = wp; rotation = wr;
                var ps = (object)p == null ? Vector3.one : p.lossyScale;
                localScale = new Vector3(ps.x != 0 ? ws.x / ps.x : ws.x, ps.y != 0 ? ws.y / ps.y : ws.y, ps.z != 0 ? ws.z / ps.z : ws.z);
            }
            OnParentChanged();
            hasChanged = true;
            if (!notify) return;
            bool isActive = go.activeInHierarchy;
            if (wasActive && !isActive) EngineHost.Deactivate(go);
            else if (!wasActive && isActive) EngineHost.Activate(go);
        }
        internal virtual void OnParentChanged() { }

        public int childCount => m_children.Count;
        public Transform GetChild(int index) { return m_children[index]; }
        public Transform root { get { var t = this; while ((object)t.m_parent != null) t = t.m_parent; return t; } }
        public bool IsChildOf(Transform parent)
        {
            for (var t = this; (object)t != null; t = t.m_parent) if ((object)t == parent) return true;
            return false;
        }
        public Transform Find(string n)
        {
            var t = this;
            foreach (var part in n.Split('/'))
            {
                if (part.Length == 0) continue;
                Transform hit = null;
                foreach (var c in t.m_children) if (c.name == part) { hit = c; break; }
                if ((object)hit == null) return null;
                t = hit;
            }
            return t;
        }
        public Transform FindChild(string n) { return Find(n); }
        public void DetachChildren() { foreach (var c in m_children.ToArray()) c.SetParent(null, true); }

        public int GetSiblingIndex()
        {
            if ((object)m_parent != null) return m_parent.m_children.IndexOf(this);
            var s = gameObject.m_scene; return s == null ? 0 : s.roots.IndexOf(gameObject);
        }
        public void SetSiblingIndex(int index)
        {
            if ((object)m_parent != null) Move(m_parent.m_children, this, index);
            else if (gameObject.m_scene != null) Move(gameObject.m_scene.roots, gameObject, index);
        }
        static void Move<T>(List<T> l, T item, int index)
        {
            l.Remove(item);
            if (index < 0) index = 0;
            if (index > l.Count) index = l.Count;
            l.Insert(index, item);
        }
        public void SetAsFirstSibling() { SetSiblingIndex(0); }
        public void SetAsLastSibling() { SetSiblingIndex(int.MaxValue); }

        /// <summary>
        /// Enumerates a copy of the child list, so reparenting children inside a foreach still
        /// visits every original child; Unity's enumerator reads the live child list by index and
        /// can skip children in that case.
        /// </summary>
        public IEnumerator GetEnumerator() { return m_children.ToArray().GetEnumerator(); }
    }
}
