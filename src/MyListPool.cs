/*
 * Shares List<T> instances per element type through a static pool, clearing each list as it is
 * recycled so its grown capacity is reused.
 */
using pools;
using System.Collections.Generic;
using UnityEngine.Events;

/// List缓存池
/// 写这个主要是List扩张太大清空也不掉， 这样可以很方便解决这个问题
class MyListPool<T>
{
    /// <summary>
    /// No action runs on Get; lists are cleared only when recycled.
    /// </summary>
    static readonly ObjectPool<List<T>> s_ListPool = new ObjectPool<List<T>>(null, l => l.Clear());

    public static List<T> Get()
    {
        return s_ListPool.Get();
    }

    public static void Recycle(List<T> toRelease)
    {
        if(null != toRelease)
        {
            s_ListPool.Recycle(toRelease);
            toRelease = null;
        }
    }
}
