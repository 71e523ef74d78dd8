/// <summary>
/// The player's own state.
/// </summary>
public class PlayerDO
{
    /// <summary>
    /// Set once the player has finished the first-time user experience (FTUE).
    /// </summary>
    public bool FtueComplete { get; set; }

    /// <summary>
    /// Which FTUE variant the player runs through.
    /// </summary>
    public int FTUEType { get; set; }

    public bool IsPlayingFtue()
    {
        return !FtueComplete;
    }
}
