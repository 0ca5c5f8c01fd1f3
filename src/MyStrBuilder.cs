/*
 * Shares StringBuilder instances through a static pool so their buffers are reused instead of
 * reallocated.
 */
using pools;
using System.Text;
using UnityEngine.Events;

/// StringBuilder缓存池
/// 写这个主要是StringBuilder扩张太大清空也不掉， 这样可以很方便解决这个问题
class MyStrBuilder
{
    /// <summary>
    /// Clears on both Get and Recycle, so a builder is always empty when handed out.
    /// </summary>
    static readonly ObjectPool<StringBuilder> s_ListPool = new ObjectPool<StringBuilder>(g => g.Clear(), r => r.Clear());

    public static StringBuilder Get()
    {
        return s_ListPool.Get();
    }

    public static void Recycle(StringBuilder toRelease)
    {
        if(null != toRelease)
        {
            s_ListPool.Recycle(toRelease);
            toRelease = null;
        }
    }
}
