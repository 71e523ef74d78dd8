/*
 * Keeps the player's squads as lists of cells and reports whether a unit's Id sits in any cell of
 * any squad.
 */
using System.Collections.Generic;

/// <summary>
/// The player's squads, each a list of its cells.
/// </summary>
public class SquadsDO
{
    private List<List<SquadCellDO>> _squads = new List<List<SquadCellDO>>();

    public List<List<SquadCellDO>> Squads
    {
        get { return _squads; }
    }

    public bool IsInAnySquad(UnitDO unit)
    {
        foreach (List<SquadCellDO> squad in _squads)
        {
            foreach (SquadCellDO cell in squad)
            {
                // Cells with a null or empty UnitId are skipped, so a unit whose Id is empty never
                // counts as being in a squad.
                if (!string.IsNullOrEmpty(cell.UnitId) && cell.UnitId == unit.Id)
                {
                    return true;
                }
            }
        }
        return false;
    }
}
