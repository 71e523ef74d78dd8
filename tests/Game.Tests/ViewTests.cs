/*
 * Opens views through View<T>, from a factory name or from Resources, and checks readiness, fades
 * driven by EngineHost frame time, the failure path for a missing view, and release on Shutdown.
 * Each test resets the engine first.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ViewTests
{
    [Fact]
    public void FactoryViewBecomesReadyFadesInAndIsReleased()
    {
        EngineHost.Reset();
        var view = new View<PlayerLevelUpScreenElements>();
        bool ready = false;
        view.Startup("PlayerLevelUpScreenV", () => ready = true);

        Assert.True(ready);
        // The label built from the factory has the Arial font applied.
        Assert.Equal("Arial", view.Elements.LevelUpLabel.style.font.name);
        var root = view.Root;
        root.enabled = false;

        bool fadedIn = false;
        view.FadeIn(1f, () => fadedIn = true);
        Assert.True(root.enabled);
        // Three 0.25 s frames of a 1 s fade give opacity 0.75, and input stays ignored while
        // fading.
        EngineHost.Frames(3, 0.25f);
        Assert.Equal(0.75f, root.opacity);
        Assert.True(root.ignoreInput);
        Assert.True(view.IsFading());
        // The fourth frame completes the fade: the callback fires and input is accepted again.
        EngineHost.Frame(0.25f);
        Assert.True(fadedIn);
        Assert.True(view.IsFullyFadedIn());
        Assert.False(root.ignoreInput);

        view.Shutdown();
        EngineHost.Frame();
        // Unity's overloaded == reports a destroyed object as null after the frame; Assert.Null,
        // which checks the reference, would not.
        Assert.True(root == null);
    }

    [Fact]
    public void ResourcesViewOpensAndShutdownDestroysIt()
    {
        EngineHost.Reset();
        var view = new View<ConsoleElements>();
        bool ready = false;
        view.Startup("Prefabs/ConsoleV", () => ready = true, useResources: true);

        Assert.True(ready);
        Assert.NotNull(view.Elements.OutputLines);
        var root = view.Root;
        view.Shutdown();
        EngineHost.Frame();
        Assert.True(root == null);
    }

    [Fact]
    public void MissingViewLogsAnErrorNeverGetsReadyAndReadsDisabled()
    {
        EngineHost.Reset();
        var logs = new List<string>();
        Application.logMessageReceived += (condition, stackTrace, type) => logs.Add(type + " " + condition);
        var view = new View<PlayerLevelUpScreenElements>();
        bool ready = false;
        view.Startup("NoSuchView", () => ready = true);

        Assert.False(ready);
        // The log shows the missing name looked up as "ui.NoSuchView".
        Assert.Contains(logs, log => log.StartsWith("Error Unable to get resource") && log.Contains("ui.NoSuchView"));
        // Reading Enabled on a view that never opened gives false and logs a warning.
        Assert.False(view.Enabled);
        Assert.Contains(logs, log => log.StartsWith("Warning Attempted to get enablement"));
    }

    [Fact]
    public void FadeStartedDuringAnotherFinishesTheFirst()
    {
        EngineHost.Reset();
        var view = new View<PlayerLevelUpScreenElements>();
        view.Startup("PlayerLevelUpScreenV");
        var root = view.Root;
        int fadedIn = 0;
        bool fadedOut = false;
        view.FadeIn(0.5f, () => fadedIn++);
        EngineHost.Frame(0.25f);

        // Starting FadeOut halfway through the 0.5 s fade-in finishes the fade-in at once: its
        // callback runs exactly once and opacity jumps to 1 before the fade-out begins.
        view.FadeOut(1f, () => fadedOut = true);
        Assert.Equal(1, fadedIn);
        Assert.Equal(1f, root.opacity);
        EngineHost.Frame(0.25f);
        Assert.Equal(1, fadedIn);
        Assert.Equal(0.75f, root.opacity);
        Assert.True(root.ignoreInput);

        // The remaining three frames take opacity from 0.75 down to 0. A finished fade-out
        // disables the root and accepts input again.
        EngineHost.Frames(3, 0.25f);
        Assert.True(fadedOut);
        Assert.True(view.IsFullyFadedOut());
        Assert.False(root.enabled);
        Assert.False(root.ignoreInput);
    }
}
