// Stand-in for the Unity engine's Transform: the parent and children of a GameObject and its
// position.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal readonly List<Transform> m_Children = new List<Transform>();
        private Transform m_Parent;

        public Vector3 position;
        public Vector3 localPosition;

        public Transform parent
        {
            get { return m_Parent; }
            set { SetParent(value); }
        }

        public int childCount
        {
            get { return m_Children.Count; }
        }

        public void SetParent(Transform p)
        {
            if (null != (object)m_Parent)
            {
                m_Parent.m_Children.Remove(this);
            }
            m_Parent = p;
            if (null != (object)p)
            {
                p.m_Children.Add(this);
            }
        }

        public Transform GetChild(int index)
        {
            return m_Children[index];
        }

        /// <summary>Finds a child by name, or by a path of names split by '/'; null when absent.</summary>
        public Transform Find(string n)
        {
            Transform cur = this;
            foreach (var part in n.Split('/'))
            {
                cur = cur.m_Children.Find(c => c.name == part);
                if (null == (object)cur)
                {
                    return null;
                }
            }
            return cur;
        }
    }
}
