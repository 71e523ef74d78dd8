using System;
using UnityEngine;

/// <summary>
/// Runs the first-time user experience (FTUE) messages; a tap closes the message shown.
/// </summary>
public class FTUEManager : MonoBehaviour, ILoggable
{
    private static FTUEManager _instance;
    private Action<bool> _onClosed;
    private bool _wasTapping;

    public static FTUEManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = LC.Add<FTUEManager>(true);
            }
            return _instance;
        }
    }

    /// <summary>
    /// The message the FTUE shows at the player's next level-up; null when it has none.
    /// </summary>
    public string LevelUpMessage { get; set; }

    /// <summary>
    /// Set when the FTUE itself takes the player back to the world once the level-up message closes.
    /// </summary>
    public bool LevelUpMessageChangesScenes { get; set; }

    /// <summary>
    /// The level-up message to show, or null outside the FTUE or when it has none.
    /// </summary>
    public string ShouldWeShowLevelUpMessage()
    {
        return Domain.Player.IsPlayingFtue() ? LevelUpMessage : null;
    }

    /// <summary>
    /// Shows the level-up message once. Closing it hands onClosed whether the FTUE changes scenes itself.
    /// </summary>
    public void ShowLevelUpMessage(Action<bool> onClosed)
    {
        this.Log(LevelUpMessage);
        LevelUpMessage = null;
        _onClosed = onClosed;
    }

    void Update()
    {
        // Only a new tap closes the message, not the one still held from the tap that opened it.
        bool tapping = Input.GetMouseButton(0) || Input.touchCount > 0;
        if (_onClosed != null && tapping && !_wasTapping)
        {
            Action<bool> onClosed = _onClosed;
            _onClosed = null;
            onClosed(LevelUpMessageChangesScenes);
        }
        _wasTapping = tapping;
    }
}
