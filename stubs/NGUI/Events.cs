// Stand-ins for NGUI's event plumbing: EventDelegate lists on buttons and UIEventListener's click
// callback, which a click delivered by SendMessage("OnClick") reaches.
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();

    private readonly Callback m_Callback;

    public EventDelegate(Callback call)
    {
        m_Callback = call;
    }

    public static void Execute(List<EventDelegate> list)
    {
        foreach (var del in list.ToArray())
        {
            del.m_Callback();
        }
    }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);

    public VoidDelegate onClick;

    public static UIEventListener Get(GameObject go)
    {
        return NGUITools.GetAndAddComponent<UIEventListener>(go);
    }

    private void OnClick()
    {
        if (null != onClick)
        {
            onClick(gameObject);
        }
    }
}
