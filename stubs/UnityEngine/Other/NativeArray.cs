// Stand-in for Unity.Collections' NativeArray (engine API): a managed array with Unity's surface.
using System;

namespace Unity.Collections
{
    public enum Allocator { Invalid, None, Temp, TempJob, Persistent }

    public partial struct NativeArray<T> : IDisposable where T : struct
    {
        T[] m_data;
        /// <summary>
        /// The allocator is ignored and a managed array is used; Unity allocates native memory
        /// according to it.
        /// </summary>
        public NativeArray(int length, Allocator allocator) { m_data = new T[length]; }
        public NativeArray(T[] array, Allocator allocator) { m_data = (T[])array.Clone(); }
        public int Length => m_data != null ? m_data.Length : 0;
        public bool IsCreated => m_data != null;
        public T this[int index] { get { return m_data[index]; } set { m_data[index] = value; } }
        public T[] ToArray() { return (T[])m_data.Clone(); }
        public void CopyFrom(T[] array) { if (array.Length != Length) throw new ArgumentException("source and destination length must be the same"); Array.Copy(array, m_data, Length); }
        public void Dispose() { m_data = null; }
    }
}
