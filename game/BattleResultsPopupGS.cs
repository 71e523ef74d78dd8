/// <summary>
/// The popup of the battle's results.
/// </summary>
public class BattleResultsPopupGS : GameState
{
}
