using System;
using System.Collections.Concurrent;
using System.Net;
using System.Reflection;
using iGUI;
using UnityEngine;
using Xunit;

public class ConsoleTests
{
    /// <summary>
    /// A fresh engine and console; the log handler is registered before the console starts.
    /// </summary>
    private static ConsoleElements StartConsole(bool isEditor = true)
    {
        if (Console.IsInitialized)
        {
            Console.Instance.Reset();
        }
        EngineHost.Reset();
        Application.isEditor = isEditor;
        Application.logMessageReceived += Console.Instance.UnityLogResponse;
        Debug.Log("before the view");
        Console.Instance.Initialize();
        return UnityEngine.Object.FindObjectOfType<ConsoleElements>();
    }

    private static void Type(ConsoleElements elements, string line)
    {
        elements.InputBox.setValue(line);
        elements.InputBox.PressEnter();
    }

    [Fact]
    public void TypedCommandsRunFromTheStart()
    {
        if (Console.IsInitialized)
        {
            Console.Instance.Reset();
        }
        EngineHost.Reset();
        Application.isEditor = true;
        new GameObject("Boot").AddComponent<Boot>();
        EngineHost.Frames(60);
        var elements = UnityEngine.Object.FindObjectOfType<ConsoleElements>();
        var root = elements.GetComponent<iGUIRoot>();
        Assert.False(root.enabled);
        Input.PressKey(KeyCode.BackQuote);
        EngineHost.Frame();
        Assert.True(root.enabled);

        elements.InputBox.setValue("help");
        elements.GoButton.Click();
        Type(elements, "nosuch");

        Assert.Equal("> help\nhelp\nclear\n> nosuch\nBad command or file name\n", elements.ConsoleTextArea.value);
        Assert.Equal(string.Empty, elements.InputBox.value);
    }

    [Fact]
    public void CommandsMatchAnyCaseKeepTheFirstAndTakeTheirArgumentCount()
    {
        var elements = StartConsole();
        string got = null;
        Console.Instance.RegisterCommand<string>("Echo", word => got = word);
        Console.Instance.RegisterCommand<string>("ECHO", word => got = "second");

        Type(elements, "eCHo hi");

        Assert.Equal("hi", got);
        Assert.Contains("'echo' is already registered", elements.ConsoleTextArea.value);
        Assert.Throws<TargetParameterCountException>(() => Type(elements, "echo"));
        Assert.Throws<TargetParameterCountException>(() => Type(elements, "echo a b"));
    }

    [Fact]
    public void LogLinesDropEarlyOnesMarkErrorsAndRestartEvery50()
    {
        var elements = StartConsole();
        Console.Instance.UnityLogResponse("boom", "at Somewhere()", LogType.Error);

        Assert.Equal("<color=red>Error: boom</color> \nStackTrace:\nat Somewhere()\n", elements.ConsoleTextArea.value);

        for (int line = 2; line <= 49; line++)
        {
            Debug.Log("line " + line);
        }
        Assert.StartsWith("<color=red>", elements.ConsoleTextArea.value);
        Debug.Log("line 50");
        Assert.Equal("line 50\n", elements.ConsoleTextArea.value);
    }

    [Fact]
    public void OutsideTheEditorEachMessageReachesTheLogServer()
    {
        var received = new BlockingCollection<string>();
        var server = new LogServer(IPAddress.Loopback, LogServer.Port);
        server.Received += received.Add;
        server.Start();
        try
        {
            StartConsole(isEditor: false);
            Debug.LogWarning("forwarded");

            string message;
            do
            {
                Assert.True(received.TryTake(out message, TimeSpan.FromSeconds(10)));
            }
            while (!message.Contains("forwarded"));
            Assert.StartsWith("Warning: forwarded", message);
        }
        finally
        {
            server.Stop();
        }
    }
}
