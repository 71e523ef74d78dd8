/*
 * Shows the player level-up screen after a battle and then routes the player to the next screen.
 * The constructor chains LoadWaiter so that FadeIn runs only after ViewReady, OnEnter and OnShow
 * have each reported through Called, whatever order they arrive in. ViewReady fills the localized
 * texts and the gold bonus, and FadeIn enables input and fades the screen in. A tap, the back
 * button or an FTUE trigger all reach OnContinue, which picks the next state from the leveling
 * data and TransitionInfo. OnExit fades out and only then unloads the view.
 */
using System;
using UnityEngine;
using iGUI;

public class PlayerLevelUpScreenGS : GameState
{
    /// <summary>
    /// Elements and Root are usable only after Startup has loaded the layout and called back
    /// ViewReady.
    /// </summary>
    private readonly View<PlayerLevelUpScreenElements> View = new View<PlayerLevelUpScreenElements>();
    private readonly Waiter LoadWaiter = new Waiter();

    //---------------------------------------------------------------------------------------

    public PlayerLevelUpScreenGS() : base()
    {
        // Initialized stays false until FadeIn completes setup and is reset in Unload.
        Initialized = false;

        LoadWaiter
            .Wait(ViewReady)
            .Wait(OnEnter)
            .Wait(OnShow)
            .OnFinished(FadeIn);
    }

    //---------------------------------------------------------------------------------------

    private void ViewReady()
    {
        LoadWaiter.Called(ViewReady);

        // The root starts fully transparent, so nothing is visible before the fade-in.
        View.Root.opacity = 0.0f;
        View.Elements.ClickOverlay.clickCallback = OnContinue;

        //LOCALIZATION
        View.Elements.TapToContinueLabel.label.text = LocalizationManager.Instance.LocalizeString("PLAYER_LEVEL_UP_TAP");
        View.Elements.LevelUpMessage1.label.text = LocalizationManager.Instance.LocalizeString("PLAYER_LEVEL_ENERGY");
        View.Elements.LevelUpMessage2.label.text = LocalizationManager.Instance.LocalizeString("PLAYER_LEVEL_STAMINA");
        View.Elements.LevelUpMessage3.label.text = LocalizationManager.Instance.LocalizeString("PLAYER_LEVEL_REFRESH");
        String localizedString = LocalizationManager.Instance.LocalizeString("PLAYER_LEVEL_UP_STRING");
        // If the localized pattern holds a {0} placeholder and PlayerLevelPost is 7, the label
        // shows 7 in that spot.
        View.Elements.LevelUpLabel.label.text = string.Format(localizedString, Domain.Leveling.PlayerLevelPost);

        // The container stays hidden unless a matching reward is found; with several matches the
        // last one wins, so quantities 50 then 20 show "+20".
        View.Elements.GoldRewardContainer.setEnabled(false);
        foreach(CurrencyRewardDO currencyReward in Domain.BattleResult.Opponent.CurrencyRewards)
        {
            if(currencyReward.RewardReason == CurrencyRewardDO.RewardReasonCode.PLAYER_LEVEL_UP_BONUS && currencyReward.CurrencyType == 4)
            {
                View.Elements.GoldRewardContainer.setEnabled(true);
                View.Elements.GoldRewardLabel.label.text = "+" + currencyReward.Quantity;
            }
        }
    }

    //---------------------------------------------------------------------------------------

    private void FadeIn()
    {
        View.Enabled = true;
        // During FTUE, except when FTUEType is 1, the overlay is disabled so a tap cannot
        // continue; the FTUE continues through TriggerButtonEvent instead.
        if (Domain.Player.IsPlayingFtue() && Domain.Player.FTUEType != 1)
        {
            View.Elements.ClickOverlay.setEnabled(false);
        }
        else
        {
            View.Elements.ClickOverlay.setEnabled(true);
        }

        LoadWaiter
            .Wait(ViewReady)
            .Wait(OnEnter)
            .Wait(OnShow)
            .OnFinished(FadeIn);
        ;

        // Removes the invisible click blocker shown in OnEnter, so input works again once the
        // screen is ready.
        ClickCatcher.Instance.ClearWaitMessage();

        Initialized = true;

        AudioPoolSystem.Instance.PlayQuestCompletedSound();

        // The fade-in takes 0.3 seconds and has no completion callback.
        Transition.FadeIn(View.Elements.FadeContainer, null, 0.3f);
    }

    //---------------------------------------------------------------------------------------

    public override void OnEnter()
    {
        // The wait message blocks clicks invisibly while the layout loads and ViewReady is
        // pending.
        View.Startup("PlayerLevelUpScreenV", ViewReady);
        ClickCatcher.Instance.ShowWaitMessage(ClickCatcher.ClickCatcherState.enabledInvisible);

        LoadWaiter.Called(OnEnter);
    }

    //---------------------------------------------------------------------------------------

    public override void OnShow()
    {
        LoadWaiter.Called(OnShow);
    }

    //---------------------------------------------------------------------------------------

    public override void OnExit()
    {
        // Unload is the fade-out's completion callback, so the view stays alive until the 0.3
        // second fade ends.
        Transition.FadeOut(View.Elements.FadeContainer, Unload, 0.3f);
    }

    //---------------------------------------------------------------------------------------

    private void Unload()
    {
        Initialized = false;

        View.Enabled = false;
        View.Shutdown();
    }

    //---------------------------------------------------------------------------------------

    public override void OnShutdown()
    {
        View.Shutdown();
    }

    //---------------------------------------------------------------------------------------

    private void OnContinue(iGUIElement element = null)
    {
        // Unit level-ups take priority, then an FTUE level-up message, then the normal post-battle
        // route.
        if (Domain.Leveling.AnyUnitsLevelingUp())
        {
            PopupManager.Instance.Hide(true);
            Transition.ToState<LevelUpScreenGS>( TransitionInfo );
        }
        else if(FTUEManager.Instance.ShouldWeShowLevelUpMessage() != null)
        {
            // The FTUE receives TransitionToNextScreen as its callback and decides the bool it
            // passes.
            FTUEManager.Instance.ShowLevelUpMessage(TransitionToNextScreen);
        }
        else
        {
            TransitionToNextScreen(false);
        }
    }

    public void TransitionToNextScreen(bool ftueIsChangingScenesForUs)
    {
        // When true, this only tears down the battle and reactivates the world scene, with no
        // state transition here; TransitionInfo["battleScreen"] must hold a BattleScreenGS.
        if (ftueIsChangingScenesForUs)
        {
            BattleScreenGS battleScreen = (BattleScreenGS)TransitionInfo["battleScreen"];
            battleScreen.DestroyBattleSystem();

            WorldSceneSystem.Instance.SetWorldElementsActive(true);
            WorldSceneSystem.Instance.SetCurrentSceneActive(true);
        }
        else
        {
            // A missing battleMode entry is treated as PVE.
            BattleMode battleMode = GetTransitionInfo("battleMode") == null ? BattleMode.PVE : (BattleMode)TransitionInfo["battleMode"];

            // Only PVE looks at the selected map node; a grind node skips the node completion
            // screen even when completion flags are set.
            bool grindComplete = battleMode == BattleMode.PVE ? Domain.PVEStatus.CurrentMap.SelectedNode.IsGrindNode : false;

            if (!grindComplete && (GetTransitionInfo("nodeCompleted") != null || GetTransitionInfo("nodeMastered") != null))
            {
                PopupManager.Instance.Hide(true);
                Transition.ToState<PVENodeCompletionScreenGS>(TransitionInfo);
            }
            else if (battleMode == BattleMode.PVP_EVENT)
            {
                // The event rewards popup needs an event object, at least one banner award, and no
                // FTUE; otherwise battle results are shown.
                if (GetTransitionObject("current-game-event") != null
                    && Domain.BattleResult.EventBannerAchievementAwards.Count > 0
                    && !Domain.Player.IsPlayingFtue())
                {
                    PopupManager.Instance.Hide(true);
                    PopupManager.Instance.Show<PVPEventRewardsPopupGS>(TransitionInfo);
                }
                else
                {
                    PopupManager.Instance.Hide(true);
                    Transition.ToState<BattleResultsPopupGS>(TransitionInfo);
                }
            }
            else
            {
                PopupManager.Instance.Hide(true);
                Transition.ToState<BattleResultsPopupGS>(TransitionInfo);
            }
        }
    }

    /// <summary>
    /// Only the click overlay is exposed for FTUE highlighting; every other element type gets null.
    /// </summary>
    public override iGUIElement GetElementForFtue(FtueHighlightedElements elementType)
    {
        if(elementType == FtueHighlightedElements.PlayerLevelup_CatchClickButton)
        {
            return View.Elements.ClickOverlay;
        }
        return null;
    }

    public override bool TriggerButtonEvent(FtueHighlightedElements elementType)
    {
        // Only the catch-click element acts, yet true is returned for any element type.
        if (elementType == FtueHighlightedElements.PlayerLevelup_CatchClickButton)
        {
            OnContinue();
        }

        return true;
    }


    public override bool OnBackPressed()
    {
        // The back button behaves exactly like tapping to continue.
        OnContinue();
        return true;
    }

}
