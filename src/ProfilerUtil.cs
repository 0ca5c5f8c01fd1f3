using UnityEngine.Profiling;

/// <summary>
/// Marks sections for the engine's profiler.
/// </summary>
public static class ProfilerUtil
{
    public static void BeginSample(string name)
    {
        Profiler.BeginSample(name);
    }

    public static void EndSample()
    {
        Profiler.EndSample();
    }
}
