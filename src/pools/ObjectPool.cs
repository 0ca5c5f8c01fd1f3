/*
 * Recycle pushes onto a stack and Get pops the most recently recycled object, building a new one
 * only when the stack is empty; the optional callbacks run on every hand-out and every return.
 */
using System;
using System.Collections.Generic;

namespace pools
{
    /// <summary>
    /// Keeps recycled objects for reuse; Get hands out a kept one or a new one.
    /// </summary>
    public class ObjectPool<T> where T : new()
    {
        private readonly Stack<T> m_Stack = new Stack<T>();
        private readonly Action<T> m_ActionOnGet;
        private readonly Action<T> m_ActionOnRecycle;

        public ObjectPool(Action<T> actionOnGet, Action<T> actionOnRecycle)
        {
            m_ActionOnGet = actionOnGet;
            m_ActionOnRecycle = actionOnRecycle;
        }

        public T Get()
        {
            // On an empty stack a new T is made, and it still goes through the get callback.
            T element = m_Stack.Count > 0 ? m_Stack.Pop() : new T();
            if (null != m_ActionOnGet)
            {
                m_ActionOnGet(element);
            }
            return element;
        }

        public void Recycle(T element)
        {
            if (null != m_ActionOnRecycle)
            {
                m_ActionOnRecycle(element);
            }
            m_Stack.Push(element);
        }
    }
}
