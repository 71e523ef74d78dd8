using Protos;

/// <summary>
/// The game's view of a unit: reads the fields of the Protos.Unit it wraps.
/// </summary>
public class UnitDO
{
    private Unit _unit;

    public UnitDO(Unit unit)
    {
        _unit = unit;
    }

    public string Id
    {
        get { return _unit.Id; }
    }

    /// <summary>
    /// The definition id as the key of Domain.UnitDefinitions.UnitDefinitions.
    /// </summary>
    public string UnitDefinitionId
    {
        get { return _unit.DefinitionId.ToString(); }
    }

    public int Level
    {
        get { return _unit.Level; }
    }

    public int Xp
    {
        get { return _unit.Xp; }
    }

    /// <summary>
    /// Total XP at which the current level began.
    /// </summary>
    public int XpStart
    {
        get { return _unit.CurrentLevelXp; }
    }

    /// <summary>
    /// Total XP at which the next level begins.
    /// </summary>
    public int XpEnd
    {
        get { return _unit.NextLevelXp; }
    }

    /// <summary>
    /// The master this unit is soul-bound to; empty when it is bound to none.
    /// </summary>
    public string MasterUnitId
    {
        get { return _unit.MasterUnitId; }
    }

    /// <summary>
    /// True when the unit has reached its definition's max level; false for an unknown definition.
    /// </summary>
    public bool IsMaxLevel()
    {
        UnitDefinitionDO definition;
        return Domain.UnitDefinitions.UnitDefinitions.TryGetValue(UnitDefinitionId, out definition) &&
               Level >= definition.MaxLevel;
    }

    /// <summary>
    /// A master hero has at least one unit soul-bound into its slots.
    /// </summary>
    public bool isMasterHero()
    {
        return !string.IsNullOrEmpty(_unit.Slot1UnitId) ||
               !string.IsNullOrEmpty(_unit.Slot2UnitId) ||
               !string.IsNullOrEmpty(_unit.Slot3UnitId);
    }
}
