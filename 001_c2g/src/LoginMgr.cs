using System;
using System.Collections.Generic;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// The login path: the account login on the center server (through AccountMgr's account), the
/// server list, then the chosen game server: connect, dynamic key (ClientVersionMgr), enter game,
/// the server version, the login message and the role, and the city.
/// </summary>
public class LoginMgr : Singleton<LoginMgr>
{
    // The ids of the servers entered on this device, comma separated, the last one last.
    public const string LocalKey_LastServerId = "LastServerId";

    public Dictionary<int, SeverInfo> severList = new Dictionary<int, SeverInfo>();
    public int serverID;
    public int userId;
    public string userName = string.Empty;
    public LoginStyle loginStyle = LoginStyle.NONE;
    public string YahooPlatformID = string.Empty;

    private string sessionCode = string.Empty;

    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(241, 0x51, OnServerList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(241, 0x53, OnAccountRemove, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(1, 1, OnEnterGame, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(241, 0x51, OnServerList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(241, 0x53, OnAccountRemove);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(1, 1, OnEnterGame);
    }

    public string GetSessionCode()
    {
        return sessionCode;
    }

    /// <summary>
    /// Opens the login screen and logs the account in.
    /// </summary>
    public void StartLogin()
    {
        // Korean builds show the consent screen once; its confirm opens the login screen and logs in.
        if (Singleton<ThirdPlatformMgr>.Instance.IsCurrentRegion(ThirdPlatformAccessType.ko_KR_REGION) && !LocalSave.GetBool("KOKR_COPYRIGHT_SHOWED"))
        {
            KokrRightProtectWindow.Open();
            return;
        }
        if (IsJpLogin())
        {
            JpGameLoginWindow.Open();
        }
        else
        {
            GameLoginWindow.Open();
        }
        Login();
    }

    /// <summary>
    /// Japanese builds log in through their own login screen (JpGameLoginWindow).
    /// </summary>
    public static bool IsJpLogin()
    {
        return Singleton<ThirdPlatformMgr>.Instance.IsCurrentRegion(ThirdPlatformAccessType.jp_JP_REGION);
    }

    /// <summary>
    /// Shows the chosen server on the login screen that is open.
    /// </summary>
    public void ShowSelectSever(SeverInfo _sever)
    {
        if (IsJpLogin())
        {
            JpGameLoginWindow.instance.ShowSelectSever(_sever);
        }
        else
        {
            GameLoginWindow.instance.ShowSelectSever(_sever);
        }
    }

    public void Login()
    {
        sessionCode = string.Empty;
        Singleton<AccountMgr>.Instance.AccountLogic.StartLogin(OnAccountLogin);
    }

    public void ReLogin()
    {
        sessionCode = string.Empty;
        Singleton<AccountMgr>.Instance.AccountLogic.ReLogin(OnAccountLogin);
    }

    public void ClearLoginCache()
    {
        sessionCode = string.Empty;
        Launch.session.Logout();
    }

    /// <summary>
    /// The account is logged in: the server list is asked for.
    /// </summary>
    private void OnAccountLogin(string _userName, int _userId, string _sessionCode)
    {
        userName = _userName;
        userId = _userId;
        sessionCode = _sessionCode;
        Launch.MJSession.Send(MakePacket(241, 0x51, new c2a.A_ServerList.data()));
    }

    private void OnServerList(NetworkPacket _msg)
    {
        c2a.R_ServerList.data data = _msg.GetPacketData<c2a.R_ServerList.data>();
        severList.Clear();
        foreach (core.ServerInfo.data info in data.servers)
        {
            severList[info.id] = new SeverInfo(info);
        }
        if (severList.Count == 0)
        {
            return;
        }
        // The server entered last on this device, else the newest.
        int id = 0;
        int.TryParse(LastServerId(), out id);
        if (!severList.ContainsKey(id))
        {
            foreach (int key in severList.Keys)
            {
                id = Math.Max(id, key);
            }
            if (!severList.ContainsKey(id))
            {
                id = new List<int>(severList.Keys)[0];
            }
        }
        ShowSelectSever(severList[id]);
    }

    private static string LastServerId()
    {
        string[] ids = LocalSave.GetString(LocalKey_LastServerId).Split(new char[] { ',' });
        return ids[ids.Length - 1];
    }

    public string GetServerName(int _serverID)
    {
        SeverInfo info;
        if (severList.TryGetValue(_serverID, out info))
        {
            return info.name;
        }
        return string.Empty;
    }

    /// <summary>
    /// Connects the game session to the chosen server; on connect the dynamic key is asked for.
    /// </summary>
    public void LoginSever(int _serverID)
    {
        serverID = _serverID;
        SeverInfo info = severList[_serverID];

        List<string> ids = new List<string>(LocalSave.GetString(LocalKey_LastServerId).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
        ids.Remove(_serverID.ToString());
        ids.Add(_serverID.ToString());
        LocalSave.SetString(LocalKey_LastServerId, string.Join(",", ids.ToArray()));

        EventDelegate.Set(Launch.session.onConnectCallback, Singleton<ClientVersionMgr>.Instance.SendDynamicKey);
        Launch.session.Login(info.ip, info.port.ToString());
    }

    public void EnterGame()
    {
        c2g.C_EnterGame.data data = new c2g.C_EnterGame.data();
        data.username = userName;
        data.uid = userId;
        data.sessionCode = sessionCode;
        data.devno = Singleton<ThirdPlatformMgr>.Instance.GetDeviceUniqueIdentifier();
        data.os = SystemInfo.operatingSystem;
        data.platform = Singleton<ThirdPlatformMgr>.Instance.GetCurThirdPlatformType().ToString();
        Launch.session.Send(MakePacket(1, 1, data));
    }

    private void OnEnterGame(NetworkPacket _msg)
    {
        c2g.S_EnterGame.data data = _msg.GetPacketData<c2g.S_EnterGame.data>();
        if (data.result != core.ProtoEnum.LoginResult.SUCCESS)
        {
            GameMessage.ShowMessage(data.result.ToString());
            ReLogin();
            return;
        }
        loginStyle = LoginStyle.NONE;
        Singleton<ClientVersionMgr>.Instance.Send_CheckProtoVersion();
        Singleton<ClientVersionMgr>.Instance.Send_C0106_SendLoginMessage();
        Singleton<PlayerInforMgr>.Instance.Send_RequireRoleList();
    }

    public void Send_AccountMoveIn(string _pwd)
    {
        c2a.A_AccountMoveIn.data data = new c2a.A_AccountMoveIn.data();
        data.account = userName;
        data.pwd = _pwd;
        Launch.MJSession.Send(MakePacket(241, 82, data));
    }

    /// <summary>
    /// Removes this device's account on the center server.
    /// </summary>
    public void AccountRemove()
    {
        c2a.A_AccountRemove.data data = new c2a.A_AccountRemove.data();
        data.account = userName;
        Launch.MJSession.Send(MakePacket(241, 0x53, data));
    }

    private void OnAccountRemove(NetworkPacket _msg)
    {
        c2a.R_AccountRemove.data data = _msg.GetPacketData<c2a.R_AccountRemove.data>();
        if (data.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            ClearLoginCache();
            Singleton<AccountMgr>.Instance.AccountLogic.Logout();
            ReLogin();
        }
    }

    public static NetworkPacket MakePacket(int _opcode, int _subcode, object _data)
    {
        NetworkPacket packet = new NetworkPacket();
        packet.Opcode = _opcode;
        packet.Subcode = _subcode;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_data), _data.GetType().FullName);
        Serializer.NonGeneric.Serialize(packet.RawDataStream, _data);
        return packet;
    }
}
