using iGUI;

/// <summary>
/// The elements of the player level-up screen's view "PlayerLevelUpScreenV".
/// </summary>
public class PlayerLevelUpScreenElements : Elements
{
    public iGUIButton ClickOverlay;
    public iGUILabel TapToContinueLabel;
    public iGUILabel LevelUpMessage1;
    public iGUILabel LevelUpMessage2;
    public iGUILabel LevelUpMessage3;
    public iGUILabel LevelUpLabel;
    public iGUIContainer GoldRewardContainer;
    public iGUILabel GoldRewardLabel;
    public iGUIContainer FadeContainer;
}
