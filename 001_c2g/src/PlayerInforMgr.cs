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
    // The row of the player's VIP level.
    public RefVIP vipLevel;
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
    // The last team level change, as the level-up screen shows it.
    public c2g.S_TeamLevelChange.data upgradeData = new c2g.S_TeamLevelChange.data();

    public event Action<string> changePlayerNameEvent;
    public event Action<int> changePlayerIconEvent;

    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(1, 3, OnRoleList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 37, OnTeamLevelChange, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 7, OnNameChange, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 8, OnIconChange, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 3, OnMoneyChange, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 6, OnActivityChange, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(1, 3, OnRoleList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 37, OnTeamLevelChange);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 7, OnNameChange);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 8, OnIconChange);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 3, OnMoneyChange);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 6, OnActivityChange);
        playerInfo = new PlayerInfo();
        upgradeData = new c2g.S_TeamLevelChange.data();
        levelChange = false;
    }

    /// <summary>
    /// The battle slots open at the player's team level.
    /// </summary>
    public int GetTotalBattleNumber()
    {
        return GetTotalBattleNumber(playerInfo.teamLevel);
    }

    /// <summary>
    /// The battle slots open at a team level: those of OpenBattle1..4 whose level it has reached.
    /// </summary>
    public static int GetTotalBattleNumber(int _teamLevel)
    {
        int count = 0;
        while (count < 4 && RefTeamexp.GetOpenBattleLevel(count + 1) <= _teamLevel)
        {
            count++;
        }
        return count;
    }

    public int GetTotalLittleFriend()
    {
        return GetTotalLittleFriend(playerInfo.teamLevel);
    }

    /// <summary>
    /// The reserve slots open at a team level: those of OpenReserve1..3 whose level it has reached.
    /// </summary>
    public static int GetTotalLittleFriend(int _teamLevel)
    {
        int count = 0;
        while (count < 3 && RefTeamexp.GetOpenLittleFriendLevel(count + 1) <= _teamLevel)
        {
            count++;
        }
        return count;
    }

    /// <summary>
    /// The energy cap at the player's team level.
    /// </summary>
    public int GetMaxActivity()
    {
        RefTeamexp data = RefTeamexp.GetRefTeamexp(playerInfo.teamLevel);
        return data == null ? 0 : data.MaxEnergy;
    }

    /// <summary>
    /// Whether the player holds at least _count of the currency; when not, and _showTip is set,
    /// crystal offers the recharge screen, gold the gold shop, energy the energy purchase, and
    /// any other currency says it is short.
    /// </summary>
    public bool CheckCurrency(PrizeType _type, int _count, bool _showTip = true)
    {
        if (GetCurrency(_type) >= _count)
        {
            return true;
        }
        if (_showTip)
        {
            switch (_type)
            {
                case PrizeType.Crystal:
                    BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("NoEnough_Crystal"), GameMessage.GetLang("Cancel"), GameMessage.GetLang("GotoNow"), UnityEngineExtends.DoNothing, DefaultOpen.OpenRechargeWindow);
                    break;
                case PrizeType.Gold:
                    BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("NoEnough_Gold"), GameMessage.GetLang("Cancel"), GameMessage.GetLang("GotoNow"), UnityEngineExtends.DoNothing, DefaultOpen.OpenBuyGoldWindow);
                    break;
                case PrizeType.Activity:
                    PopToBuyActivity();
                    break;
                default:
                    GameMessage.ShowMessage("NoEnough_" + _type);
                    break;
            }
        }
        return false;
    }

    int GetCurrency(PrizeType _type)
    {
        switch (_type)
        {
            case PrizeType.Gold: return playerInfo.money;
            case PrizeType.Crystal: return playerInfo.crystal;
            case PrizeType.Activity: return playerInfo.activity;
            case PrizeType.SoulStone: return playerInfo.soulStone;
            case PrizeType.DreamCoin: return playerInfo.dreamCoins;
            case PrizeType.ExpDust: return playerInfo.expDust;
            case PrizeType.GuardianMat: return playerInfo.guardian;
            default: return 0;
        }
    }

    public bool CheckConsumeCrystal(int _count, bool _showTip = true)
    {
        return CheckCurrency(PrizeType.Crystal, _count, _showTip);
    }

    /// <summary>
    /// Whether the team level has reached _level; when not, and _showTip is set, the level is shown.
    /// </summary>
    public bool ChcekConsumeLevel(int _level, bool _showTip = false)
    {
        if (playerInfo.teamLevel >= _level)
        {
            return true;
        }
        if (_showTip)
        {
            GameMessage.ShowMessage("NeedTeamLevel", _level);
        }
        return false;
    }

    /// <summary>
    /// Whether the VIP level has reached _vipLevel; when not, and _showTip is set, the level is shown.
    /// </summary>
    public bool CheckConsumeVipLimit(int _vipLevel, bool _showTip)
    {
        if (playerInfo.vipLevel != null && playerInfo.vipLevel.VIPLevel >= _vipLevel)
        {
            return true;
        }
        if (_showTip)
        {
            GameMessage.ShowMessage("NeedVipLevel", _vipLevel);
        }
        return false;
    }

    // No screen sells energy, arena energy or equipment room in this client: the player is told
    // what is short.
    public void PopToBuyActivity()
    {
        GameMessage.ShowMessage("NoEnough_Activity");
    }

    public void PopToBuyTDActivity()
    {
        GameMessage.ShowMessage("NoEnough_TDActivity");
    }

    public void PopToBuySTDActivity()
    {
        GameMessage.ShowMessage("NoEnough_STDActivity");
    }

    public void PopToBuyEquipNum()
    {
        GameMessage.ShowMessage("NoEnough_EquipNum");
    }

    /// <summary>
    /// Asks for a code that moves this account to another device; the reply (2/46) shows it.
    /// </summary>
    public void Send_AccountMoveOut()
    {
        Launch.session.Send(LoginMgr.MakePacket(2, 46, new c2g.C_AccountMoveOut.data()));
    }

    /// <summary>
    /// The team level changed: kept for the level-up screen, which shows it on the next return.
    /// </summary>
    private void OnTeamLevelChange(NetworkPacket _msg)
    {
        upgradeData = _msg.GetPacketData<c2g.S_TeamLevelChange.data>();
        playerInfo.teamLevel = upgradeData.lvl;
        playerInfo.exp = upgradeData.exp;
        playerInfo.activity = upgradeData.activity;
        levelChange = true;
        // The guide groups that open at a team level, and the screens that read it, are told.
        WinMsg.SendMsg(WinMsgType.ReachLevel, upgradeData.oldLvl, upgradeData.lvl);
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
        return playerInfo.vipLevel;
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

    /// <summary>
    /// The player's gold and crystal as the server now holds them; the windows showing them are told.
    /// </summary>
    private void OnMoneyChange(NetworkPacket _msg)
    {
        c2g.S_PlayerMoneyChange.data data = _msg.GetPacketData<c2g.S_PlayerMoneyChange.data>();
        playerInfo.money = data.gold;
        playerInfo.crystal = data.crystal;
        WinMsg.SendMsg(WinMsgType.UpdateUniformItem, (int)PrizeType.Gold);
        WinMsg.SendMsg(WinMsgType.UpdateUniformItem, (int)PrizeType.Crystal);
    }

    /// <summary>
    /// The player's energy as the server now holds it (2/6); the level screens listening for it redraw.
    /// </summary>
    private void OnActivityChange(NetworkPacket _msg)
    {
        playerInfo.activity = _msg.GetPacketData<c2g.S_PlayerActivityChange.data>().activity;
    }

    /// <summary>
    /// The player's new name (2/7, a guessed number); the windows showing it are told.
    /// </summary>
    private void OnNameChange(NetworkPacket _msg)
    {
        playerInfo.name = _msg.GetPacketData<c2g.S_PlayerNameChange.data>().name;
        if (changePlayerNameEvent != null)
        {
            changePlayerNameEvent(playerInfo.name);
        }
    }

    /// <summary>
    /// The player's new head, a card's id (2/8, a guessed number); the windows showing it are told.
    /// </summary>
    private void OnIconChange(NetworkPacket _msg)
    {
        playerInfo.iconId = _msg.GetPacketData<c2g.S_PlayerIconChange.data>().icon;
        if (changePlayerIconEvent != null)
        {
            changePlayerIconEvent(playerInfo.iconId);
        }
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
        playerInfo.vipLevel = SQLDataBase<int, RefVIP>.GetDataByKey(role.vipLevel);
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
