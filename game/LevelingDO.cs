using System.Collections.Generic;

/// <summary>
/// The levels gained in the last battle.
/// </summary>
public class LevelingDO
{
    /// <summary>
    /// The player's level after the battle.
    /// </summary>
    public int PlayerLevelPost { get; set; }

    /// <summary>
    /// The units whose level went up in the battle.
    /// </summary>
    public List<UnitDO> UnitsLeveledUp { get; set; }

    public LevelingDO()
    {
        UnitsLeveledUp = new List<UnitDO>();
    }

    public bool AnyUnitsLevelingUp()
    {
        return UnitsLeveledUp.Count > 0;
    }
}
