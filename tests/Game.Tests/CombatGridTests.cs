/*
 * Exercises the combat grid and its cell positions on the test engine host. The Position helper
 * builds a cell with a renderer, two named materials, a plug object and, when asked, a child
 * standing in for a unit. The tests wire these cells into the grid's player, opponent and giant
 * slots. EngineHost.Frame runs after wiring so the grid builds its drop-point list, and runs again
 * after clearing so the destroyed children are gone before the transforms are checked.
 */
using UnityEngine;
using Xunit;

public class CombatGridTests
{
    /// <summary>
    /// The unit is only a child GameObject of the cell, which is exactly what the clearing tests
    /// expect to see removed while the cell survives.
    /// </summary>
    private static CombatPositionComponent Position(int cellX, int cellY, bool withUnit = false)
    {
        var gameObject = new GameObject("Pos" + cellX + cellY);
        gameObject.AddComponent<Renderer>();
        var position = gameObject.AddComponent<CombatPositionComponent>();
        position.CellX = cellX;
        position.CellY = cellY;
        position.normalMaterial = new Material("normal");
        position.unavailableMaterial = new Material("unavailable");
        position.PositionPlug = new GameObject("Plug");
        if (withUnit)
        {
            new GameObject("Unit").transform.SetParent(gameObject.transform);
        }
        return position;
    }

    [Fact]
    public void GridFindsPositionsTogglesPlugsAndClearsUnits()
    {
        EngineHost.Reset();
        var grid = new GameObject("Grid").AddComponent<CombatGridComponent>();
        // first and opponent share cell (0,0) on purpose, which shows that the player and opponent
        // lookups search separate arrays.
        CombatPositionComponent first = Position(0, 0, true), second = Position(1, 0), opponent = Position(0, 0);
        grid.PlayerPositions = new[] { first, second };
        grid.OpponentPositions = new[] { opponent };
        grid.PlayerGiantPosition = Position(2, 2, true);
        EngineHost.Frame();
        // Only player positions become drop points, in array order; the opponent and giant
        // positions are left out.
        Assert.Equal(new[] { first.gameObject, second.gameObject }, grid.dropPointObjectList);

        Assert.Same(second.gameObject, grid.GetPlayerPos(1, 0));
        Assert.Same(opponent.gameObject, grid.GetOpponentPos(0, 0));
        grid.HideAllPlugs();
        // Hiding plugs touches player plugs only, so the opponent's plug stays active.
        Assert.Equal((false, true), (first.PositionPlug.activeSelf, opponent.PositionPlug.activeSelf));
        grid.ShowAllPlugs();
        Assert.True(second.PositionPlug.activeSelf);

        grid.ClearAllPlayerUnitsFromGrid();
        EngineHost.Frame();
        // Assert.Empty on a Transform enumerates its children, so this checks that the unit child
        // was destroyed; the next asserts show the cell and giant cell themselves remain.
        Assert.Empty(first.transform);
        Assert.Empty(grid.PlayerGiantPosition.transform);
        Assert.True(first != null);

        grid.HideOpponentPositions();
        Assert.False(opponent.gameObject.renderer.enabled);
        opponent.Highlight();
        Assert.Equal("unavailable", opponent.gameObject.renderer.material.name);
        opponent.Reset();
        Assert.True(opponent.gameObject.renderer.enabled);
        Assert.Equal("normal", opponent.gameObject.renderer.material.name);
    }

    [Fact]
    public void ScanStopsAtNullLastDuplicateWinsAndMissingCellIsLogged()
    {
        EngineHost.Reset();
        string logged = null;
        Application.logMessageReceived += (condition, stackTrace, type) => logged = type + " " + condition;
        var grid = new GameObject("Grid").AddComponent<CombatGridComponent>();
        CombatPositionComponent later = Position(1, 1, true), duplicate = Position(2, 2);
        // The null in the middle ends the scan, so later at (1,1) is never reached even though it
        // is in the array.
        grid.PlayerPositions = new[] { Position(0, 0), null, later };
        grid.OpponentPositions = new[] { Position(2, 2), duplicate };

        // Both opponent entries sit at (2,2) and the lookup returns the last match, so it walks
        // the whole array instead of stopping at the first hit.
        Assert.Same(duplicate.gameObject, grid.GetOpponentPos(2, 2));
        Assert.Null(logged);
        Assert.Null(grid.GetPlayerPos(1, 1));
        // A miss returns null and is reported as an Error-type log message naming the cell.
        Assert.Equal("Error [CombatGridComponent] Failed to find player combat grid position for cell(1,1)", logged);

        // Without a giant position the player units still go.
        grid.PlayerPositions = new[] { later };
        grid.ClearAllPlayerUnitsFromGrid();
        EngineHost.Frame();
        Assert.Empty(later.transform);
    }

    [Fact]
    public void AutoRotateTurnsByItsRatePerSecond()
    {
        EngineHost.Reset();
        var rotator = new GameObject("Crystal").AddComponent<MC_AutoRotate>();
        rotator.rotation = new Vector3(0, 90, 0);
        // Two frames of 0.25 s at 90 degrees per second give 2 × 0.25 × 90 = 45 degrees about Y.
        EngineHost.Frames(2, 0.25f);
        Assert.Equal(45f, rotator.transform.eulerAngles.y, 3);
    }
}
