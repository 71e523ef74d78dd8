// Plays the engine's part and no more: loads the game's start component as the engine loads the
// first scene, runs frames at a steady 30 a second as a player, routes standard input to the
// console (or taps the screen) and prints what the console's text area adds.
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using UnityEngine;

public static class Program
{
    private const float FrameTime = 1f / 30f;

    /// <summary>
    /// Frames still run after standard input ends, so the last command's log lines go out.
    /// </summary>
    private const int FramesAfterEnd = 30;

    public static void Main(string[] args)
    {
        EngineHost.Reset();
        Application.isEditor = false;
        new GameObject("Boot").AddComponent<Boot>();

        var lines = new ConcurrentQueue<string>();
        var inputEnded = new ManualResetEventSlim();
        new Thread(() =>
        {
            string line;
            while ((line = System.Console.ReadLine()) != null)
            {
                lines.Enqueue(line);
            }
            inputEnded.Set();
        }) { IsBackground = true }.Start();

        string shown = string.Empty;
        int framesLeft = FramesAfterEnd;
        var clock = Stopwatch.StartNew();
        long frame = 0;
        while (framesLeft > 0)
        {
            string line;
            if (lines.TryDequeue(out line))
            {
                if (line.Trim() == "`")
                {
                    Input.PressKey(KeyCode.BackQuote);
                }
                else if (line.Trim() == "*")
                {
                    // A tap: one finger on the middle of the screen for one frame.
                    Input.SetTouches(new Vector2(Screen.width / 2f, Screen.height / 2f));
                }
                else
                {
                    var elements = Object.FindObjectOfType<ConsoleElements>();
                    elements.InputBox.setValue(line);
                    elements.InputBox.PressEnter();
                }
            }
            else if (inputEnded.IsSet)
            {
                framesLeft--;
            }

            if (!EngineHost.Paused)
            {
                EngineHost.Frame(FrameTime);
                Input.SetTouches();
            }

            var consoleElements = Object.FindObjectOfType<ConsoleElements>();
            string text = consoleElements != null ? consoleElements.ConsoleTextArea.value : string.Empty;
            if (text != shown)
            {
                // The console replaces its whole text every 50 lines and on clear.
                System.Console.Write(text.StartsWith(shown) ? text.Substring(shown.Length) : text);
                shown = text;
            }

            frame++;
            int wait = (int)(frame * FrameTime * 1000 - clock.ElapsedMilliseconds);
            if (wait > 0)
            {
                Thread.Sleep(wait);
            }
        }
    }
}
