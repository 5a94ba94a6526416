using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// The player's own role as the game server sends it (core.RoleInfo).
/// </summary>
public class PlayerInfo
{
    public uint id;
    public string name = string.Empty;
    public int teamLevel;
    public int exp;
    public int vipLevel;
    public int money;
    public int crystal;
    public int activity;
    public int tdActivity;
    public int stdActivity;
    public int guardian;
    public int soulStone;
    public int dreamCoins;
    public int expDust;
    public int iconId;
    public int initCardSid;
    public int borderId;
    public bool worldBossAutoFight;
}

/// <summary>
/// The logged-in player: the role list asked for on entering the game fills playerInfo, and the
/// first role takes the player into the city.
/// </summary>
public class PlayerInforMgr : Singleton<PlayerInforMgr>
{
    public PlayerInfo playerInfo = new PlayerInfo();
    // The name and the first card chosen when the role was created.
    public string creatName = string.Empty;
    public int creatSelectId;
    // Gift codes waiting for their result, ';'-separated, the first sent first.
    public string GameGiftCode = string.Empty;
    // Set when the team level has changed since the level-up screen last showed it.
    public bool levelChange = false;
    // Set once the store review prompt has been shown.
    public bool jpIsShowComment = false;
    // The VIP levels whose privilege gift can be fetched now, as the VIP screen last heard.
    public List<int> vipGiftFetchable = new List<int>();

    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(1, 3, OnRoleList, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(1, 3, OnRoleList);
        playerInfo = new PlayerInfo();
    }

    /// <summary>
    /// Whether a VIP privilege gift waits to be fetched.
    /// </summary>
    public bool CheckHasAnyFetch()
    {
        return vipGiftFetchable.Count > 0;
    }

    public RefVIP GetVipInfo()
    {
        return SQLDataBase<int, RefVIP>.GetDataByKey(playerInfo.vipLevel);
    }

    /// <summary>
    /// Whether the team level has reached the level the function opens at; when not, and _showTip
    /// is set, the player is told that level.
    /// </summary>
    public bool IsReadyOrUnlock(UnlockType _type, bool _showTip = true)
    {
        RefUnlockFunction unlock = RefUnlockFunction.GetUnlockData(_type);
        if (unlock == null || playerInfo.teamLevel >= unlock.UnlockLevel)
        {
            return true;
        }
        if (_showTip)
        {
            GameMessage.ShowMessage("OpenPositionLevel", unlock.UnlockLevel);
        }
        return false;
    }

    public void Send_RequireRoleList()
    {
        c2g.C_RoleList.data data = new c2g.C_RoleList.data();
        data.username = Singleton<LoginMgr>.Instance.userName;
        Launch.session.Send(LoginMgr.MakePacket(1, 3, data));
    }

    private void OnRoleList(NetworkPacket _msg)
    {
        c2g.S_RoleList.data data = _msg.GetPacketData<c2g.S_RoleList.data>();
        if (!data.success || data.roles.Count == 0)
        {
            GameMessage.ShowMessage("NOUSER");
            return;
        }
        core.RoleInfo.data role = data.roles[0];
        playerInfo.id = role.id;
        playerInfo.name = role.name;
        playerInfo.teamLevel = role.teamLevel;
        playerInfo.exp = role.exp;
        playerInfo.vipLevel = role.vipLevel;
        playerInfo.money = role.money;
        playerInfo.crystal = role.crystal;
        playerInfo.activity = role.activity;
        playerInfo.soulStone = role.soulStone;
        playerInfo.dreamCoins = role.dreamCoins;
        playerInfo.expDust = role.expDust;
        playerInfo.iconId = role.icon;
        playerInfo.initCardSid = role.initCardSid;

        Send.SendMsg(SendType.ReturnCity, new Action(DefaultOpen.OpenMainWindow));
    }
}
