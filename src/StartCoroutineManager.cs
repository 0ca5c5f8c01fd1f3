using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Runs coroutines for code that is not an engine component: one step each frame.
/// </summary>
public class StartCoroutineManager
{
    public static StartCoroutineManager inst;

    private readonly List<IEnumerator> m_Running = new List<IEnumerator>();

    /// <summary>
    /// Runs fun to its first yield now, then one step each Update until it ends.
    /// </summary>
    public void ProcessFun(IEnumerator fun)
    {
        if (fun.MoveNext())
        {
            m_Running.Add(fun);
        }
    }

    public void Update()
    {
        foreach (var fun in m_Running.ToArray())
        {
            if (!fun.MoveNext())
            {
                m_Running.Remove(fun);
            }
        }
    }
}
