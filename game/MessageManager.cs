/*
 * Logs a connection error and holds its action until the player clicks or touches; Update then
 * runs the action once. Instance creates the manager on first use, on an object kept over scene
 * loads.
 */
using System;
using UnityEngine;

/// <summary>
/// Shows messages to the player; a tap closes the message and runs its action.
/// </summary>
public class MessageManager : MonoBehaviour, ILoggable
{
    private static MessageManager _instance;
    private Action _onClosed;

    public static MessageManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = LC.Add<MessageManager>(true);
            }
            return _instance;
        }
    }

    public void ShowConnectionErrorMessage(Action onClosed)
    {
        this.LogError("Connection error. Tap to restart.");
        _onClosed = onClosed;
    }

    void Update()
    {
        if (_onClosed != null && (Input.GetMouseButton(0) || Input.touchCount > 0))
        {
            var onClosed = _onClosed;
            // Cleared before the call, so the action runs only once and any message it shows keeps
            // its new action.
            _onClosed = null;
            onClosed();
        }
    }
}
