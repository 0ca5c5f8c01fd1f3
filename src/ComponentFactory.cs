using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Attaches ComponentBase parts to GameObjects and calls their life cycle as the engine does.
/// </summary>
public class ComponentFactory
{
    public static readonly ComponentFactory Inst = new ComponentFactory();

    private readonly Dictionary<GameObject, List<ComponentBase>> m_CompDict = new Dictionary<GameObject, List<ComponentBase>>();

    public void AddComponent(GameObject go, ComponentBase comp)
    {
        List<ComponentBase> list = null;
        if (!m_CompDict.TryGetValue(go, out list))
        {
            list = new List<ComponentBase>();
            m_CompDict[go] = list;
        }
        list.Add(comp);
        comp.Awake();
        if (go.activeSelf)
        {
            comp.OnEnable();
        }
    }

    /// <summary>
    /// With bReuse the component of that type already on go is returned; otherwise, or when there is
    /// none, a new one is created, bound and added.
    /// </summary>
    public ComponentBase CheckAndCreateComponent(GameObject go, Type type, bool bReuse, object param)
    {
        if (bReuse)
        {
            var old = GetComponent(go, type);
            if (null != old)
            {
                return old;
            }
        }
        var comp = (ComponentBase)Activator.CreateInstance(type);
        comp.ProcessInit(go);
        AddComponent(go, comp);
        return comp;
    }

    public void RemoveComponent(ComponentBase comp)
    {
        List<ComponentBase> list = null;
        if (null != comp && m_CompDict.TryGetValue(comp.gameObject, out list) && list.Remove(comp))
        {
            if (list.Count == 0)
            {
                m_CompDict.Remove(comp.gameObject);
            }
            comp.OnDestroy();
        }
    }

    public T GetComponent<T>(GameObject go) where T : ComponentBase
    {
        return (T)GetComponent(go, typeof(T));
    }

    private ComponentBase GetComponent(GameObject go, Type type)
    {
        List<ComponentBase> list = null;
        if (null != (object)go && m_CompDict.TryGetValue(go, out list))
        {
            foreach (var comp in list)
            {
                if (type.IsInstanceOfType(comp))
                {
                    return comp;
                }
            }
        }
        return null;
    }
}
