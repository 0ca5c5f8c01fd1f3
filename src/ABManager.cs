using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads queued prefabs on the next frame and hands a copy of each to its task's callback.
/// </summary>
public class ABManager
{
    private readonly Queue<PrefabLoadTask> m_LoadTasks = new Queue<PrefabLoadTask>();

    public void AddLoadTask(PrefabLoadTask task)
    {
        m_LoadTasks.Enqueue(task);
    }

    public void Update()
    {
        // Tasks added by a callback wait for the next frame.
        for (int count = m_LoadTasks.Count; count > 0; count--)
        {
            var task = m_LoadTasks.Dequeue();
            var prefab = Resources.Load<GameObject>(task.Path);
            if (null == prefab)
            {
                LogModule.ErrorLog("prefab not found: " + task.Path);
                continue;
            }
            var go = Object.Instantiate(prefab);
            if (null != task.Callback)
            {
                task.Callback(go, task.Param1, task.Param2, task.Param3);
            }
        }
    }
}
