using UnityEngine;

/// <summary>
/// A script part bound to a GameObject through ComponentFactory rather than by the engine.
/// </summary>
public class ComponentBase
{
    private static int s_CompCount = 0;

    private GameObject m_GameObject;
    private readonly int m_CompName = ++s_CompCount;

    public GameObject gameObject
    {
        get { return m_GameObject; }
    }

    public Transform transform
    {
        get { return m_GameObject.transform; }
    }

    /// <summary>
    /// A number unique to each component instance.
    /// </summary>
    public int CompName
    {
        get { return m_CompName; }
    }

    public void ProcessInit(GameObject go)
    {
        m_GameObject = go;
    }

    public virtual void Awake()
    {
    }

    public virtual void OnEnable()
    {
    }

    public virtual void OnDisable()
    {
    }

    public virtual void OnDestroy()
    {
    }

    public virtual void OnReUse()
    {
    }

    public virtual void OnRecle()
    {
    }

    public AttributeList GetAttrList()
    {
        return m_GameObject.GetComponent<AttributeList>();
    }

    public T CheckAndAddComp<T>(GameObject go) where T : ComponentBase
    {
        return (T)ComponentFactory.Inst.CheckAndCreateComponent(go, typeof(T), true, null);
    }
}
