using UnityEngine;

/// <summary>
/// Sends log messages to the remote log server, each through a new QuasaLio.NetWork (a NetWork
/// closes its socket after one send).
/// </summary>
public class RemoteLogger
{
    private static RemoteLogger _instance;

    public static RemoteLogger Instance
    {
        get { return _instance ?? (_instance = new RemoteLogger()); }
    }

    public void LogServer(string logString, string stackTrace, LogType logType)
    {
        new QuasaLio.NetWork().SendMsg(logType + ": " + logString + "\n" + stackTrace);
    }
}
