/// <summary>
/// Holds a UnitDO, UnitSmartElements, UnitDefinitionDO, use flag, SquadCellDO and position as
/// public fields, with no behavior.
/// </summary>
public class UnitDragObject
{
	public UnitDO Domain;

	public UnitSmartElements Elements;

	public UnitDefinitionDO Definition;

	public bool isInUse;

	public SquadCellDO squadCellDO;

	public int position;
}
