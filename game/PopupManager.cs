using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows popups over the current state, the last shown on top.
/// </summary>
public class PopupManager : MonoBehaviour
{
    private static PopupManager _instance;
    private readonly List<GameState> _popups = new List<GameState>();

    public static PopupManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = LC.Add<PopupManager>(true);
            }
            return _instance;
        }
    }

    /// <summary>
    /// The popup on top; null when none is shown.
    /// </summary>
    public GameState CurrentPopup
    {
        get { return _popups.Count > 0 ? _popups[_popups.Count - 1] : null; }
    }

    /// <summary>
    /// Enters and shows a new T on top of the popups shown.
    /// </summary>
    public void Show<T>(Dictionary<string, object> transitionInfo) where T : GameState, new()
    {
        T popup = new T();
        popup.TransitionInfo = transitionInfo;
        _popups.Add(popup);
        popup.OnEnter();
        popup.OnShow();
    }

    /// <summary>
    /// Exits the popup on top, or every popup shown when all is set.
    /// </summary>
    public void Hide(bool all)
    {
        while (CurrentPopup != null)
        {
            GameState popup = CurrentPopup;
            _popups.RemoveAt(_popups.Count - 1);
            popup.OnExit();
            if (!all)
            {
                return;
            }
        }
    }
}
