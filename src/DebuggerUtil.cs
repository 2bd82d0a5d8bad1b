using UnityEngine;

/// <summary>
/// Log front used by the network threads and utilities; forwards to UnityEngine.Debug.
/// </summary>
public class DebuggerUtil
{
    public static void Log(object message)
    {
        Debug.Log(message);
    }

    public static void LogInfo(object message)
    {
        Debug.Log(message);
    }

    public static void LogWarning(object message)
    {
        Debug.LogWarning(message);
    }

    public static void LogError(object message)
    {
        Debug.LogError(message);
    }
}
