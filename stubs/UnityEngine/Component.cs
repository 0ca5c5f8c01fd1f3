// Stand-ins for the Unity engine's Component and MonoBehaviour: parts attached to a GameObject.
namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject m_GameObject;

        public GameObject gameObject
        {
            // Still returns the object after Destroy; Unity throws here.
            get { return m_GameObject; }
        }

        public Transform transform
        {
            get { return m_GameObject.transform; }
        }

        public override string name
        {
            get { return m_GameObject.name; }
            set { m_GameObject.name = value; }
        }

        public T GetComponent<T>() where T : class
        {
            return m_GameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
    }
}
