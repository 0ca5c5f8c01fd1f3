using UnityEngine;

/// <summary>
/// Writes the game's log lines through the engine's log.
/// </summary>
public static class LogModule
{
    public static void ErrorLog(string log)
    {
        Debug.LogError(log);
    }
}
