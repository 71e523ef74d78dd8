/// <summary>
/// Elements the FTUE points the player at; each screen maps them to its own elements.
/// </summary>
public enum FtueHighlightedElements
{
    PlayerLevelup_CatchClickButton
}
