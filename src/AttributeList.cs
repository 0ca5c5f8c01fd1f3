using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The objects and sprites a prefab lists for its script, in the prefab's order.
/// </summary>
public class AttributeList : MonoBehaviour
{
    public List<GameObject> m_lstGameObj = new List<GameObject>();
    public List<UISprite> m_lstSprite = new List<UISprite>();
}
