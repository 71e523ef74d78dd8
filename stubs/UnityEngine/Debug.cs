// Stand-in for Unity's Debug: messages reach Application.logMessageReceived when logged on the main
// thread, and Break pauses the host's frame loop, which lets the game's code run.
using System;
using System.Diagnostics;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Report(message, LogType.Log);
        }

        public static void LogWarning(object message)
        {
            Report(message, LogType.Warning);
        }

        public static void LogError(object message)
        {
            Report(message, LogType.Error);
        }

        public static void LogException(Exception exception)
        {
            if (EngineHost.OnMainThread)
            {
                Application.Report(exception.GetType().Name + ": " + exception.Message, exception.StackTrace ?? "", LogType.Exception);
            }
        }

        /// <summary>
        /// The host stops stepping frames after the current one.
        /// </summary>
        public static void Break()
        {
            EngineHost.Paused = true;
        }

        private static void Report(object message, LogType type)
        {
            if (EngineHost.OnMainThread)
            {
                // Skips Report and the Debug method, so the trace starts at the caller.
                Application.Report(message == null ? "Null" : message.ToString(), new StackTrace(2).ToString(), type);
            }
        }
    }
}
