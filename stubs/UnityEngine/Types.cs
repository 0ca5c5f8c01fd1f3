// Stand-ins for small Unity engine types that the scripts name: vectors, bounds, textures, the
// end-of-frame wait, the log, the profiler, and one type in each engine namespace they import.
namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return string.Format("({0:F1}, {1:F1}, {2:F1})", x, y, z);
        }
    }

    public struct Bounds
    {
        public Vector3 center;
        public Vector3 size;
    }

    public class Texture : Object
    {
    }

    public sealed class WaitForEndOfFrame
    {
    }

    public static class Debug
    {
        public static void LogError(object message)
        {
            System.Console.Error.WriteLine(message);
        }
    }

    public static class SystemInfo
    {
        /// <summary>The device's memory in megabytes; here the memory this process may use.</summary>
        public static int systemMemorySize
        {
            get { return (int)(System.GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); }
        }
    }
}

namespace UnityEngine.Profiling
{
    public static class Profiler
    {
        public static void BeginSample(string name)
        {
        }

        public static void EndSample()
        {
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
}

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
    }
}
