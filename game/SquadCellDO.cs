/// <summary>
/// One cell of a squad formation; UnitId is the unit placed in it, null or empty when the cell is free.
/// </summary>
public class SquadCellDO
{
    public string UnitId { get; set; }
}
