/*
 * Checks that DebugUtils.Assert and Break report through the engine log as Error messages and
 * pause the engine's frame loop. Listen resets the engine and records each message as "type
 * condition".
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class DebugUtilsTests
{
    private static List<string> Listen()
    {
        EngineHost.Reset();
        var logged = new List<string>();
        Application.logMessageReceived += (condition, stackTrace, type) => logged.Add(type + " " + condition);
        return logged;
    }

    [Fact]
    public void FailedAssertLogsAndPausesTheFrameLoop()
    {
        List<string> logged = Listen();
        DebugUtils.Assert(true, "holds");
        Assert.Empty(logged);
        Assert.False(EngineHost.Paused);

        DebugUtils.Assert(false, "no squad");
        Assert.Equal(new[] { "Error Debug assert failed! no squad" }, logged);
        Assert.True(EngineHost.Paused);
    }

    [Fact]
    public void AssertWithoutBreakOnlyLogsAndBreakAlwaysPauses()
    {
        List<string> logged = Listen();
        // The third argument turns the pause off: the failed assert is still logged, but the loop
        // keeps running.
        DebugUtils.Assert(false, "soft", false);
        Assert.False(EngineHost.Paused);

        DebugUtils.Break("stop");
        Assert.Equal(new[] { "Error Debug assert failed! soft", "Error Debug break: stop" }, logged);
        Assert.True(EngineHost.Paused);
    }
}
