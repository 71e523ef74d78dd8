using System;
using System.Collections.Generic;
using iGUI;

/// <summary>
/// Moves the game from one state to the next, and fades elements in and out.
/// </summary>
public static class Transition
{
    /// <summary>
    /// Each state is made once and entered again on later transitions to it.
    /// </summary>
    private static readonly Dictionary<Type, GameState> _states = new Dictionary<Type, GameState>();

    public static GameState CurrentState { get; private set; }

    /// <summary>
    /// Exits the current state, then enters and shows T with transitionInfo.
    /// </summary>
    public static void ToState<T>(Dictionary<string, object> transitionInfo) where T : GameState, new()
    {
        GameState state;
        if (!_states.TryGetValue(typeof(T), out state))
        {
            state = new T();
            _states[typeof(T)] = state;
        }

        if (CurrentState != null)
        {
            CurrentState.OnExit();
        }

        CurrentState = state;
        state.TransitionInfo = transitionInfo;
        state.OnEnter();
        state.OnShow();
    }

    public static void FadeIn(iGUIElement element, Action onDone, float seconds)
    {
        Fade(element, 0f, 1f, onDone, seconds);
    }

    public static void FadeOut(iGUIElement element, Action onDone, float seconds)
    {
        Fade(element, 1f, 0f, onDone, seconds);
    }

    /// <summary>
    /// The element is enabled for a fade in and disabled at the end of a fade out; onDone may be null.
    /// </summary>
    private static void Fade(iGUIElement element, float from, float to, Action onDone, float seconds)
    {
        FadeOp fadeOp = new FadeOp();
        // As View does: an empty action stands in for a null onDone, so OnFinish is never null.
        fadeOp.OnFinish = onDone ?? (() => { });
        fadeOp.Start(
            from,
            to,
            seconds,
            opacity => element.opacity = opacity,
            element.setEnabled,
            ignoreClicks => element.ignoreInput = ignoreClicks);
    }
}
