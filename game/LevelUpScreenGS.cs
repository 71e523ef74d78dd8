/// <summary>
/// The screen of the units that leveled up in the battle.
/// </summary>
public class LevelUpScreenGS : GameState
{
}
