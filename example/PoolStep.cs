// The host's part for the interface prefab pool: prewarm, take, give back, destroy.
using System;
using UnityEngine;

public static class PoolStep
{
    /// <summary>
    /// The pool prewarms across frames, so ten Update calls run before IsLoadFinish is read.
    /// </summary>
    public static void Run()
    {
        var pool = GameManager.gameManager.GameObjPool;
        Console.WriteLine("-- interface prefab pool");
        Host.Frames(10);
        Console.WriteLine("prewarmed: load finished {0}", pool.IsLoadFinish);

        var parent = new GameObject("Window");
        var first = pool.Get(Host.ItemCell);
        // AddChild takes a cell from the pool, parents it under the window and returns its
        // UIItemCtrl.
        var cell = pool.AddChild<UIItemCtrl>(Host.ItemCell, parent.transform);
        var tips = pool.Get(Host.TipsPanel);
        Console.WriteLine("taken: item cell active {0}, child of the window with {1} (children {2}), tips panel {3}",
            first.activeSelf, null != cell, parent.transform.childCount, tips.name);

        Console.WriteLine("put back item cell: {0}, tips panel: {1}", pool.Put(Host.ItemCell, first), pool.Put(Host.TipsPanel, tips));
        // Gives back every cell under the window, which should leave the window with no children.
        pool.PutAllChild<UIItemCtrl>(Host.ItemCell, parent.transform);
        Console.WriteLine("window's children after PutAllChild: {0}", parent.transform.childCount);

        var doomed = pool.AddChild<UIItemCtrl>(Host.ItemCell, parent.transform);
        UnityEngine.Object.Destroy(doomed.gameObject);
        // One frame runs after Destroy; the output shows whether ComponentFactory still maps the
        // destroyed object to its UIItemCtrl.
        Host.Frames(1);
        Console.WriteLine("destroyed a taken cell; its component still attached: {0}",
            null != ComponentFactory.Inst.GetComponent<UIItemCtrl>(doomed.gameObject));
    }
}
