using System;
using UnityEngine;

/// <summary>
/// A prefab to load by path and the callback that receives its copy with the extra arguments.
/// </summary>
public class PrefabLoadTask
{
    public string Path;
    public Action<GameObject, object, object, object> Callback;
    public object Param1;
    public object Param2;
    public object Param3;

    public PrefabLoadTask(string path, Action<GameObject, object, object, object> callback, object p1 = null, object p2 = null, object p3 = null)
    {
        Path = path;
        Callback = callback;
        Param1 = p1;
        Param2 = p2;
        Param3 = p3;
    }
}
