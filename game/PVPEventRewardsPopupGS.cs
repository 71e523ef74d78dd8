/// <summary>
/// The popup of the PVP event rewards won in the battle.
/// </summary>
public class PVPEventRewardsPopupGS : GameState
{
}
