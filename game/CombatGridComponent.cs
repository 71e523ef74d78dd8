/*
 * Maps grid cells to the player and opponent combat positions in the scene and manages what sits
 * on them. Cell lookups search the player or opponent array through one shared helper, and log an
 * error when nothing matches. Clearing destroys the children of the player positions and of the
 * player giant position. Plug toggling and drop-point filling touch only the player positions.
 */
using UnityEngine;

public class CombatGridComponent : GridComponent
{
    public CombatPositionComponent[] PlayerPositions;
    public CombatPositionComponent[] OpponentPositions;
    public CombatPositionComponent PlayerGiantPosition;
    public CombatPositionComponent OpponentGiantPosition;

    public void ClearAllPlayerUnitsFromGrid()
    {
        foreach (CombatPositionComponent lComponent in this.PlayerPositions)
        {
            foreach (Transform tx in lComponent.transform)
            {
                // Destroy is deferred to the end of the frame, so the children stay present until
                // then.
                Destroy(tx.gameObject);
            }
        }
        // The giant position is optional and is skipped when unassigned.
        if (PlayerGiantPosition != null)
        {
            foreach (Transform tx in PlayerGiantPosition.transform)
            {
                Destroy(tx.gameObject);
            }
        }
    }

    public void HideAllPlugs()
    {
        foreach (CombatPositionComponent lComponent in this.PlayerPositions)
        {
            if (lComponent.PositionPlug != null)
            {
                lComponent.PositionPlug.SetActive(false);
            }
        }
    }

    public void ShowAllPlugs()
    {
        foreach (CombatPositionComponent lComponent in this.PlayerPositions)
        {
            if (lComponent.PositionPlug != null)
            {
                lComponent.PositionPlug.SetActive(true);
            }
        }
    }

    public GameObject GetPlayerPos(int cellX, int cellY)
    {
        GameObject pos = GetPosFromRelevantList(cellX, cellY, ref PlayerPositions);
        if(pos == null)
        {
            Debug.LogError("[CombatGridComponent] Failed to find player combat grid position for cell(" + cellX + "," + cellY + ")");
        }
        return pos;
    }
    public GameObject GetOpponentPos(int cellX, int cellY)
    {
        GameObject pos = GetPosFromRelevantList(cellX,cellY,ref OpponentPositions);
        if (pos == null)
        {
            Debug.LogError("[CombatGridComponent] Failed to find opponent combat grid position for cell(" + cellX + "," + cellY + ")");
        }
        return pos;
    }

    /// <summary>
    /// Keeps the last match, so a duplicated cell resolves to the later entry. The scan stops at
    /// the first null entry, so entries after it are never checked: with (0,0), null, (1,0), asking
    /// for (1,0) returns null.
    /// </summary>
    private GameObject GetPosFromRelevantList(int cellX, int cellY, ref CombatPositionComponent[] relevantList)
    {
        GameObject pos = null;
        foreach(CombatPositionComponent position in relevantList)
        {
            if(position == null || position.gameObject == null)
            {
                break;
            }
            if (position.CellX == cellX && position.CellY == cellY)
            {
                pos = position.gameObject;
            }
        }
        return pos;
    }


    public void HideOpponentPositions()
    {
        foreach (CombatPositionComponent position in OpponentPositions)
        {
            position.Hide();
        }
    }

    /// <summary>
    /// Appends to the list without clearing it first.
    /// </summary>
    public override void PopulateDropPointList()
    {
        foreach(CombatPositionComponent position in PlayerPositions)
        {
            dropPointObjectList.Add(position.gameObject);
        }
    }
}
