// Stand-in for Unity's Application and LogType: whether the game runs in the editor (set by the
// host) and the log callback Debug reports to, that let the game's code run.
namespace UnityEngine
{
    public enum LogType
    {
        Error,
        Assert,
        Warning,
        Log,
        Exception
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        /// <summary>
        /// Called for each message Debug logs on the main thread.
        /// </summary>
        public static event LogCallback logMessageReceived;

        public static bool isEditor { get; set; }

        internal static void Report(string condition, string stackTrace, LogType type)
        {
            LogCallback callback = logMessageReceived;
            if (callback != null)
            {
                callback(condition, stackTrace, type);
            }
        }

        internal static void ClearLogCallbacks()
        {
            logMessageReceived = null;
        }
    }
}
