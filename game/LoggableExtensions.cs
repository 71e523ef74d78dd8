using UnityEngine;

/// <summary>
/// this.Log/LogWarning/LogError for ILoggable classes; each message goes to UnityEngine.Debug.
/// </summary>
public static class LoggableExtensions
{
    public static void Log(this ILoggable loggable, string message)
    {
        Debug.Log(message);
    }

    public static void LogWarning(this ILoggable loggable, string message)
    {
        Debug.LogWarning(message);
    }

    public static void LogError(this ILoggable loggable, string message)
    {
        Debug.LogError(message);
    }
}
