/// <summary>
/// The kind of battle being played.
/// </summary>
public enum BattleMode
{
    PVE,
    PVP_EVENT
}
