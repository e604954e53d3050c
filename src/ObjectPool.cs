/*
 * Reuses instances through a stack: Get pops a released instance or creates a new one, and Release
 * runs a reset callback and pushes the instance back.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Collections.Generic;

internal class ObjectPool<T> where T : new()
{
    private readonly System.Collections.Generic.Stack<T> m_Stack = new System.Collections.Generic.Stack<T>();
    private readonly UnityAction<T> m_ActionOnRelease;
    private int newCount;
    public ObjectPool(UnityAction<T> actionOnRelease)
    {
        m_ActionOnRelease = actionOnRelease;
    }

    public T Get()
    {
        newCount += 1;
        T element;
        // An empty stack means nothing has been released yet, so a fresh instance is built with
        // the parameterless constructor.
        if (m_Stack.Count == 0)
        {
            element = new T();
        }
        else
        {
            element = m_Stack.Pop();
        }
        return element;
    }

    public void Release(T element)
    {
        // Compares only with the most recently released element.
        if (m_Stack.Count > 0 && object.ReferenceEquals(m_Stack.Peek(), element))
            Debug.LogError("Internal error. Trying to destroy object that is already released to pool.");
        // The reset runs before pushing, so the next Get receives the reset state.
        if (m_ActionOnRelease != null)
            m_ActionOnRelease(element);
        m_Stack.Push(element);
        newCount -= 1;
    }
}
