using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Runs the client as a player would: scene 0, then frames. Lines typed on standard input:
///   show                      the open windows and their texts, buttons, inputs and toggles
///   click PATH                taps the element (PATH is WindowName/child/path)
///   type PATH TEXT            types TEXT into an input field
///   toggle PATH               flips a toggle
///   wait SECONDS              lets the game run
///   waitfor WINDOW [SECONDS]  lets the game run until the window is open (10 s at most)
///   server COMMAND ...        an operator's line to the server this player started
///   stick CONTROL X Y         holds a touch control moved by X, Y (a stick's tilt, -1 to 1; a pad's move a frame)
///   hold CONTROL              holds a touch control or button where it is
///   press CONTROL             taps it: holds it for one frame, then lets go
///   release CONTROL           lets go of it
///   quit
/// Started with a server's address (and a device id), it joins that server as another device
/// instead of starting one; "-" for the address starts one as before. The game's log goes to
/// standard error.
/// </summary>
public static class Program
{
    const float FrameTime = 1f / 30f;
    static readonly BlockingCollection<string> s_lines = new BlockingCollection<string>();
    static GameServer s_server;

    public static void Main(string[] args)
    {
        if (args.Length > 0)
        {
            Device.Id = args.Length > 1 ? args[1] : Device.Id + "-" + Environment.ProcessId;
        }
        Scenes.Register(Scenes.FindProjectRoot());
        if (args.Length > 0 && args[0] != "-")
        {
            ClientServerConfigs.ServerAddress = args[0];
            Scenes.PointContentAt(args[0]);
        }
        else
        {
            s_server = Scenes.StartServer();
        }
        PlayerHost.LoadScene(0);
        new Thread(ReadInput) { IsBackground = true }.Start();
        while (!Application.isQuitting)
        {
            Frame();
            while (s_lines.TryTake(out string line))
            {
                if (line == null || !Run(line.Trim()))
                {
                    Application.Quit();
                    break;
                }
            }
        }
    }

    static void ReadInput()
    {
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            s_lines.Add(line);
        }
        s_lines.Add(null);
    }

    static void Frame()
    {
        float start = Time.realtimeSinceStartup;
        PlayerHost.RunFrame();
        int rest = (int)((FrameTime - (Time.realtimeSinceStartup - start)) * 1000f);
        if (rest > 0)
        {
            Thread.Sleep(rest);
        }
    }

    static void RunFor(float seconds, Func<bool> until = null)
    {
        float end = Time.realtimeSinceStartup + seconds;
        while (Time.realtimeSinceStartup < end && !Application.isQuitting && (until == null || !until()))
        {
            Frame();
        }
    }

    // Runs one command; false ends the program.
    public static bool Run(string line)
    {
        if (line.Length == 0 || line.StartsWith("#"))
        {
            return true;
        }
        string[] parts = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
        string arg = parts.Length > 1 ? parts[1] : "";
        switch (parts[0])
        {
            case "quit":
                return false;
            case "server":
                Console.WriteLine(s_server == null ? "! this player joined a server of another process: type the line there" : s_server.Command(line.Substring(parts[0].Length)));
                break;
            case "show":
                Console.Write(Show());
                break;
            case "wait":
                RunFor(ParseNumber(arg, 1f));
                break;
            case "waitfor":
                RunFor(ParseNumber(parts.Length > 2 ? parts[2] : "", 10f), () => OpenWindows().Any(w => w.GetUIResourcePath() == arg));
                if (!OpenWindows().Any(w => w.GetUIResourcePath() == arg))
                {
                    Console.WriteLine("! " + arg + " is not open");
                }
                break;
            case "stick":
            case "hold":
            case "press":
            case "release":
                string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                ETCBase control = ETCInput.Get(arg);
                if (control == null)
                {
                    Console.WriteLine("! no touch control " + arg + " is shown");
                    break;
                }
                if (words[0] == "release")
                {
                    control.Release();
                }
                else if (words[0] == "stick" && words.Length > 3)
                {
                    control.Touch(ParseNumber(words[2], 0f), ParseNumber(words[3], 0f));
                }
                else
                {
                    control.Touch(control.axisX.axisValue, control.axisY.axisValue);
                }
                Frame();
                if (words[0] == "press")
                {
                    control.Release();
                    Frame();
                }
                break;
            case "click":
            case "toggle":
            case "type":
                // A path may hold spaces: the longest start of the line that names an element.
                string rest = line.Substring(parts[0].Length).Trim();
                int end = rest.Length;
                while (end > 0 && FindElement(rest.Substring(0, end)) == null)
                {
                    end = rest.LastIndexOf(' ', end - 1);
                }
                if (end > 0)
                {
                    arg = rest.Substring(0, end);
                    parts = new[] { parts[0], arg, rest.Substring(end).Trim() };
                }
                GameObject target = FindElement(arg);
                if (target == null)
                {
                    Console.WriteLine("! no element " + arg + " is shown");
                }
                else if (parts[0] == "type")
                {
                    InputField input = target.GetComponents<InputField>().FirstOrDefault();
                    if (input == null)
                    {
                        Console.WriteLine("! " + arg + " is no input field");
                        break;
                    }
                    // As the event system does, a listener's exception is logged and the frame goes on.
                    try
                    {
                        input.text = parts.Length > 2 ? parts[2] : "";
                        input.onEndEdit.Invoke(input.text);
                    }
                    catch (Exception e)
                    {
                        Debug.LogException(e);
                    }
                }
                else if (!ExecuteEvents.Click(target))
                {
                    Console.WriteLine("! nothing happens on " + arg);
                }
                Frame();
                break;
            default:
                Console.WriteLine("! unknown command " + parts[0] + " (show, click, type, toggle, stick, hold, press, release, wait, waitfor, server, quit)");
                break;
        }
        return true;
    }

    static float ParseNumber(string s, float otherwise)
    {
        return float.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float v) ? v : otherwise;
    }

    public static IEnumerable<UIWindow> OpenWindows()
    {
        return PlayerHost.AllObjects().SelectMany(g => g.GetComponents<UIWindow>())
            .Where(w => w.IsOpen && w.TransUIContainer != null && w.TransUIContainer.gameObject.activeInHierarchy);
    }

    // WindowName/child/path under an open window.
    public static GameObject FindElement(string path)
    {
        int slash = path.IndexOf('/');
        string window = slash < 0 ? path : path.Substring(0, slash);
        foreach (UIWindow w in OpenWindows())
        {
            if (w.TransUIContainer.name != window)
            {
                continue;
            }
            Transform t = slash < 0 ? w.TransUIContainer : Existing(w.TransUIContainer, path.Substring(slash + 1));
            if (t != null && t.gameObject.activeInHierarchy)
            {
                return t.gameObject;
            }
        }
        return null;
    }

    // Looks a path up without making placeholder children on the way. "name[2]" is the second child
    // of that name.
    static Transform Existing(Transform t, string path)
    {
        foreach (string part in path.Split('/'))
        {
            int bracket = part.EndsWith("]") ? part.LastIndexOf('[') : -1;
            string name = bracket > 0 ? part.Substring(0, bracket) : part;
            int nth = bracket > 0 && int.TryParse(part.Substring(bracket + 1, part.Length - bracket - 2), out int n) ? n : 1;
            t = t.Cast<Transform>().Where(c => c.name == name).Skip(nth - 1).FirstOrDefault();
            if (t == null)
            {
                return null;
            }
        }
        return t;
    }

    public static string Show()
    {
        var text = new System.Text.StringBuilder();
        foreach (UIWindow w in OpenWindows())
        {
            text.AppendLine("== " + w.TransUIContainer.name);
            Describe(w.TransUIContainer, "", text);
        }
        if (text.Length == 0)
        {
            text.AppendLine("(no window is open)");
        }
        // What the screen of a battle shows: the players on this floor, where they stand.
        for (var node = MitaTec.WorldSystem.Instance.UserManager.Users.FirstValue; node != null; node = node.Next)
        {
            MitaTec.UserInfo user = node.Value;
            Vector3 at = user.m_Instance != null ? user.m_Instance.transform.position : user.GetMovementStateInfo().GetPosition3D();
            text.AppendLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "player {0}{1} at ({2:0.0}, {3:0.0}) hp {4}",
                user.GetName(), user.isSelfPlayer() ? " (you)" : "", at.x, at.z, user.Hp));
        }
        // And the NPCs in sight.
        for (var node = MitaTec.WorldSystem.Instance.NpcManager.Npcs.FirstValue; node != null; node = node.Next)
        {
            MitaTec.NpcView view = MitaTec.EntityManager.Instance.GetNpcViewById(node.Value.GetId());
            Vector3 at = node.Value.GetMovementStateInfo().GetPosition3D();
            if (view != null && view.Visible)
            {
                text.AppendLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "npc {0} at ({1:0.0}, {2:0.0}) hp {3}", node.Value.GetName(), at.x, at.z, node.Value.Hp));
            }
        }
        return text.ToString();
    }

    static void Describe(Transform t, string path, System.Text.StringBuilder text)
    {
        foreach (Transform child in t)
        {
            if (!child.gameObject.activeSelf)
            {
                continue;
            }
            int nth = t.Cast<Transform>().TakeWhile(c => c != child).Count(c => c.name == child.name) + 1;
            string name = nth > 1 ? child.name + "[" + nth + "]" : child.name;
            string p = path.Length == 0 ? name : path + "/" + name;
            var kinds = new List<string>();
            // GetComponents, not GetComponent: a placeholder would make what is asked of it.
            InputField input = child.GetComponents<InputField>().FirstOrDefault();
            Toggle toggle = child.GetComponents<Toggle>().FirstOrDefault();
            Button button = child.GetComponents<Button>().FirstOrDefault();
            Text label = child.GetComponents<Text>().FirstOrDefault();
            if (input != null) kinds.Add("input \"" + input.text + "\"");
            if (toggle != null) kinds.Add(toggle.isOn ? "toggle on" : "toggle off");
            if (button != null) kinds.Add(button.interactable ? "button" : "button, disabled");
            else if (toggle == null && child.GetComponents<IPointerClickHandler>().Length > 0) kinds.Add("clickable");
            if (label != null && label.text.Length > 0) kinds.Add("\"" + label.text.Replace("\n", "\\n") + "\"");
            if (kinds.Count > 0)
            {
                text.AppendLine("  " + p + ": " + string.Join(", ", kinds));
            }
            Describe(child, p, text);
        }
    }
}
