using UnityEngine;

/// <summary>
/// The game's start, run first by the engine: starts the console, hands it the log and makes the
/// drag-and-drop manager.
/// </summary>
public class Boot : MonoBehaviour
{
    /// <summary>
    /// The handler of the console made by the last start; a reboot's start replaces it.
    /// </summary>
    private static Application.LogCallback _logHandler;

    void Start()
    {
        Console.Instance.Initialize();
        Application.logMessageReceived -= _logHandler;
        _logHandler = Console.Instance.UnityLogResponse;
        Application.logMessageReceived += _logHandler;
        _ = DragDropManager.Instance;
    }
}
