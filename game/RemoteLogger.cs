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

    /// <summary>
    /// True while a line is being sent: what the sending logs meanwhile is not sent, so forwarding
    /// never feeds on itself.
    /// </summary>
    private bool _sending;

    public void LogServer(string logString, string stackTrace, LogType logType)
    {
        if (_sending)
        {
            return;
        }
        _sending = true;
        try
        {
            new QuasaLio.NetWork().SendMsg(logType + ": " + logString + "\n" + stackTrace);
        }
        catch (System.Exception e)
        {
            Debug.LogException(e);
        }
        finally
        {
            _sending = false;
        }
    }
}
