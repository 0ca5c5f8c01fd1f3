// Stand-in for the Unity engine's GameObject: a named, active or hidden node that holds
// components and a transform.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal bool m_Active = true;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            var tr = new Transform();
            tr.m_GameObject = this;
            m_Components.Add(tr);
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public Transform transform
        {
            get { return (Transform)m_Components[0]; }
        }

        public bool activeSelf
        {
            get { return m_Active; }
        }

        public void SetActive(bool value)
        {
            // Only sets the flag; Unity also runs OnEnable or OnDisable on the components.
            m_Active = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            // No Awake runs here, unlike Unity's AddComponent.
            var c = new T();
            c.m_GameObject = this;
            m_Components.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (var c in m_Components)
            {
                if (c is T)
                {
                    return c as T;
                }
            }
            return null;
        }

        /// <summary>The components of type T on this object and on its whole tree.</summary>
        public T[] GetComponentsInChildren<T>() where T : class
        {
            var ret = new List<T>();
            // Collects from inactive objects too; Unity's overload without arguments skips them.
            Collect(this, ret);
            return ret.ToArray();
        }

        private static void Collect<T>(GameObject go, List<T> ret) where T : class
        {
            foreach (var c in go.m_Components)
            {
                if (c is T)
                {
                    ret.Add(c as T);
                }
            }
            foreach (var child in go.transform.m_Children)
            {
                Collect(child.gameObject, ret);
            }
        }

        /// <summary>Calls the named method, with no arguments, on each component that has it.</summary>
        public void SendMessage(string methodName)
        {
            foreach (var c in m_Components.ToArray())
            {
                var m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                // A missing receiver is ignored; Unity logs an error by default.
                if (null != m)
                {
                    m.Invoke(c, null);
                }
            }
        }

        internal void DestroyTree()
        {
            m_Destroyed = true;
            foreach (var c in m_Components)
            {
                c.m_Destroyed = true;
            }
            foreach (var child in transform.m_Children.ToArray())
            {
                child.gameObject.DestroyTree();
            }
        }
    }
}
