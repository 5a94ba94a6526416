using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using Xunit;

public class StartTests
{
    private static StandInServer StartServer(Action<World> change = null)
    {
        World world = World.Load(Path.Combine(AppContext.BaseDirectory, "world.txt"));
        world.centerPort = 0;
        foreach (World.GameServer s in world.servers)
        {
            s.port = 0;
        }
        if (change != null)
        {
            change(world);
        }
        StandInServer server = new StandInServer(world);
        server.Start();
        return server;
    }

    private static GameObject Find(Transform root, string name)
    {
        if (root.name == name)
        {
            return root.gameObject;
        }
        for (int i = 0; i < root.childCount; i++)
        {
            GameObject found = Find(root.GetChild(i), name);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    // The game starts as the player starts it, logs in with a saved account against the server
    // stand-in, and the login button takes it through the game server into the city.
    [Fact]
    public void LoginThroughLoginMgrAndSessionReachesTheCity()
    {
        StandInServer server = StartServer();
        try
        {
            LocalSave.SetString("Version", Config.GetConfig("Config").version);
            Config.Center_IP = "127.0.0.1";
            Config.Center_PORT = server.world.centerPort.ToString();
            LocalSave.SetString("MJUser", "demo");
            LocalSave.SetString("MJPsw", "demo");

            new GameObject("Launch").AddComponent<Launch>();
            Assert.True(EngineLoop.RunUntil(() => Singleton<LoginMgr>.Instance.severList.Count > 0, 20f), "no server list");

            GameObject login = Find(WindowManager.uiRoot.transform, "Btn_Login");
            login.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
            Assert.True(EngineLoop.RunUntil(() => Singleton<StageMgr>.Instance.GameScene == GameStage.City && !Singleton<StageMgr>.Instance.isLoading, 20f), "not in the city");

            Assert.NotNull(CityStage.inst);
            Assert.Equal("Demo", Singleton<PlayerInforMgr>.Instance.playerInfo.name);
            Assert.Equal(12, Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel);
        }
        finally
        {
            server.Stop();
        }
    }

    // 23:59:59 on the server clock: the next second tick also sends Minute, Hour and Day, in that
    // order.
    [Fact]
    public void ClockTicksRollOverLikeAClock()
    {
        GameObject go = new GameObject("Clock");
        go.SetActive(false);
        Launch launch = go.AddComponent<Launch>();
        PluginSingleton<VersionMgr>.Instance.serverTime = new DateTimeOffset(2026, 12, 31, 23, 59, 59, TimeSpan.Zero).ToUnixTimeMilliseconds();
        launch.InitUpdateTimer();

        List<OnTimeMsgType> ticks = new List<OnTimeMsgType>();
        BroadcastCallBack record = objs => ticks.Add((OnTimeMsgType)objs[0]);
        foreach (OnTimeMsgType type in new[] { OnTimeMsgType.Second, OnTimeMsgType.Minute, OnTimeMsgType.Hour, OnTimeMsgType.Day })
        {
            OnTimeMsg.RegisterMsg(type, record);
        }
        MethodInfo tick = typeof(Launch).GetMethod("UpdateTimerInSecond", BindingFlags.Instance | BindingFlags.NonPublic);
        try
        {
            tick.Invoke(launch, null);
            Assert.Equal(new[] { OnTimeMsgType.Second, OnTimeMsgType.Minute, OnTimeMsgType.Hour, OnTimeMsgType.Day }, ticks);
            ticks.Clear();
            tick.Invoke(launch, null);
            Assert.Equal(new[] { OnTimeMsgType.Second }, ticks);
        }
        finally
        {
            foreach (OnTimeMsgType type in new[] { OnTimeMsgType.Second, OnTimeMsgType.Minute, OnTimeMsgType.Hour, OnTimeMsgType.Day })
            {
                OnTimeMsg.UnregisterMsg(type, record);
            }
        }
    }

    private static bool ClientVersionAccepted(string serverVersion)
    {
        c2a.R_ClientVersion.data data = new c2a.R_ClientVersion.data();
        data.clientVer = serverVersion;
        NetworkPacket packet = new NetworkPacket();
        packet.Opcode = 241;
        packet.Subcode = 3;
        Serializer.Serialize(packet.RawDataStream, data);
        Singleton<ClientVersionMgr>.Instance.OnGetClientVersion(packet);
        return Singleton<ClientVersionMgr>.Instance.versionSuccess;
    }

    // The server's client version must match the game's own in its first three parts; later
    // parts and an empty version pass.
    [Fact]
    public void ClientVersionMatchesOnTheFirstThreeParts()
    {
        string[] local = Config.GetConfig("Config").version.Split('.');
        Assert.True(local.Length >= 3);
        string three = local[0] + "." + local[1] + "." + local[2];

        Assert.True(ClientVersionAccepted(three + ".99"));
        Assert.True(ClientVersionAccepted(string.Empty));
        Assert.False(ClientVersionAccepted(local[0] + "." + local[1] + "." + (int.Parse(local[2]) + 1)));
        Assert.False(ClientVersionAccepted((int.Parse(local[0]) + 1) + "." + local[1] + "." + local[2]));
    }
}
