/// <summary>
/// A PVE map of battle nodes.
/// </summary>
public class PVEMapDO
{
    /// <summary>
    /// The node whose battle the player picked; null before one is picked.
    /// </summary>
    public PVENodeDO SelectedNode { get; set; }
}
