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

    public GameFixture()
    {
        Debug.writer = TextWriter.Null;
        Application.logMessageReceived += (message, stack, type) =>
        {
            if (type == LogType.Exception)
            {
                Exceptions.Add(message);
            }
        };
        Scenes.Register(ProjectRoot());
        PlayerHost.LoadScene(0);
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
}

[CollectionDefinition("Game")]
public class GameCollection : ICollectionFixture<GameFixture>
{
}
