using System;
using System.Collections.Generic;

/// <summary>
/// The events the client's parts send one another.
/// </summary>
public enum EEventType
{
    Event_NewFirstRedPoint,
    Event_NewFirstRechargeUIModelUpdate,
}

/// <summary>
/// Handlers by event; the server's updates dispatch to them. A handler already registered for an
/// event is not added again.
/// </summary>
public class CEventManager
{
    public static readonly CEventManager Instance = new CEventManager();

    private readonly Dictionary<EEventType, List<Delegate>> m_Handlers = new Dictionary<EEventType, List<Delegate>>();

    public void RegisterEvent(EEventType type, Action handler)
    {
        Add(type, handler);
    }

    public void RegisterEvent<T>(EEventType type, Action<T> handler)
    {
        Add(type, handler);
    }

    public void UnRegisterEvent(EEventType type, Action handler)
    {
        Remove(type, handler);
    }

    public void UnRegisterEvent<T>(EEventType type, Action<T> handler)
    {
        Remove(type, handler);
    }

    public void DispatchEvent(EEventType type)
    {
        foreach (var handler in GetHandlers(type))
        {
            var action = handler as Action;
            if (null != action)
            {
                action();
            }
        }
    }

    public void DispatchEvent<T>(EEventType type, T arg)
    {
        foreach (var handler in GetHandlers(type))
        {
            var action = handler as Action<T>;
            if (null != action)
            {
                action(arg);
            }
        }
    }

    private void Add(EEventType type, Delegate handler)
    {
        List<Delegate> list = null;
        if (!m_Handlers.TryGetValue(type, out list))
        {
            list = new List<Delegate>();
            m_Handlers[type] = list;
        }
        if (!list.Contains(handler))
        {
            list.Add(handler);
        }
    }

    private void Remove(EEventType type, Delegate handler)
    {
        List<Delegate> list = null;
        if (m_Handlers.TryGetValue(type, out list))
        {
            list.Remove(handler);
        }
    }

    // A copy, so a handler may register or unregister while the event is dispatched.
    private Delegate[] GetHandlers(EEventType type)
    {
        List<Delegate> list = null;
        return m_Handlers.TryGetValue(type, out list) ? list.ToArray() : new Delegate[0];
    }
}
