/*
 * Drives the in-game developer console through its view elements. Commands are typed into the
 * input box and submitted by Enter or the Go button, and engine log lines are mirrored into the
 * text area. The back-quote key toggles the view, a tap on the connection-error message restarts
 * the game, and outside the editor each log line is sent over a socket to a LogServer on loopback.
 * StartConsole and StartGame reset the console singleton as well as the engine so no console state
 * carries over between tests. StartGame lets Boot create everything and runs 62 frames so start-up
 * has finished.
 */
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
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
        // The handler is registered before Initialize so the "before the view" line reaches it
        // while no view exists; the log test below shows that such early lines are dropped.
        Application.logMessageReceived += Console.Instance.UnityLogResponse;
        Debug.Log("before the view");
        Console.Instance.Initialize();
        return UnityEngine.Object.FindObjectOfType<ConsoleElements>();
    }

    private static void Type(ConsoleElements elements, string line)
    {
        // Setting the value and pressing Enter follows the same submit path a player uses.
        elements.InputBox.setValue(line);
        elements.InputBox.PressEnter();
    }

    /// <summary>
    /// A fresh engine started as the engine starts the game, a second of frames after the console
    /// starts (Boot makes it in the first frame).
    /// </summary>
    private static ConsoleElements StartGame()
    {
        if (Console.IsInitialized)
        {
            Console.Instance.Reset();
        }
        EngineHost.Reset();
        Application.isEditor = true;
        new GameObject("Boot").AddComponent<Boot>();
        EngineHost.Frames(62);
        return UnityEngine.Object.FindObjectOfType<ConsoleElements>();
    }

    [Fact]
    public void TypedCommandsRunFromTheStart()
    {
        var elements = StartGame();
        var root = elements.GetComponent<iGUIRoot>();
        // The console view starts hidden, and back-quote shows it on the following frame.
        Assert.False(root.enabled);
        Input.PressKey(KeyCode.BackQuote);
        EngineHost.Frame();
        Assert.True(root.enabled);

        elements.InputBox.setValue("help");
        elements.GoButton.Click();
        Type(elements, "nosuch");

        // Each submitted line is echoed with a "> " prefix, help lists the registered commands,
        // and an unknown word gets the fixed error text; the box is emptied after every submit.
        Assert.Equal("> help\nhelp\nclear\n> nosuch\nBad command or file name\n", elements.ConsoleTextArea.value);
        Assert.Equal(string.Empty, elements.InputBox.value);
    }

    [Fact]
    public void CommandsMatchAnyCaseKeepTheFirstAndTakeTheirArgumentCount()
    {
        var elements = StartConsole();
        string got = null;
        // Names match regardless of case and are reported in lower case, so ECHO collides with
        // Echo: it is refused with a message and the first handler stays.
        Console.Instance.RegisterCommand<string>("Echo", word => got = word);
        Console.Instance.RegisterCommand<string>("ECHO", word => got = "second");

        Type(elements, "eCHo hi");

        Assert.Equal("hi", got);
        Assert.Contains("'echo' is already registered", elements.ConsoleTextArea.value);
        // A wrong word count throws in the command's call: it is logged and the console goes on.
        Type(elements, "echo a b");
        // Two words for a one-parameter command make the reflective call throw; the exception is
        // written in red, and the next valid call still runs.
        Assert.Contains("<color=red>Exception: TargetParameterCountException", elements.ConsoleTextArea.value);
        Type(elements, "echo again");
        Assert.Equal("again", got);

        // Each word is converted to its parameter's type.
        (string, int) set = (null, 0);
        // The words after the name are converted to the delegate's parameter types in order, so
        // "7" becomes the int 7.
        Console.Instance.RegisterCommand<string, int>("set", (name, value) => set = (name, value));
        Type(elements, "set windSpeed 7");
        Assert.Equal(("windSpeed", 7), set);
    }

    [Fact]
    public void LogLinesDropEarlyOnesMarkErrorsAndRestartEvery50()
    {
        var elements = StartConsole();
        Console.Instance.UnityLogResponse("boom", "at Somewhere()", LogType.Error);

        // An error is wrapped in red colour tags and followed by its stack trace under a
        // StackTrace: line.
        Assert.Equal("<color=red>Error: boom</color> \nStackTrace:\nat Somewhere()\n", elements.ConsoleTextArea.value);

        for (int line = 2; line <= 49; line++)
        {
            Debug.Log("line " + line);
        }
        Assert.StartsWith("<color=red>", elements.ConsoleTextArea.value);
        Debug.Log("line 50");
        // The 50th line empties the area and starts over, so only it remains.
        Assert.Equal("line 50\n", elements.ConsoleTextArea.value);
    }

    [Fact]
    public void ATapOnTheConnectionErrorRestartsTheGame()
    {
        var before = StartGame();
        // A single touch on the message, released on the next frame, starts the game afresh.
        MessageManager.Instance.ShowConnectionErrorMessage(LC.Reboot);

        Input.SetTouches(new Vector2(10, 10));
        EngineHost.Frame();
        Input.SetTouches();
        EngineHost.Frames(62);
        var elements = UnityEngine.Object.FindObjectOfType<ConsoleElements>();
        // The restart builds a new console view, which again starts hidden and still takes
        // commands.
        Assert.NotSame(before, elements);
        Assert.False(elements.GetComponent<iGUIRoot>().enabled);
        Input.PressKey(KeyCode.BackQuote);
        EngineHost.Frame();
        Type(elements, "help");
        Assert.Equal("> help\nhelp\nclear\n", elements.ConsoleTextArea.value);
    }

    [Fact]
    public void OutsideTheEditorEachMessageReachesTheLogServerAndNoneOfTheSendersOwn()
    {
        // With isEditor false, the console forwards log lines to LogServer.Port. Lines arrive on
        // another thread, so a blocking collection gathers them.
        var received = new BlockingCollection<string>();
        var server = new LogServer(IPAddress.Loopback, LogServer.Port);
        server.Received += received.Add;
        server.Start();
        try
        {
            StartConsole(isEditor: false);
            for (int line = 0; line < 20; line++)
            {
                Debug.LogWarning("forwarded");
            }

            // Waits for the 20 lines, then a second more for stray ones.
            int forwarded = 0;
            string message;
            // The wait is up to 10 s per line until 20 arrive, then 1 s for any extras. The
            // sender's own status messages must never be among the forwarded lines.
            while (received.TryTake(out message, TimeSpan.FromSeconds(forwarded < 20 ? 10 : 1)))
            {
                Assert.DoesNotContain("connected finished", message);
                Assert.DoesNotContain("send Log length", message);
                forwarded += message.StartsWith("Warning: forwarded") ? 1 : 0;
            }
            Assert.Equal(20, forwarded);
        }
        finally
        {
            server.Stop();
        }

        // With no log server, a refused connect is logged and the logging code goes on.
        for (int line = 0; line < 20; line++)
        {
            Debug.LogWarning("refused");
        }
    }

    [Fact]
    public void OneSenderSendsAgainAfterARefusedConnectAndAfterASend()
    {
        StartConsole();
        var sender = new QuasaLio.NetWork();
        sender.SendMsg("refused");
        // The refused connect closes the sender's socket.
        var socket = (Socket)typeof(QuasaLio.NetWork).GetField("m_clientSocket", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sender);
        Assert.True(SpinWait.SpinUntil(() => socket.SafeHandle.IsClosed, TimeSpan.FromSeconds(10)));

        var received = new BlockingCollection<string>();
        var server = new LogServer(IPAddress.Loopback, LogServer.Port);
        server.Received += received.Add;
        server.Start();
        try
        {
            string message;
            // The same sender object connects again after the refusal, and sends again after a
            // successful send.
            sender.SendMsg("first");
            Assert.True(received.TryTake(out message, TimeSpan.FromSeconds(10)));
            Assert.Equal("first", message);
            sender.SendMsg("second");
            Assert.True(received.TryTake(out message, TimeSpan.FromSeconds(10)));
            Assert.Equal("second", message);
        }
        finally
        {
            server.Stop();
        }
    }
}
