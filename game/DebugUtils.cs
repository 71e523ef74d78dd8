/*
 * Debug-only helpers that log an error through Unity, then pause the editor with Debug.Break;
 * Assert pauses only when breakOnFail is true.
 */
using System.Diagnostics;
using UnityEngine;

public class DebugUtils
{
    /// <summary>
    /// Unless DEBUG_LEVEL_LOG is defined, the compiler removes every call to this method, including
    /// evaluation of its arguments.
    /// </summary>
    [Conditional("DEBUG_LEVEL_LOG")]
    public static void Assert(bool condition, string assertString, bool breakOnFail = true)
    {
        if (!condition)
        {
            UnityEngine.Debug.LogError("Debug assert failed! " + assertString);
            if (breakOnFail)
            {
                UnityEngine.Debug.Break();
            }
        }
    }

    [Conditional("DEBUG_LEVEL_LOG")]
    public static void Break(string assertString)
    {
        UnityEngine.Debug.LogError("Debug break: " + assertString);
        UnityEngine.Debug.Break();
    }
}
