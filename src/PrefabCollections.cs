using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One pooled prefab: how many copies to prewarm, the component to attach, and the node the copies
/// are kept under.
/// </summary>
public class PrefabItem
{
    public GameObject mPrefab;
    public int nCount;
    public string compName;
    public Transform mRootTr;
}

/// <summary>
/// The prefabs a collection prefab lists for GameObjPool.
/// </summary>
public class PrefabCollections : MonoBehaviour
{
    public List<PrefabItem> mItems = new List<PrefabItem>();
}
