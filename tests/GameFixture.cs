using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// One client for the tests of the game's jobs: the engine stand-in is one per process, so the
/// client starts once, as the example player starts it, and the tests take turns on it.
/// </summary>
public sealed class GameFixture
{
    public readonly List<string> Exceptions = new List<string>();
    // What the client logs when a config row it asks for is missing: a text or icon, an item, a sound.
    public static readonly string[] MissingRowLogs =
    {
        "Can't Find I18", "Not Found Wupinmentdate", "Not Found Articlebone", "Goods ID Not Found", "Fashion Not Found",
        "Not Found DailyConfig", "no sound with id",
    };
    // The logs of missing rows, of this client and of the example players the tests start.
    public readonly List<string> Missing = new List<string>();
    public readonly GameServer Server;

    public GameFixture()
    {
        Debug.writer = TextWriter.Null;
        Application.logMessageReceived += (message, stack, type) =>
        {
            if (type == LogType.Exception)
            {
                Exceptions.Add(message);
            }
            NoteMissing(message);
        };
        // A device of its own, so no settings of an earlier run are found.
        Device.Id = "test-" + Guid.NewGuid().ToString("N");
        Scenes.Register(ProjectRoot());
        Server = Scenes.StartServer();
        PlayerHost.LoadScene(0);
    }

    public void NoteMissing(string log)
    {
        if (log != null && MissingRowLogs.Any(log.Contains))
        {
            lock (Missing)
            {
                Missing.Add(log);
            }
        }
    }

    // The repository's root, beside this file's folder.
    static string ProjectRoot([System.Runtime.CompilerServices.CallerFilePath] string path = "")
    {
        return Path.GetDirectoryName(Path.GetDirectoryName(path));
    }

    // Runs frames until the condition holds; false when it doesn't within the time.
    public bool RunUntil(Func<bool> condition, float seconds = 10f)
    {
        float end = Time.realtimeSinceStartup + seconds;
        while (!condition())
        {
            if (Time.realtimeSinceStartup > end)
            {
                return false;
            }
            PlayerHost.RunFrame();
            System.Threading.Thread.Sleep(5);
        }
        return true;
    }

    public UIWindow OpenWindow(string name)
    {
        return Program.OpenWindows().FirstOrDefault(w => w.GetUIResourcePath() == name);
    }

    public bool IsOpen(string name)
    {
        return OpenWindow(name) != null;
    }

    // Taps an element of an open window, as the example player's click does.
    public void Click(string path)
    {
        GameObject element = Program.FindElement(path);
        Assert.True(element != null, path + " is not shown");
        Assert.True(UnityEngine.EventSystems.ExecuteEvents.Click(element), "nothing happens on " + path);
        PlayerHost.RunFrame();
    }

    public string Text(string path)
    {
        GameObject element = Program.FindElement(path);
        return element == null ? null : element.GetComponents<UnityEngine.UI.Text>().Select(t => t.text).FirstOrDefault();
    }
}

// The game's tests go in the order of their names: each step starts where the one before ended.
public sealed class ByName : Xunit.Sdk.ITestCaseOrderer
{
    public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : Xunit.Abstractions.ITestCase
    {
        return testCases.OrderBy(t => t.TestMethod.Method.Name, StringComparer.Ordinal);
    }
}
