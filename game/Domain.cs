/// <summary>
/// The game's data objects, shared by every screen. Each starts empty and is replaced or filled as
/// the player's data arrives.
/// </summary>
public static class Domain
{
    public static LevelingDO Leveling = new LevelingDO();

    public static BattleResultDO BattleResult = new BattleResultDO();

    public static PlayerDO Player = new PlayerDO();

    public static PVEStatusDO PVEStatus = new PVEStatusDO();

    public static UnitDefinitionsDO UnitDefinitions = new UnitDefinitionsDO();

    public static SquadsDO Squads = new SquadsDO();
}
