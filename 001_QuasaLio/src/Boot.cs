using UnityEngine;

/// <summary>
/// The game's start, run first by the engine: starts the console, hands it the log and makes the
/// drag-and-drop manager.
/// </summary>
public class Boot : MonoBehaviour
{
    void Start()
    {
        Console.Instance.Initialize();
        Application.logMessageReceived += Console.Instance.UnityLogResponse;
        _ = DragDropManager.Instance;
    }
}
