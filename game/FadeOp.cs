using System;
using UnityEngine;

/// <summary>
/// Moves opacity from one value to another over a duration, frame by frame. A fade in enables the
/// view at its start, a fade out disables it at its end; clicks are ignored while it runs.
/// </summary>
public class FadeOp {
    public Action OnFinish;

    private bool _finished = false;
    public bool Finished {
        get {
            return _finished;
        }
    }

    private float _from;
    private float _to;
    private float _duration;
    private float _elapsed;

    private Action<float> _setOpacity;
    private Action<bool> _setEnabled;
    private Action<bool> _setIgnoreClicks;

    private FadeOpRunner _runner;

    public void Start(
        float from,
        float to,
        float duration,
        Action<float> setOpacity,
        Action<bool> setEnabled,
        Action<bool> setIgnoreClicks) {
        _from = from;
        _to = to;
        _duration = duration;
        _setOpacity = setOpacity;
        _setEnabled = setEnabled;
        _setIgnoreClicks = setIgnoreClicks;

        _setOpacity(_from);
        if (_to > _from) {
            _setEnabled(true);
        }
        _setIgnoreClicks(true);

        _runner = LC.Add<FadeOpRunner>(new GameObject("FadeOpRunner"));
        _runner.OnFrame = Tick;
    }

    private void Tick(float deltaTime) {
        // A finished fade's runner is still ticked until the end of the frame that destroys it.
        if (_finished) {
            return;
        }

        _elapsed += deltaTime;

        if (_elapsed >= _duration) {
            FinishImmediately();
        } else {
            _setOpacity(_from + (_to - _from) * (_elapsed / _duration));
        }
    }

    /// <summary>
    /// Jumps to the end of the fade and runs OnFinish.
    /// </summary>
    public void FinishImmediately() {
        _finished = true;
        LC.Destroy(_runner.gameObject);

        _setOpacity(_to);
        if (_to < _from) {
            _setEnabled(false);
        }
        _setIgnoreClicks(false);

        OnFinish();
    }
}
