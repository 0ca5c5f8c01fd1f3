using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Opens interface pages from their prefabs and keeps which are open; pages may be queued to open
/// after another one has shown.
/// </summary>
public static class UIManager
{
    private class OpenedUI
    {
        public UIInfo m_Info;
        public int m_Param;
        public GameObject m_Root;
    }

    private class CacheUIInfo
    {
        public UIInfo m_Info;
        public int m_Param;
    }

    private static readonly List<OpenedUI> m_OpenedUIs = new List<OpenedUI>();
    private static readonly List<CacheUIInfo> m_CacheUIInfos = new List<CacheUIInfo>();

    /// <summary>
    /// The open pages in the order they opened, each as "name(param)".
    /// </summary>
    public static List<string> GetOpenUINames()
    {
        var names = new List<string>();
        foreach (var ui in m_OpenedUIs)
        {
            names.Add(ui.m_Info.name + "(" + ui.m_Param + ")");
        }
        return names;
    }

    public static GameObject CreateEmptyNode(GameObject parent)
    {
        var go = new GameObject();
        go.transform.SetParent(parent.transform);
        return go;
    }

    public static void SetCardIcon(UISprite sprite, string iconName)
    {
        if (null == sprite)
        {
            return;
        }
        sprite.spriteName = iconName;
    }

    /// <summary>
    /// Queues a page to open, with its param, at the next AddCacheUIInfo.
    /// </summary>
    public static void AddCacheUIInfoToUI(UIInfo info, int param = -1)
    {
        var cache = new CacheUIInfo();
        cache.m_Info = info;
        cache.m_Param = param;
        m_CacheUIInfos.Add(cache);
    }

    /// <summary>
    /// Opens the queued pages in order, each with its param; a page already open is skipped.
    /// </summary>
    public static void AddCacheUIInfo()
    {
        var caches = m_CacheUIInfos.ToArray();
        m_CacheUIInfos.Clear();
        foreach (var cache in caches)
        {
            if (null == GetUIByUIInfo(cache.m_Info))
            {
                OpenUI(cache.m_Info, cache.m_Param);
            }
        }
    }

    /// <summary>
    /// The open page's object, or null when it is not open.
    /// </summary>
    public static GameObject GetUIByUIInfo(UIInfo info)
    {
        var ui = m_OpenedUIs.Find(x => x.m_Info == info);
        return null == ui ? null : ui.m_Root;
    }

    /// <summary>
    /// Opens the page from its prefab, then calls back with whether it opened.
    /// </summary>
    public static void ShowUI(UIInfo info, Action<bool, object> callback)
    {
        var root = GetUIByUIInfo(info);
        if (null == root)
        {
            root = OpenUI(info, -1);
        }
        if (null != callback)
        {
            callback(null != root, null);
        }
    }

    public static void CloseUI(UIInfo info)
    {
        var ui = m_OpenedUIs.Find(x => x.m_Info == info);
        if (null == ui)
        {
            return;
        }
        m_OpenedUIs.Remove(ui);
        UnityEngine.Object.Destroy(ui.m_Root);
    }

    private static GameObject OpenUI(UIInfo info, int param)
    {
        var prefab = Resources.Load<GameObject>(info.path);
        if (null == prefab)
        {
            LogModule.ErrorLog("UIManager: no prefab " + info.path);
            return null;
        }
        var ui = new OpenedUI();
        ui.m_Info = info;
        ui.m_Param = param;
        ui.m_Root = UnityEngine.Object.Instantiate(prefab);
        ui.m_Root.name = info.name;
        ui.m_Root.SetActive(true);
        m_OpenedUIs.Add(ui);
        return ui.m_Root;
    }
}
