// Stand-in for the Unity engine's UnityEngine.Object: names, copies and destroys scene objects.
// A destroyed object compares equal to null, as in the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private string m_Name = string.Empty;
        internal bool m_Destroyed;

        public virtual string name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null) || a.m_Destroyed;
            bool bNull = ReferenceEquals(b, null) || b.m_Destroyed;
            if (aNull || bNull)
            {
                return aNull && bNull;
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object o)
        {
            return o != null;
        }

        public override bool Equals(object other)
        {
            return ReferenceEquals(this, other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>Copies a game object with its whole tree and components, named as the engine
        /// names copies; references inside the tree point at the copies.</summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            GameObject go = original as GameObject ?? (original as Component).gameObject;
            var map = new Dictionary<Object, Object>();
            CopyTree(go, map).name = go.name + "(Clone)";
            foreach (var pair in map)
            {
                if (pair.Value is Component)
                {
                    Remap((Component)pair.Value, map);
                }
            }
            return (T)map[original];
        }

        private static GameObject CopyTree(GameObject go, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(go.name);
            copy.m_Active = go.m_Active;
            map[go] = copy;
            map[go.transform] = copy.transform;
            copy.transform.localPosition = go.transform.localPosition;
            foreach (var comp in go.m_Components)
            {
                if (comp is Transform)
                {
                    continue;
                }
                // Copies every field, private and unserialized ones too, and runs no Awake; Unity
                // builds the copy from serialized fields only.
                var c = (Component)comp.MemberwiseClone();
                c.m_GameObject = copy;
                copy.m_Components.Add(c);
                map[comp] = c;
            }
            foreach (var child in go.transform.m_Children)
            {
                CopyTree(child.gameObject, map).transform.SetParent(copy.transform);
            }
            return copy;
        }

        private static void Remap(Component c, Dictionary<Object, Object> map)
        {
            for (var t = c.GetType(); t != typeof(Component); t = t.BaseType)
            {
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var v = f.GetValue(c);
                    Object mapped;
                    if (v is Object && map.TryGetValue((Object)v, out mapped))
                    {
                        f.SetValue(c, mapped);
                    }
                    else if (v is IList && v.GetType().IsGenericType)
                    {
                        var list = (IList)Activator.CreateInstance(v.GetType());
                        foreach (var item in (IList)v)
                        {
                            list.Add(item is Object && map.TryGetValue((Object)item, out mapped) ? mapped : item);
                        }
                        f.SetValue(c, list);
                    }
                }
            }
        }

        public static void Destroy(Object obj)
        {
            if (obj == null)
            {
                return;
            }
            // Takes effect at once and detaches the object; Unity destroys at the end of the
            // frame.
            var go = obj as GameObject;
            if (null != (object)go)
            {
                go.transform.SetParent(null);
                go.DestroyTree();
            }
            else
            {
                // A Transform is removed like any other component here; Unity refuses to destroy
                // one.
                obj.m_Destroyed = true;
                var comp = obj as Component;
                if (null != (object)comp)
                {
                    comp.gameObject.m_Components.Remove(comp);
                }
            }
        }

        /// <summary>
        /// Does nothing; Unity keeps the object across scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }
}
