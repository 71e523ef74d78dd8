/*
 * Tests the player level-up screen game state. xUnit makes a new instance per test, so the
 * constructor resets the engine and first moves to the battle-results state, running frames until
 * any earlier screen has exited. It then fills the static Domain with a finished-FTUE player at
 * level 7, a selected map node, and a battle result holding three currency rewards. Screens are
 * entered through Transition.ToState followed by 20 frames, and their elements are reached through
 * the FTUE click-catcher element's root.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PlayerLevelUpScreenTests
{
    public PlayerLevelUpScreenTests()
    {
        EngineHost.Reset();
        // A level-up screen another test left current exits and unloads first.
        Transition.ToState<BattleResultsPopupGS>(null);
        EngineHost.Frames(20);

        Domain.Player = new PlayerDO { FtueComplete = true };
        Domain.Leveling = new LevelingDO { PlayerLevelPost = 7 };
        Domain.PVEStatus = new PVEStatusDO { CurrentMap = new PVEMapDO { SelectedNode = new PVENodeDO() } };
        Domain.BattleResult = new BattleResultDO();
        // Only the level-up bonus in gold (type 4) is shown; the two after it are other rewards.
        Domain.BattleResult.Opponent.CurrencyRewards.AddRange(new[]
        {
            new CurrencyRewardDO { RewardReason = CurrencyRewardDO.RewardReasonCode.PLAYER_LEVEL_UP_BONUS, CurrencyType = 4, Quantity = 250 },
            new CurrencyRewardDO { RewardReason = CurrencyRewardDO.RewardReasonCode.PLAYER_LEVEL_UP_BONUS, CurrencyType = 2, Quantity = 9 },
            new CurrencyRewardDO { RewardReason = CurrencyRewardDO.RewardReasonCode.NONE, CurrencyType = 4, Quantity = 5 },
        });
    }

    [Fact]
    public void ShowsTheLevelAndGoldBonusFadesInAndATapGoesToTheBattleResults()
    {
        Transition.ToState<PlayerLevelUpScreenGS>(new Dictionary<string, object>());
        var screen = (PlayerLevelUpScreenGS)Transition.CurrentState;
        PlayerLevelUpScreenElements elements = ElementsOf(screen);

        // The level comes from PlayerLevelPost, and the gold is the one level-up bonus of currency
        // type 4: 250.
        Assert.Equal("You reached level 7!", elements.LevelUpLabel.label.text);
        Assert.Equal("Tap to continue", elements.TapToContinueLabel.label.text);
        Assert.True(elements.GoldRewardContainer.enabled);
        Assert.Equal("+250", elements.GoldRewardLabel.label.text);
        Assert.True(screen.Initialized);
        // On entry the click catcher is disabled and a sound plays from the audio pool.
        Assert.Equal(ClickCatcher.ClickCatcherState.disabled, ClickCatcher.Instance.State);
        Assert.True(AudioPoolSystem.Instance.GetComponent<AudioSource>().isPlaying);
        // Opacity starts at 0 and reaches 1 within 20 frames.
        Assert.Equal(0f, elements.FadeContainer.opacity);
        EngineHost.Frames(20);
        Assert.Equal(1f, elements.FadeContainer.opacity);

        elements.ClickOverlay.Click();
        Assert.IsType<BattleResultsPopupGS>(Transition.CurrentState);
        EngineHost.Frames(20);
        // Leaving unloads the screen after the transition frames, which clears Initialized.
        Assert.False(screen.Initialized);

        // Entered again, the same screen loads and fades in anew.
        Assert.Same(screen, Enter(new Dictionary<string, object>()));
        Assert.True(screen.Initialized);
    }

    [Fact]
    public void FadesInOnlyOnceTheViewOnEnterAndOnShowHaveAllReported()
    {
        // Initialized becomes true only after both OnShow and OnEnter have run, here with OnShow
        // first.
        var screen = new PlayerLevelUpScreenGS();
        screen.OnShow();
        Assert.False(screen.Initialized);
        screen.OnEnter();
        Assert.True(screen.Initialized);
    }

    /// <summary>
    /// Each row gives whether a unit leveled up, an extra info key set to true, whether the node is
    /// a grind node, the battle mode, and the state or popup expected after the tap.
    /// </summary>
    [Theory]
    [InlineData(true, null, false, BattleMode.PVE, typeof(LevelUpScreenGS))]
    [InlineData(false, "nodeMastered", false, BattleMode.PVE, typeof(PVENodeCompletionScreenGS))]
    [InlineData(false, "nodeCompleted", true, BattleMode.PVE, typeof(BattleResultsPopupGS))]
    [InlineData(false, null, false, BattleMode.PVP_EVENT, typeof(PVPEventRewardsPopupGS))]
    public void ATapMovesOnToWhatTheBattleCallsFor(bool unitLeveledUp, string nodeKey, bool grindNode, BattleMode mode, Type next)
    {
        if (unitLeveledUp)
        {
            Domain.Leveling.UnitsLeveledUp.Add(new UnitDO(new Protos.Unit()));
        }
        Domain.PVEStatus.CurrentMap.SelectedNode.IsGrindNode = grindNode;
        Domain.BattleResult.EventBannerAchievementAwards.Add(new Protos.Achievement());
        var info = new Dictionary<string, object> { { "battleMode", mode }, { "current-game-event", new object() } };
        if (nodeKey != null)
        {
            info[nodeKey] = true;
        }

        ElementsOf(Enter(info)).ClickOverlay.Click();

        // Some destinations open as popups and others as states, so the popup is checked first;
        // either way, the same info dictionary must be passed on.
        GameState reached = PopupManager.Instance.CurrentPopup ?? Transition.CurrentState;
        Assert.IsType(next, reached);
        Assert.Same(info, reached.TransitionInfo);
    }

    [Fact]
    public void TheFtueLevelUpMessageOnClosingDestroysTheBattleAndBringsBackTheWorld()
    {
        // FTUE type 1 keeps taps on.
        Domain.Player = new PlayerDO { FTUEType = 1 };
        FTUEManager.Instance.LevelUpMessage = "Well done!";
        FTUEManager.Instance.LevelUpMessageChangesScenes = true;
        var battleSystem = new GameObject("BattleSystem");
        var world = new GameObject("World");
        var scene = new GameObject("Scene");
        world.SetActive(false);
        scene.SetActive(false);
        WorldSceneSystem.Instance.WorldElements = world;
        WorldSceneSystem.Instance.CurrentScene = scene;
        var info = new Dictionary<string, object> { { "battleScreen", new BattleScreenGS { BattleSystem = battleSystem } } };

        PlayerLevelUpScreenGS screen = Enter(info);
        ElementsOf(screen).ClickOverlay.Click();
        // The click shows the FTUE message, which is consumed, so asking again gives null; the
        // world stays hidden until the message closes.
        Assert.Null(FTUEManager.Instance.ShouldWeShowLevelUpMessage());
        Assert.False(world.activeSelf);

        // A press held over two frames closes the message. Because it changes scenes, the battle
        // system is destroyed and the world and scene come back, while the screen stays current.
        Input.SetMouseButton(0, true);
        EngineHost.Frames(2);
        // Unity's overloaded == reports a destroyed object as null.
        Assert.True(battleSystem == null);
        Assert.True(world.activeSelf && scene.activeSelf);
        Assert.Same(screen, Transition.CurrentState);
    }

    [Fact]
    public void DuringTheFtueATapDoesNothingAndTheFtueMovesOn()
    {
        Domain.Player = new PlayerDO { FTUEType = 2 };
        PlayerLevelUpScreenGS screen = Enter(new Dictionary<string, object>());

        // With FTUE type 2, the overlay click is ignored, and only the FTUE's own button event
        // moves on.
        ElementsOf(screen).ClickOverlay.Click();
        Assert.Same(screen, Transition.CurrentState);

        screen.TriggerButtonEvent(FtueHighlightedElements.PlayerLevelup_CatchClickButton);
        Assert.IsType<BattleResultsPopupGS>(Transition.CurrentState);
    }

    private static PlayerLevelUpScreenGS Enter(Dictionary<string, object> info)
    {
        Transition.ToState<PlayerLevelUpScreenGS>(info);
        EngineHost.Frames(20);
        return (PlayerLevelUpScreenGS)Transition.CurrentState;
    }

    private static PlayerLevelUpScreenElements ElementsOf(PlayerLevelUpScreenGS screen)
    {
        // The FTUE lookup for the click-catcher button yields an element whose root carries the
        // screen's element component.
        return screen.GetElementForFtue(FtueHighlightedElements.PlayerLevelup_CatchClickButton).root.GetComponent<PlayerLevelUpScreenElements>();
    }
}
