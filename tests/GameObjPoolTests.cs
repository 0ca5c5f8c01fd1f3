/*
 * Checks the game object pool that the game manager owns. Get hands out inactive prewarmed copies,
 * named after the prefab and parented under a node of that name. Once a queue is empty it builds a
 * fresh, active copy, and an unknown name gives null. Put and PutAllChild take back only copies
 * that belong, AddChild reuses the pooled copy's component, and a frame drops the components of
 * destroyed objects. A second Awake loads nothing again.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// Shares the Env collection with the other test classes, so xUnit runs none of them in parallel
/// while they change the shared game and environment.
/// </summary>
[Collection("Env")]
public class GameObjPoolTests
{
    private readonly GameObjPool m_Pool;

    /// <summary>
    /// xUnit builds a new instance for each test, so each test starts a game and then runs ten
    /// frames to let the pool prewarm its copies first.
    /// </summary>
    public GameObjPoolTests()
    {
        Host.StartGame();
        m_Pool = GameManager.gameManager.GameObjPool;
        Host.Frames(10);
    }

    [Fact]
    public void CopiesArePrewarmedOverFramesWithTheirComponent()
    {
        // Starts over, so this test sees the pool before any frame has filled it.
        Host.StartGame();
        var pool = GameManager.gameManager.GameObjPool;
        Assert.Null(pool.Get(Host.ItemCell));
        // The first frame loads the collection and builds six copies, then one more each step.
        Host.Frames(1);
        // Seven inactive copies are expected after that single frame.
        for (int i = 0; i < 7; i++)
        {
            var go = pool.Get(Host.ItemCell);
            Assert.False(go.activeSelf);
            Assert.Equal(Host.ItemCell, go.name);
            Assert.Equal(Host.ItemCell, go.transform.parent.name);
            Assert.NotNull(ComponentFactory.Inst.GetComponent<UIItemCtrl>(go));
        }
        // The eighth Get finds the queue empty and gets a freshly built, active copy; one more
        // frame adds a prewarmed, inactive copy again.
        Assert.True(pool.Get(Host.ItemCell).activeSelf);
        Host.Frames(1);
        Assert.False(pool.Get(Host.ItemCell).activeSelf);
    }

    [Fact]
    public void EmptyQueueBuildsAFreshActiveCopyAndAnUnknownNameGivesNull()
    {
        // TipsPanel is expected to have exactly two prewarmed copies, so the third Get builds a
        // fresh one.
        Assert.False(m_Pool.Get(Host.TipsPanel).activeSelf);
        Assert.False(m_Pool.Get(Host.TipsPanel).activeSelf);
        var fresh = m_Pool.Get(Host.TipsPanel);
        Assert.True(fresh.activeSelf);
        Assert.Equal(Host.TipsPanel, fresh.name);
        Assert.Null(m_Pool.Get("NoSuchPrefab"));
    }

    [Fact]
    public void PutRefusesWhatDoesNotBelong()
    {
        var go = m_Pool.Get(Host.TipsPanel);
        go.name = "Renamed";
        // A copy whose name no longer matches the prefab is refused, and so is a TipsPanel copy
        // offered as UIItemCtrl.
        Assert.False(m_Pool.Put(Host.TipsPanel, go));
        Assert.False(m_Pool.Put<UIItemCtrl>(Host.TipsPanel, m_Pool.Get(Host.TipsPanel).transform));

        var window = new GameObject("Window");
        m_Pool.AddChild<UIItemCtrl>(Host.ItemCell, window.transform);
        m_Pool.AddChild<UIItemCtrl>(Host.ItemCell, window.transform);
        // Both copies added under the window go back, leaving it with no children.
        m_Pool.PutAllChild<UIItemCtrl>(Host.ItemCell, window.transform);
        Assert.Equal(0, window.transform.childCount);
    }

    [Fact]
    public void AddChildParentsThePooledCopyAndReusesItsComponent()
    {
        var pooled = new List<GameObject>();
        // Takes eight copies and then returns the first, so the next AddChild is expected to hand
        // that same object back, with its component.
        for (int i = 0; i < 8; i++)
        {
            pooled.Add(m_Pool.Get(Host.ItemCell));
        }
        Assert.True(m_Pool.Put(Host.ItemCell, pooled[0]));

        var window = new GameObject("Window");
        var cell = m_Pool.AddChild<UIItemCtrl>(Host.ItemCell, window.transform);
        Assert.Same(ComponentFactory.Inst.GetComponent<UIItemCtrl>(pooled[0]), cell);
        Assert.Same(window.transform, cell.transform.parent);
        Assert.True(cell.gameObject.activeSelf);
    }

    [Fact]
    public void UpdateDropsTheComponentOfADestroyedObject()
    {
        var cell = m_Pool.AddChild<UIItemCtrl>(Host.ItemCell, new GameObject("Window").transform);
        var go = cell.gameObject;
        // The factory still holds the component right after Destroy; it is dropped only by the
        // next frame's update.
        Object.Destroy(go);
        Assert.NotNull(ComponentFactory.Inst.GetComponent<UIItemCtrl>(go));
        Host.Frames(1);
        Assert.Null(ComponentFactory.Inst.GetComponent<UIItemCtrl>(go));
    }

    [Fact]
    public void ASecondAwakeLoadsNothingAgain()
    {
        // Empties the two prewarmed TipsPanel copies; after a second Awake and ten more frames no
        // new copy appears, so Get builds an active one.
        m_Pool.Get(Host.TipsPanel);
        m_Pool.Get(Host.TipsPanel);
        m_Pool.Awake();
        Host.Frames(10);
        Assert.True(m_Pool.Get(Host.TipsPanel).activeSelf);
    }
}
