using UnityEngine;

/// <summary>
/// Catches the player's taps over the whole screen while something loads, showing itself or not
/// as its state says.
/// </summary>
public class ClickCatcher : MonoBehaviour
{
    public enum ClickCatcherState
    {
        disabled,
        enabledInvisible
    }

    private static ClickCatcher _instance;

    public static ClickCatcher Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = LC.Add<ClickCatcher>(true);
            }
            return _instance;
        }
    }

    public ClickCatcherState State { get; private set; }

    public void ShowWaitMessage(ClickCatcherState state)
    {
        State = state;
    }

    public void ClearWaitMessage()
    {
        State = ClickCatcherState.disabled;
    }
}
