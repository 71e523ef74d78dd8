/// <summary>
/// A battle node of a PVE map.
/// </summary>
public class PVENodeDO
{
    /// <summary>
    /// A grind node is played again and again for rewards.
    /// </summary>
    public bool IsGrindNode { get; set; }
}
