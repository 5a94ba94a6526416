// Part of the server stand-in: the center (account) server and the game servers, on 127.0.0.1.
// Each request is answered from the request and the world; frames are the game's own
// NetworkPacket frames and bodies its message classes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CrystalNetClient;
using ProtoBuf;

public partial class StandInServer
{
    private class Connection
    {
        public Stream stream;
        public World.GameServer server;
        public int uid;
        public string dynamicKey = "";
        public int levelId;
    }

    public World world;
    private readonly List<TcpListener> listeners = new List<TcpListener>();
    private readonly Dictionary<string, int> sessionCodes = new Dictionary<string, int>();
    private readonly Random random = new Random();
    private int nextUid = 1;

    public StandInServer(World _world)
    {
        world = _world;
        foreach (World.Account a in world.accounts.Values)
        {
            nextUid = Math.Max(nextUid, a.uid + 1);
        }
    }

    /// <summary>
    /// Listens for the center server and each game server. A port of 0 takes a free one, which
    /// the world then holds, so the server list names it.
    /// </summary>
    public void Start()
    {
        world.centerPort = Listen(world.centerPort, null);
        foreach (World.GameServer s in world.servers)
        {
            s.port = Listen(s.port, s);
        }
    }

    public void Stop()
    {
        foreach (TcpListener l in listeners)
        {
            l.Stop();
        }
    }

    private int Listen(int port, World.GameServer server)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        listeners.Add(listener);
        Thread t = new Thread(() =>
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Thread c = new Thread(() => Serve(client, server));
                    c.IsBackground = true;
                    c.Start();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        });
        t.IsBackground = true;
        t.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    private void Serve(TcpClient client, World.GameServer server)
    {
        Connection conn = new Connection { stream = client.GetStream(), server = server };
        try
        {
            NetworkPacket request;
            while ((request = NetworkPacket.ReadFrame(conn.stream)) != null)
            {
                lock (world)
                {
                    if (server == null)
                    {
                        Center(conn, request);
                    }
                    else
                    {
                        Game(conn, request);
                    }
                }
            }
        }
        catch (IOException)
        {
        }
        finally
        {
            client.Close();
        }
    }

    private static void Reply(Connection conn, int opcode, int subcode, object body)
    {
        NetworkPacket packet = new NetworkPacket();
        packet.Opcode = opcode;
        packet.Subcode = subcode;
        Serializer.NonGeneric.Serialize(packet.RawDataStream, body);
        packet.WriteFrame(conn.stream);
    }

    // The database constants, as the server sends them on entering and when asked.
    private void SendDBConsts(Connection conn)
    {
        foreach (KeyValuePair<int, string> c in world.dbConsts)
        {
            c2g.S_DBConstGameValueChg.data r = new c2g.S_DBConstGameValueChg.data();
            r.index = c.Key;
            r.value = c.Value;
            Reply(conn, 1, 0x0b, r);
        }
    }

    private static void Log(string what)
    {
        Console.WriteLine("[Server] " + what);
    }

    private World.Account Register(string user, string password)
    {
        World.Account account = new World.Account { user = user, password = password ?? "", uid = nextUid++ };
        world.accounts[user] = account;
        return account;
    }

    // The client has no role creation: an account's first entering gives it the world's new role,
    // its team of the starting card and the settings of uid 0.
    private void NewRole(int uid)
    {
        string[] f = world.newRole;
        uint id = 1;
        foreach (World.Role r in world.roles.Values)
        {
            id = Math.Max(id, r.id + 1);
        }
        world.roles[uid] = new World.Role { id = id, name = f[1] + uid, teamLevel = 1, money = int.Parse(f[2]), crystal = int.Parse(f[3]), activity = int.Parse(f[4]) };
        core.CardInfo.data card = new core.CardInfo.data { sId = cardWorld.nextSid++, refId = int.Parse(f[5]), level = 1, starLevel = 1, quality = 1 };
        cardWorld.Cards(uid).Add(card);
        cardWorld.Team(uid, (int)TeamType.Normal).battleCards.Add(card.sId);
        List<core.SettingEntry.data> settings;
        if (world.settings.TryGetValue(0, out settings))
        {
            world.settings[uid] = settings.ConvertAll(s => new core.SettingEntry.data { type = s.type, value = s.value, extend = s.extend });
        }
        Log("new role " + world.roles[uid].name + " for uid " + uid);
    }

    private void Center(Connection conn, NetworkPacket request)
    {
        switch (request.Subcode)
        {
            case 3:
            {
                c2a.R_ClientVersion.data r = new c2a.R_ClientVersion.data();
                r.clientVer = world.clientVersion;
                r.assetPath = world.assetPath;
                r.assetversion = world.assetVersion;
                r.announcement = world.announcement;
                r.versionconstant = world.versionConstant;
                Reply(conn, 241, 3, r);
                break;
            }
            case 0x50:
            {
                c2a.A_Login.data a = request.GetPacketData<c2a.A_Login.data>();
                c2a.R_Login.data r = new c2a.R_Login.data();
                World.Account account;
                // A device (no password) or a channel's user is registered on its first login;
                // an account of the game's own is registered first (0x54).
                if (!world.accounts.TryGetValue(a.username ?? "", out account) && (string.IsNullOrEmpty(a.authcode) || a.platfrom != "None"))
                {
                    account = Register(a.username, a.authcode);
                }
                if (account == null)
                {
                    r.result = core.ProtoEnum.LoginResult.NOUSER;
                }
                else if (account.password != (a.authcode ?? ""))
                {
                    r.result = core.ProtoEnum.LoginResult.PASSWORDERROR;
                }
                else
                {
                    r.result = core.ProtoEnum.LoginResult.SUCCESS;
                    r.uid = account.uid;
                    r.authseed = (uint)random.Next(1, int.MaxValue);
                    r.sessionCode = Guid.NewGuid().ToString("N");
                    sessionCodes[r.sessionCode] = account.uid;
                }
                Log("login " + a.username + ": " + r.result);
                Reply(conn, 241, 0x50, r);
                break;
            }
            case 0x51:
            {
                c2a.R_ServerList.data r = new c2a.R_ServerList.data();
                foreach (World.GameServer s in world.servers)
                {
                    core.ServerInfo.data info = new core.ServerInfo.data();
                    info.id = s.id;
                    info.name = s.name;
                    info.ip = 0x7f000001;
                    info.port = s.port;
                    info.load = s.load;
                    info.status = s.status;
                    r.servers.Add(info);
                }
                Reply(conn, 241, 0x51, r);
                break;
            }
            case 82:
            {
                // Move-in: the account named by the password goes to the sending device.
                c2a.A_AccountMoveIn.data a = request.GetPacketData<c2a.A_AccountMoveIn.data>();
                c2a.R_AccountMoveIn.data r = new c2a.R_AccountMoveIn.data();
                r.account = a.account;
                int uid;
                if (a.pwd != null && world.transfers.TryGetValue(a.pwd, out uid))
                {
                    world.transfers.Remove(a.pwd);
                    World.Account moved;
                    if (!world.accounts.TryGetValue(a.account, out moved))
                    {
                        moved = world.accounts[a.account] = new World.Account { user = a.account, password = "" };
                    }
                    moved.uid = uid;
                    r.ret = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                }
                else
                {
                    r.ret = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
                }
                Log("move in " + a.account + ": " + r.ret);
                Reply(conn, 241, 82, r);
                break;
            }
            case 0x53:
            {
                c2a.A_AccountRemove.data a = request.GetPacketData<c2a.A_AccountRemove.data>();
                c2a.R_AccountRemove.data r = new c2a.R_AccountRemove.data();
                r.account = a.account;
                r.ret = world.accounts.Remove(a.account ?? "") ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
                Log("remove " + a.account + ": " + r.ret);
                Reply(conn, 241, 0x53, r);
                break;
            }
            case 0x54:
            {
                c2a.A_UserRegistration.data a = request.GetPacketData<c2a.A_UserRegistration.data>();
                c2a.R_UserRegistration.data r = new c2a.R_UserRegistration.data();
                if (string.IsNullOrEmpty(a.authcode))
                {
                    r.result = core.ProtoEnum.RegUserResult.REGUSER_EMPTYPASS;
                }
                else if (string.IsNullOrEmpty(a.username) || world.accounts.ContainsKey(a.username))
                {
                    r.result = core.ProtoEnum.RegUserResult.REGUSER_USEREXISTS;
                }
                else
                {
                    Register(a.username, a.authcode);
                    r.result = core.ProtoEnum.RegUserResult.REGUSER_SUCCESS;
                }
                Reply(conn, 241, 0x54, r);
                break;
            }
            case 0xfd:
                Log("center heartbeat");
                break;
            default:
                Log("center: no answer to " + request.Opcode + "/" + request.Subcode);
                break;
        }
    }

    private void Game(Connection conn, NetworkPacket request)
    {
        if (AnswerItems(conn, request))
        {
            return;
        }
        int key = (request.Opcode << 16) | request.Subcode;
        switch (key)
        {
            case (20 << 16) | 1:
            {
                c2g.S_GetDynamicKey.data r = new c2g.S_GetDynamicKey.data();
                conn.dynamicKey = random.Next().ToString("x8");
                r.needSign = world.needSign;
                r.needCheatCheck = world.needCheatCheck;
                r.dynamicKey = conn.dynamicKey;
                r.dynamicCheckKey = conn.dynamicKey;
                Reply(conn, 20, 1, r);
                break;
            }
            case (20 << 16) | 2:
            {
                c2g.C_SendAppSign.data a = request.GetPacketData<c2g.C_SendAppSign.data>();
                c2g.S_SendAppSign.data r = new c2g.S_SendAppSign.data();
                r.success = !string.IsNullOrEmpty(world.appSign) && a.dynamicKey == world.appSign;
                Reply(conn, 20, 2, r);
                break;
            }
            case (1 << 16) | 1:
            {
                c2g.C_EnterGame.data a = request.GetPacketData<c2g.C_EnterGame.data>();
                c2g.S_EnterGame.data r = new c2g.S_EnterGame.data();
                int uid;
                if (conn.server.status == (int)ServerStatus.ShutDown)
                {
                    r.result = core.ProtoEnum.LoginResult.SERVER_IS_UPDATING;
                }
                else if (a.sessionCode != null && sessionCodes.TryGetValue(a.sessionCode, out uid) && uid == a.uid)
                {
                    conn.uid = uid;
                    r.result = core.ProtoEnum.LoginResult.SUCCESS;
                    if (!world.roles.ContainsKey(uid) && world.newRole != null)
                    {
                        NewRole(uid);
                    }
                }
                else
                {
                    r.result = core.ProtoEnum.LoginResult.SESSION_OUTOFDATE;
                }
                Log("enter game uid " + a.uid + ": " + r.result);
                Reply(conn, 1, 1, r);
                if (conn.uid != 0)
                {
                    SendDBConsts(conn);
                    ActivityEnter(conn);
                    SocialEnter(conn);
                    ArenaEnter(conn);
                    PveEnter(conn);
                }
                List<core.SettingEntry.data> settings;
                if (conn.uid != 0 && world.settings.TryGetValue(conn.uid, out settings))
                {
                    c2g.S_SettingList.data list = new c2g.S_SettingList.data();
                    list.lst.AddRange(settings);
                    Reply(conn, 11, 4, list);
                }
                break;
            }
            case (1 << 16) | 2:
            {
                c2g.S_ServerVersion.data r = new c2g.S_ServerVersion.data();
                r.rev = (uint)world.rev;
                r.strVer = world.strVer;
                r.serverId = conn.server.id;
                r.time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                Reply(conn, 1, 2, r);
                break;
            }
            case (1 << 16) | 3:
            {
                c2g.S_RoleList.data r = new c2g.S_RoleList.data();
                World.Role role = null;
                r.success = conn.uid != 0;
                if (r.success && world.roles.TryGetValue(conn.uid, out role))
                {
                    core.RoleInfo.data info = new core.RoleInfo.data();
                    info.id = role.id;
                    info.name = role.name;
                    info.teamLevel = role.teamLevel;
                    info.vipLevel = role.vipLevel;
                    info.exp = role.exp;
                    info.money = role.money;
                    info.crystal = role.crystal;
                    info.activity = role.activity;
                    // The head: the card leading the player's team.
                    info.icon = HeadOf(conn.uid);
                    r.roles.Add(info);
                }
                Reply(conn, 1, 3, r);
                // The player's arena standing after his role, as a friend duel names him by it.
                if (role != null)
                {
                    ReplyArenaInfo(conn, role, world.arena, 6);
                }
                break;
            }
            case (1 << 16) | 6:
            {
                c2g.S_SendLoginMessage.data r = new c2g.S_SendLoginMessage.data();
                r.messages.AddRange(world.notices);
                Reply(conn, 1, 6, r);
                break;
            }
            case (1 << 16) | 0x0b:
                SendDBConsts(conn);
                break;
            case (5 << 16) | 1:
            {
                c2g.C_EnterLevel.data a = request.GetPacketData<c2g.C_EnterLevel.data>();
                c2g.S_EnterLevel.data r = new c2g.S_EnterLevel.data();
                World.Level level;
                World.Role role;
                if (!world.levels.TryGetValue(a.levelId, out level) || !world.roles.TryGetValue(conn.uid, out role))
                {
                    r.res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_SCENELEVEL_DATA;
                }
                else if (role.activity < level.energy)
                {
                    r.res = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
                }
                else
                {
                    r.res = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                    r.levelId = a.levelId;
                    conn.levelId = a.levelId;
                }
                Reply(conn, 5, 1, r);
                break;
            }
            case (5 << 16) | 2:
            {
                // The level entered last is the one fought; a win costs its energy and gives its gold
                // and experience, with the stars the client counted (1 to 3).
                c2g.C_CommitFight.data a = request.GetPacketData<c2g.C_CommitFight.data>();
                c2g.S_CommitFight.data r = new c2g.S_CommitFight.data();
                World.Level level;
                World.Role role = null;
                r.sucess = world.levels.TryGetValue(conn.levelId, out level) && world.roles.TryGetValue(conn.uid, out role);
                if (r.sucess)
                {
                    r.levelID = conn.levelId;
                    r.res = a.result;
                    r.useTime = a.time;
                    if (a.result == (int)core.ProtoEnum.FightResult.FightResult_Win)
                    {
                        r.star = Math.Max(1, Math.Min(3, a.star));
                        r.attempts = RecordWin(conn.uid, conn.levelId, r.star);
                        role.activity -= level.energy;
                        role.money += level.gold;
                        r.addExp = level.exp;
                        core.FightPrize.data gold = new core.FightPrize.data();
                        gold.prizeType = (int)PrizeType.Gold;
                        gold.amount = level.gold;
                        r.prizeList.Add(gold);
                    }
                    r.activity = role.activity;
                }
                BossFought(conn, a);
                Log("commit level " + conn.levelId + ": result " + a.result + ", star " + r.star);
                conn.levelId = 0;
                Reply(conn, 5, 2, r);
                // What the win gave, after the reply: the gold (2/3), then the experience (a level reached, 2/37).
                if (r.sucess && r.res == (int)core.ProtoEnum.FightResult.FightResult_Win)
                {
                    SendMoney(conn, role);
                    GiveTeamExp(conn, r.addExp);
                }
                break;
            }
            case (2 << 16) | 46:
            {
                // Move-out: a password that hands this player's account to the device that moves it in (for a day).
                c2g.S_AccountMoveOut.data r = new c2g.S_AccountMoveOut.data();
                r.pwd = random.Next().ToString("x8");
                r.ret = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                r.remain = 86400;
                world.transfers[r.pwd] = conn.uid;
                Log("move out " + conn.uid);
                Reply(conn, 2, 46, r);
                break;
            }
            case (16 << 16) | 80:
            {
                // The app-store rating prompt: each role is asked once.
                World.Role role = RoleOf(conn);
                Reply(conn, 16, 80, new c2g.S_AppStoreScoreRequest.data { open = role != null && !role.askedRating });
                if (role != null)
                {
                    role.askedRating = true;
                }
                break;
            }
            case (0xff << 16) | 0xfe:
                Log("game heartbeat " + conn.uid);
                break;
            default:
                if (AnswerSocial(conn, request) || GuildWar(conn, request) || Cards(conn, request) || Guild(conn, request) || Arena(conn, request) || Activity(conn, request) || Pve(conn, request) || Fight(conn, request))
                {
                    break;
                }
                Log("game: no answer to " + request.Opcode + "/" + request.Subcode);
                break;
        }
    }
}
