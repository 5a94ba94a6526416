using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

// The tests' player: the server stand-in on free ports, the game started as player/ starts it,
// and the clicks and typing the player's commands make. One login serves every test of a run.
public static class Play
{
    public static StandInServer Server;

    // Errors and exceptions the game logged since the last TakeErrors.
    public static readonly List<string> Errors = new List<string>();

    public static void StartServer()
    {
        if (Server != null)
        {
            return;
        }
        Environment.SetEnvironmentVariable("CHANNELSDK_SETTINGS", Path.Combine(AppContext.BaseDirectory, "sdkconfig.tests.txt"));
        World world = World.Load(Path.Combine(AppContext.BaseDirectory, "world.txt"));
        world.centerPort = 0;
        foreach (World.GameServer s in world.servers)
        {
            s.port = 0;
        }
        Server = new StandInServer(world);
        Server.cardWorld = StandInServer.CardWorld.Load(Path.Combine(AppContext.BaseDirectory, "cards.txt"));
        Server.Start();
        Config.Center_IP = "127.0.0.1";
        Config.Center_PORT = Server.world.centerPort.ToString();
        Application.logMessageReceived += (text, stack, type) =>
        {
            if (type == LogType.Error || type == LogType.Exception)
            {
                lock (Errors)
                {
                    Errors.Add(text);
                }
            }
        };
    }

    // Starts the game, logs in as the world's demo account and waits for the city with MainWindow.
    public static void LoginToCity()
    {
        if (CityStage.inst != null && Find("MainWindow") != null)
        {
            // Already in the city: what was logged before belongs to earlier tests, and so does
            // what they left open: back to the city's hub.
            TakeErrors();
            if (!Find("MainWindow").activeSelf)
            {
                DefaultOpen.OpenMainWindow();
                Check(RunUntil(() => Find("MainWindow").activeSelf, 5f), "MainWindow does not open");
            }
            return;
        }
        StartServer();
        LocalSave.SetString("MJUser", "demo");
        LocalSave.SetString("MJPsw", "demo");
        // The installed version, as a first start after installing saves it.
        LocalSave.SetString("Version", Config.GetConfig("Config").version);
        if (Launch.inst == null)
        {
            new GameObject("Launch").AddComponent<Launch>();
        }
        else
        {
            BackToLogin();
        }
        Check(RunUntil(() => Singleton<LoginMgr>.Instance.severList.Count > 0 && Singleton<LoginMgr>.Instance.GetSessionCode() != string.Empty && Find("GameLoginWindow/Btn_Login") != null), "no server list");
        Click("GameLoginWindow/Btn_Login");
        Check(RunUntil(() => CityStage.inst != null && !Singleton<StageMgr>.Instance.isLoading && Find("MainWindow") != null), "not in the city");
    }

    // Logs out of the game server and loads the login stage, as the player's logout does.
    public static void BackToLogin()
    {
        Singleton<LoginMgr>.Instance.severList.Clear();
        Singleton<LoginMgr>.Instance.ClearLoginCache();
        EngineLoop.Post(() => Singleton<StageMgr>.Instance.LoadStage(GameStage.Login, string.Empty, false));
        EngineLoop.RunFrame();
        Check(RunUntil(() => Singleton<StageMgr>.Instance.GameScene == GameStage.Login && !Singleton<StageMgr>.Instance.isLoading), "not back at the login");
    }

    public static bool RunUntil(Func<bool> done, float seconds = 20f)
    {
        return EngineLoop.RunUntil(done, seconds);
    }

    // A path as the player's: from the UI root, the window's name first.
    public static GameObject Find(string path)
    {
        Transform t = WindowManager.uiRoot == null ? null : WindowManager.uiRoot.transform;
        foreach (string name in path.Split('/'))
        {
            Transform next = null;
            for (int i = 0; t != null && i < t.childCount && next == null; i++)
            {
                if (t.GetChild(i).name == name)
                {
                    next = t.GetChild(i);
                }
            }
            t = next;
        }
        return t == null ? null : t.gameObject;
    }

    public static void Click(string path)
    {
        GameObject go = Find(path);
        Check(go != null && go.activeInHierarchy, "nothing active at " + path);
        go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
        EngineLoop.RunFrame();
    }

    public static void Type(string path, string text)
    {
        GameObject go = Find(path);
        Check(go != null, "nothing at " + path);
        go.GetComponent<UIInput>().value = text;
        EngineLoop.RunFrame();
    }

    // Frames as fast as they run (a fight's clock is the frames'), until done or the seconds of game time
    // are over; then, as a fight's last step is mostly the server's reply, a few seconds at real time's pace.
    public static bool Fight(Func<bool> done, float seconds = 60f)
    {
        float end = Time.unscaledTime + seconds;
        while (!done() && Time.unscaledTime < end)
        {
            EngineLoop.RunFrame();
        }
        return RunUntil(done, 5f);
    }

    // A tip with this text shows.
    public static bool Tip(string text)
    {
        GameObject tips = Find("CenterTipsWindow");
        return tips != null && Array.Exists(tips.GetComponentsInChildren<UILabel>(), l => l.text == text);
    }

    public static List<string> TakeErrors()
    {
        lock (Errors)
        {
            List<string> taken = new List<string>(Errors);
            Errors.Clear();
            return taken;
        }
    }

    private static void Check(bool ok, string what)
    {
        if (!ok)
        {
            List<string> open = new List<string>();
            for (int i = 0; WindowManager.uiRoot != null && i < WindowManager.uiRoot.transform.childCount; i++)
            {
                if (WindowManager.uiRoot.transform.GetChild(i).gameObject.activeSelf)
                {
                    open.Add(WindowManager.uiRoot.transform.GetChild(i).name);
                }
            }
            throw new InvalidOperationException(what + "; open: " + string.Join(", ", open) + "; logged: " + string.Join(" | ", TakeErrors()));
        }
    }
}
