/*
 * The Transform overload of SetParent moves the child first, then sets its state through
 * SetActive, so an unchanged state is left alone.
 */
using UnityEngine;

/// <summary>
/// Shows, hides and parents interface objects, passing over missing ones.
/// </summary>
public static class UIChecker
{
    public static void SetActive(GameObject go, bool active)
    {
        // Compares activeSelf, the object's own flag, not whether its parents show it.
        if (null != go && go.activeSelf != active)
        {
            go.SetActive(active);
        }
    }

    public static void SetParent(Transform child, Transform parent, bool active)
    {
        if (null == child)
        {
            return;
        }
        child.parent = parent;
        SetActive(child.gameObject, active);
    }

    public static void SetParent(GameObject child, GameObject parent)
    {
        if (null == child)
        {
            return;
        }
        child.transform.parent = null != parent ? parent.transform : null;
    }
}
