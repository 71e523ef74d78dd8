/*
 * Builds a UnitSmartElements tile under a scroll view in a reset engine and checks how it shows a
 * unit: the level label, the XP bar, squad and soul-binding markers, and portrait and promotion
 * icon textures. It also checks culling against the scroll view, click suppression while dragging,
 * and replay of values set before start. Most tests run EngineHost.Frame before acting, so the
 * component has started. The constructor replaces the Domain data because it is assigned on the
 * type and so shared between tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using iGUI;
using UnityEngine;
using Xunit;

public class UnitSmartElementsTests
{
    private iGUIScrollView _scrollView;

    /// <summary>
    /// A clean engine and domain, a 400 px tall scroll view in a root, and unit definition 7 whose
    /// portrait is "TestThumb" (the definitions' art is data the game does not hold: a placeholder
    /// is put under that name).
    /// </summary>
    public UnitSmartElementsTests()
    {
        EngineHost.Reset();
        Domain.UnitDefinitions = new UnitDefinitionsDO();
        Domain.Squads = new SquadsDO();
        Domain.UnitDefinitions.UnitDefinitions["7"] = new UnitDefinitionDO { ThumbImage = "TestThumb", PromotionLevel = 2, MaxLevel = 30 };
        string textures = Path.Combine(AppContext.BaseDirectory, "Resources", "Textures");
        // Passing true overwrites a portrait copied by an earlier run instead of failing.
        File.Copy(Path.Combine(textures, "PromoteIconEnum_Promote0.png"), Path.Combine(textures, "TestThumb.png"), true);

        var root = new GameObject("Root").AddComponent<iGUIRoot>();
        _scrollView = new GameObject("Units").AddComponent<iGUIScrollView>();
        // The scroll view needs a root ancestor, because Tile refreshes layout through
        // _scrollView.root.
        _scrollView.transform.SetParent(root.transform);
        _scrollView.positionAndSize = new Rect(0f, 0f, 200f, 400f);
    }

    /// <summary>
    /// A tile at y (pixels) in the scroll view with every element UnitSmartElements names bound, as
    /// its prefab would hold them; beforeBinding runs while the elements are still unbound.
    /// </summary>
    private UnitSmartElements Tile(float y, Action<UnitSmartElements> beforeBinding = null)
    {
        var tile = new GameObject("UnitSmart");
        tile.transform.SetParent(_scrollView.transform);
        iGUIContainer container = tile.AddComponent<iGUIContainer>();
        container.positionAndSize = new Rect(0f, y, 100f, 100f);
        UnitSmartElements elements = tile.AddComponent<UnitSmartElements>();
        // beforeBinding runs before UnitSmart and the element fields are set, so values assigned
        // there reach the component while it has nothing to show them on.
        if (beforeBinding != null)
        {
            beforeBinding(elements);
        }
        elements.UnitSmart = container;
        // Every null public iGUIElement field gets a new child of the field's own type. Fields
        // already set by beforeBinding stay as they are, and RelevantRoot is left unset.
        foreach (FieldInfo field in typeof(UnitSmartElements).GetFields())
        {
            if (typeof(iGUIElement).IsAssignableFrom(field.FieldType) && field.GetValue(elements) == null && field.Name != "RelevantRoot")
            {
                var child = new GameObject(field.Name);
                child.transform.SetParent(tile.transform);
                field.SetValue(elements, child.AddComponent(field.FieldType));
            }
        }
        // Refreshing the root computes the rects, so culling sees the tile's real position.
        _scrollView.root.refreshRect();
        return elements;
    }

    private static UnitDO Unit(int level, int xp, int currentLevelXp, int nextLevelXp)
    {
        return new UnitDO(new Protos.Unit { Id = "u1", DefinitionId = 7, Level = level, Xp = xp, CurrentLevelXp = currentLevelXp, NextLevelXp = nextLevelXp });
    }

    private static List<ResHandle> Handles(UnitSmartElements tile)
    {
        // Reads the private _textureHandles list through reflection, so tests can count and
        // compare the texture handles the tile holds.
        return (List<ResHandle>)typeof(UnitSmartElements).GetField("_textureHandles", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tile);
    }

    [Fact]
    public void SetUnitInfoShowsAUnitInASquad()
    {
        // Unit u1 sits in the squad's second cell, so it counts as in a squad without being in the
        // first cell.
        Domain.Squads.Squads.Add(new List<SquadCellDO> { new SquadCellDO(), new SquadCellDO { UnitId = "u1" } });
        UnitSmartElements tile = Tile(0f);
        EngineHost.Frame();

        // Setting Slot2UnitId makes the tile show the soul-binding master image, not the slave
        // image.
        tile.SetUnitInfo(new UnitDO(new Protos.Unit { Id = "u1", DefinitionId = 7, Level = 5, Xp = 150, CurrentLevelXp = 100, NextLevelXp = 200, Slot2UnitId = "u9" }));

        Assert.True(tile.UnitSmart.enabled);
        Assert.Equal("5", tile.UnitLevelLabel.label.text);
        // The bar spans the current-level XP to the next-level XP: 100 to 200, with value 150.
        Assert.Equal(new[] { 100f, 200f, 150f }, new[] { tile.UnitProgressBar.min, tile.UnitProgressBar.max, tile.UnitProgressBar.value });
        Assert.True(tile.UnitProgressBar.enabled);
        Assert.True(tile.InSquadImage.enabled);
        Assert.False(tile.InWorldImage.enabled);
        Assert.True(tile.SoulBindingMasterImage.enabled);
        Assert.False(tile.SoulBindingSlaveImage.enabled);
        Assert.False(tile.PromoteStateLabel.enabled);
        Assert.Equal("TestThumb", tile.UnitImage.image.name);
        // The icon name carries PromotionLevel 2 from definition 7.
        Assert.Equal("PromoteIconEnum_Promote2", tile.UnitPromoteIcon.image.name);
        // Two handles are held: one for the portrait and one for the promote icon.
        Assert.Equal(2, Handles(tile).Count);
    }

    [Fact]
    public void BarStartsAtZeroAtMaxLevelAndHidesWithNoXpEarned()
    {
        UnitSmartElements tile = Tile(0f);
        EngineHost.Frame();

        // At max level 30 the bar's min becomes 0, and the bar stays shown even though XP equals
        // both bounds.
        tile.SetUnitInfo(Unit(30, 9000, 9000, 9000));
        Assert.Equal(0f, tile.UnitProgressBar.min);
        Assert.True(tile.UnitProgressBar.enabled);

        // Below max level, XP of 300 equals the current-level XP of 300, so no XP has been earned
        // and the bar hides.
        tile.SetUnitInfo(Unit(4, 300, 300, 450));
        Assert.Equal(300f, tile.UnitProgressBar.min);
        Assert.False(tile.UnitProgressBar.enabled);
    }

    [Fact]
    public void ReusedTileReleasesOldTexturesAndANullUnitDisablesIt()
    {
        UnitSmartElements tile = Tile(0f);
        EngineHost.Frame();
        tile.SetUnitInfo(Unit(5, 150, 100, 200));
        List<ResHandle> old = new List<ResHandle>(Handles(tile));

        tile.SetUnitInfo(Unit(6, 250, 200, 300));

        // Get returns null once a handle has been released.
        Assert.All(old, handle => Assert.Null(handle.Get()));
        Assert.Equal(2, Handles(tile).Count);
        // All the new handles are fresh; none of the old ones are reused.
        Assert.DoesNotContain(Handles(tile), old.Contains);

        // A null unit disables the whole tile and clears UnitDomain.
        tile.SetUnitInfo(null);

        Assert.False(tile.UnitSmart.enabled);
        Assert.Null(tile.UnitDomain);
    }

    [Fact]
    public void TileCullsAgainstTheScrollViewUnlessMarkedNotValidForView()
    {
        // The tile spans y 650 to 750 and the view is 400 tall. At scroll 300 the visible band is
        // 300 to 700, which overlaps the tile. At scroll 200 the band is 200 to 600, which ends
        // before 650, so the tile is culled.
        UnitSmartElements tile = Tile(650f);
        _scrollView.scrollPosition = new Vector2(0f, 300f);
        EngineHost.Frame();
        Assert.True(tile.UnitSmart.enabled);

        _scrollView.scrollPosition = new Vector2(0f, 200f);
        EngineHost.Frame();
        Assert.False(tile.UnitSmart.enabled);

        _scrollView.scrollPosition = new Vector2(0f, 300f);
        EngineHost.Frame();
        Assert.True(tile.UnitSmart.enabled);

        // ValidForView set to false hides the tile even though it overlaps the visible band.
        tile.ValidForView = false;
        EngineHost.Frame();
        Assert.False(tile.UnitSmart.enabled);
    }

    [Fact]
    public void ClicksAreSuppressedWhileDragging()
    {
        UnitSmartElements tile = Tile(0f);
        var reported = new List<string>();
        tile.UnitId = "u1";
        tile.OnClickDown = id => reported.Add("click " + id);
        tile.OnLongPress = id => reported.Add("long " + id);
        EngineHost.Frame();

        tile.IsDragging = true;
        tile.UnitButton.Click();
        tile.UnitButton.LongPress();
        Assert.Empty(reported);
        // While dragging, the tile's opacity drops to 0.5.
        Assert.Equal(0.5f, tile.UnitSmart.opacity);

        tile.IsDragging = false;
        tile.UnitButton.Click();
        tile.UnitButton.LongPress();
        Assert.Equal(new[] { "click u1", "long u1" }, reported);
    }

    [Fact]
    public void ValuesSetBeforeStartAreReplayed()
    {
        UnitSmartElements tile = Tile(0f, unbound => {
            unbound.InWorld = false;
            unbound.Selected = false;
        });
        // Before the first frame the stored values have no effect yet, and the image still shows.
        Assert.True(tile.InWorldImage.enabled);

        EngineHost.Frame();

        // Once the frame starts the component, the stored InWorld and Selected values are applied.
        Assert.False(tile.InWorldImage.enabled);
        Assert.False(tile.SelectionImage.enabled);
    }
}
