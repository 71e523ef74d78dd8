using System;
using System.Collections.Generic;

/// <summary>
/// Runs an action once each of the actions it waits for has reported through Called, in any
/// order. Waiting again after it has run arms it anew.
/// </summary>
public class Waiter
{
    private readonly List<Action> _waitingFor = new List<Action>();
    private Action _onFinished;

    public Waiter Wait(Action action)
    {
        _waitingFor.Add(action);
        return this;
    }

    public Waiter OnFinished(Action onFinished)
    {
        _onFinished = onFinished;
        return this;
    }

    public void Called(Action action)
    {
        if (!_waitingFor.Remove(action) || _waitingFor.Count > 0 || _onFinished == null)
        {
            return;
        }

        // Cleared before it runs, so the finished action may arm the waiter again.
        Action onFinished = _onFinished;
        _onFinished = null;
        onFinished();
    }
}
