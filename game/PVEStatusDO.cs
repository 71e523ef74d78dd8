/// <summary>
/// Where the player stands in the PVE maps.
/// </summary>
public class PVEStatusDO
{
    /// <summary>
    /// The map the player is on; null before one is chosen.
    /// </summary>
    public PVEMapDO CurrentMap { get; set; }
}
