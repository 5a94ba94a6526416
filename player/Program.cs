// The start: does Unity's part for the Launch scene, headless. Runs frames at about 30 a second and
// takes typed commands on standard input (the stand-in for the touch screen and keys).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// Written by commands on the main thread and read by the command thread while it waits, hence
    /// volatile; the frame loop stops at its next check once it is set.
    /// </summary>
    static volatile bool quit;

    public static void Main(string[] args)
    {
        // The Launch scene holds one object, "Launch", with the Launch component; the game may load it again.
        Type launch = System.Type.GetType("Launch, Assembly-CSharp");
        // The type is looked up once, outside the scene builder, so each build of the scene reuses
        // it; with no type the loop runs an empty scene.
        EngineLoop.AddScene("Launch", () =>
        {
            if (launch == null) Console.WriteLine("The Launch component is not in the build yet; running the frame loop.");
            else new GameObject("Launch").AddComponent(launch);
        });
        Application.LoadLevel("Launch");

        new Thread(ReadCommands) { IsBackground = true }.Start();
        var clock = Stopwatch.StartNew();
        long frames = 0;
        while (!quit && !Application.quitRequested)
        {
            EngineLoop.RunFrame();
            frames++;
            // Frames are timed against the start, not against the previous frame, so delays do not
            // add up: with a step of 1/30 s, frame 30 aims at 1000 ms and at 970 ms elapsed it
            // sleeps 30; when behind, the wait is not positive and no sleep happens until caught
            // up.
            long wait = (long)(frames * EngineLoop.FrameStep * 1000) - clock.ElapsedMilliseconds;
            if (wait > 0) Thread.Sleep((int)wait);
        }
        EngineLoop.Quit();
        Console.WriteLine("Quit after " + frames + " frames.");
    }

    // Each line is run on the main thread at the start of the next frame; the end of input quits.
    static void ReadCommands()
    {
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string command = line.Trim();
            if (command.Length == 0) continue;
            // The next line is read only after this command has run, so commands keep input order,
            // one per frame at most; finally sets the event even if the command throws, and the
            // 100 ms poll lets the thread leave once the loop has stopped.
            using (var done = new ManualResetEventSlim())
            {
                EngineLoop.Post(() => { try { Run(command); } finally { done.Set(); } });
                while (!done.Wait(100)) if (quit || Application.quitRequested) return;
            }
        }
        EngineLoop.Post(() => quit = true);
    }

    public static void Run(string command)
    {
        // Split only at the first space, so "type Panel/Input hello world" gives "type" and keeps
        // "Panel/Input hello world" whole.
        string[] parts = command.Split(new[] { ' ' }, 2);
        string arg = parts.Length > 1 ? parts[1].Trim() : "";
        switch (parts[0])
        {
            case "click": Click(arg); break;
            case "type": TypeText(arg); break;
            case "key":
                // Case is ignored; Enum.TryParse also accepts a number, giving the key of that
                // value.
                if (Enum.TryParse(arg, true, out KeyCode key)) Input.PressKey(key);
                else Console.WriteLine("No key named " + arg);
                break;
            case "drag": Drag(arg); break;
            case "screen": Screen(); break;
            case "quit": quit = true; break;
            default: Console.WriteLine("Commands: click PATH, type PATH TEXT, key NAME, drag X,Y X,Y..., screen, quit"); break;
        }
    }

    // A path names children from the UI root ("UI Root"), or from a top-level object; "Name[3]" is the
    // third of the children so named (the plain name the first).
    static GameObject Find(string path)
    {
        // Starts are tried in order: the top-level "UI Root" objects, then top-level objects named
        // like the first segment, whose walk begins at the second segment. "Login/OK" tries UI
        // Root/Login/OK first, then a top-level Login's child OK; the first path that resolves
        // wins.
        string[] names = path.Trim('/').Split('/');
        var starts = new List<Transform>();
        foreach (GameObject root in EngineLoop.RootObjects())
            if (root.name == "UI Root") starts.Add(root.transform);
        foreach (GameObject root in EngineLoop.RootObjects())
            if (root.name == names[0]) starts.Add(root.transform);
        foreach (Transform start in starts)
        {
            Transform t = start;
            for (int i = start.name == names[0] ? 1 : 0; t != null && i < names.Length; i++)
            {
                string name = names[i];
                int open = name.LastIndexOf('['), n;
                // Without a trailing "[number]" after at least one character, the name is taken as
                // written and its first match is wanted: "Row[3]" gives name Row and n 3, while
                // "[3]" seeks a child named "[3]".
                if (open < 1 || !name.EndsWith("]") || !int.TryParse(name.Substring(open + 1, name.Length - open - 2), out n)) n = 1;
                else name = name.Substring(0, open);
                Transform next = null;
                // n counts matches down to the nth; "Row[0]" never reaches zero and finds nothing.
                foreach (Transform child in t) if (child.name == name && --n == 0) { next = child; break; }
                t = next;
            }
            if (t != null) return t.gameObject;
        }
        Console.WriteLine("Nothing at " + path);
        return null;
    }

    static void Click(string path)
    {
        GameObject go = Find(path);
        if (go == null) return;
        if (!go.activeInHierarchy) { Console.WriteLine(path + " is not active"); return; }
        go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
        Console.WriteLine("Clicked " + path);
    }

    // A finger put on the screen at the first point (pixels from the bottom left), moved over the
    // others a frame each, then lifted.
    static void Drag(string arg)
    {
        var points = new List<Vector3>();
        foreach (string p in arg.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string[] xy = p.Split(',');
            // The invariant culture reads "12.5" the same on every locale; one bad point cancels
            // the drag before anything is pressed.
            if (xy.Length != 2 || !float.TryParse(xy[0], NumberStyles.Float, CultureInfo.InvariantCulture, out float x) || !float.TryParse(xy[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float y)) { Console.WriteLine("Not a point: " + p); return; }
            points.Add(new Vector3(x, y, 0));
        }
        DragTo(points, 0);
    }

    static void DragTo(List<Vector3> points, int i)
    {
        // Each call posts the next for the following frame, and the call past the last point
        // releases: three points take four frames; an empty list releases at once and reports 0
        // points.
        Input.Hold(KeyCode.Mouse0, i < points.Count);
        if (i < points.Count)
        {
            Input.mousePosition = points[i];
            EngineLoop.Post(() => DragTo(points, i + 1));
        }
        else Console.WriteLine("Dragged over " + points.Count + " points");
    }

    static void TypeText(string arg)
    {
        int space = arg.IndexOf(' ');
        // The path ends at the first space and the rest, spaces included, is the text; with no
        // space the text is empty.
        string path = space < 0 ? arg : arg.Substring(0, space), text = space < 0 ? "" : arg.Substring(space + 1);
        Type input = System.Type.GetType("UIInput, Plugins");
        if (input == null) { Console.WriteLine("UIInput is not in the build yet"); return; }
        GameObject go = Find(path);
        if (go == null) return;
        Component c = go.GetComponent(input);
        if (c == null) { Console.WriteLine(path + " has no UIInput"); return; }
        // Set through the property when there is one, so the UIInput setter runs: it updates the
        // label and runs onChange, but only if the text changed.
        SetMember(c, "value", text);
        Console.WriteLine("Typed into " + path);
    }

    // Lists the active windows under the UI root with the text of their labels and their buttons.
    static void Screen()
    {
        Type label = System.Type.GetType("UILabel, Plugins"), button = System.Type.GetType("UIButton, Plugins");
        Transform root = null;
        foreach (GameObject g in EngineLoop.RootObjects()) if (g.name == "UI Root") root = g.transform;
        if (root == null)
        {
            Console.WriteLine("No UI root; top-level objects:");
            foreach (GameObject g in EngineLoop.RootObjects()) Console.WriteLine("  " + g.name + (g.activeSelf ? "" : " (inactive)"));
            return;
        }
        foreach (Transform window in root)
        {
            if (!window.gameObject.activeSelf) continue;
            Console.WriteLine(window.name);
            List(window, window.name, label, button);
        }
    }
    static void List(Transform t, string path, Type label, Type button)
    {
        foreach (Transform child in t)
        {
            if (!child.gameObject.activeSelf) continue;
            // Siblings of one name (a list's rows) each take their place among them.
            int same = 0, place = 0;
            // Places count inactive siblings too, as Find does, so a printed path such as
            // "Shop/Row[3]" can be given to click even when an earlier Row is hidden.
            foreach (Transform sibling in t)
            {
                if (sibling.name != child.name) continue;
                same++;
                if (sibling == child) place = same;
            }
            string p = path + "/" + child.name + (same > 1 ? "[" + place + "]" : "");
            if (button != null && child.GetComponents(button).Length > 0) Console.WriteLine("  [button] " + p);
            Component l = label != null ? child.GetComponents(label).FirstOrDefault() : null;
            if (l != null) Console.WriteLine("  " + p + ": " + GetMember(l, "text"));
            List(child, p, label, button);
        }
    }

    static object GetMember(object o, string name)
    {
        // Properties come before fields; with neither public member, reading gives null and
        // SetMember does nothing.
        PropertyInfo p = o.GetType().GetProperty(name);
        if (p != null) return p.GetValue(o);
        FieldInfo f = o.GetType().GetField(name);
        return f?.GetValue(o);
    }
    static void SetMember(object o, string name, object value)
    {
        PropertyInfo p = o.GetType().GetProperty(name);
        if (p != null) p.SetValue(o, value);
        else o.GetType().GetField(name)?.SetValue(o, value);
    }
}
