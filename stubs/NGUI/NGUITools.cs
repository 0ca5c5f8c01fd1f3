// Stand-in for NGUI's NGUITools helpers that the scripts call.
using UnityEngine;

public static class NGUITools
{
    public static T GetAndAddComponent<T>(GameObject go) where T : Component, new()
    {
        var comp = go.GetComponent<T>();
        return null != comp ? comp : go.AddComponent<T>();
    }

    /// <summary>Parks the grid's children under root, hidden, so GetChild can reuse them.</summary>
    public static void HideChildren(UIGrid grid, GameObject root)
    {
        var tr = grid.transform;
        while (tr.childCount > 0)
        {
            var child = tr.GetChild(0);
            child.gameObject.SetActive(false);
            child.parent = root.transform;
        }
    }

    /// <summary>A child shown under parent: a parked one from root when there is one, else a copy of
    /// prefab.</summary>
    public static GameObject GetChild(GameObject parent, GameObject root, GameObject prefab)
    {
        GameObject go = root.transform.childCount > 0 ? root.transform.GetChild(0).gameObject : Object.Instantiate(prefab);
        go.transform.parent = parent.transform;
        go.SetActive(true);
        return go;
    }
}
