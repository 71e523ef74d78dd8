using System.Collections.Generic;
using iGUI;

/// <summary>
/// A screen or popup of the game. Transition enters and shows it, then exits it for the next one.
/// TransitionInfo holds what the state before handed on, by key.
/// </summary>
public class GameState : ILoggable
{
    /// <summary>
    /// True once the state is up and ready for the player.
    /// </summary>
    public bool Initialized { get; protected set; }

    public Dictionary<string, object> TransitionInfo { get; set; }

    public GameState()
    {
        // A state with nothing to load is ready as soon as it is made.
        Initialized = true;
    }

    /// <summary>
    /// The text of the value handed on under key, or null when there is none.
    /// </summary>
    public string GetTransitionInfo(string key)
    {
        object value = GetTransitionObject(key);
        return value == null ? null : value.ToString();
    }

    /// <summary>
    /// The object handed on under key, or null when there is none.
    /// </summary>
    public object GetTransitionObject(string key)
    {
        object value;
        return TransitionInfo != null && TransitionInfo.TryGetValue(key, out value) ? value : null;
    }

    public virtual void OnEnter()
    {
        this.Log(GetType().Name + ".OnEnter()");
    }

    public virtual void OnShow()
    {
        this.Log(GetType().Name + ".OnShow()");
    }

    public virtual void OnExit()
    {
        this.Log(GetType().Name + ".OnExit()");
    }

    public virtual void OnShutdown()
    {
        this.Log(GetType().Name + ".OnShutdown()");
    }

    /// <summary>
    /// The element the FTUE highlights for elementType; null when this state has none.
    /// </summary>
    public virtual iGUIElement GetElementForFtue(FtueHighlightedElements elementType)
    {
        return null;
    }

    /// <summary>
    /// Acts as if the element of elementType was tapped; true when the state handled it.
    /// </summary>
    public virtual bool TriggerButtonEvent(FtueHighlightedElements elementType)
    {
        return false;
    }

    /// <summary>
    /// True when the state handled the back button.
    /// </summary>
    public virtual bool OnBackPressed()
    {
        return false;
    }
}
