/*
 * Keeps the player's server-synced settings on the client: counters for icon changes and renames,
 * the bought and maximum card, equipment and gem limits, a list of owned player icons, and a
 * string store of client settings indexed by eGameSetting. Init registers network handlers that
 * fill this state from server packets, and Release removes the same eight handlers, so Init must
 * run before any reply arrives. The Send methods build request packets and push them through
 * Launch.session, and replies come back later to the private On handlers. Client-setting values
 * all pass through UpdateSettingEvent, which caches them and forwards story data, quality level
 * and the entry timestamp to other managers, a listener or a prompt.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using CrystalNetClient;
using c2g;

public class GameSettingMgr : Singleton<GameSettingMgr>
{
    /// <summary>
    /// Indices into the client setting store, sent over the wire as their integer value. eGS_Cnt is
    /// the exclusive upper bound used by every range check, so indices 0 through 7 pass even though
    /// only four are named.
    /// </summary>
    public enum eGameSetting
    {
        eGS_quality = 0,
        eGS_storyData,
        eGS_enterTime,
        eGS_jpCommentState,
        eGS_Cnt = 8
    }

    /// <summary>
    /// Last string value seen for each setting, written only by UpdateSettingEvent; a missing key
    /// means no value for that setting has arrived yet.
    /// </summary>
    private Dictionary<eGameSetting, string> clientSettingDict = new Dictionary<eGameSetting, string>();
    /// <summary>
    /// Owned player icons, replaced wholesale by OnPlayerIconList and appended to by
    /// OnAddPlayerIcon.
    /// </summary>
    private List<core.PlayerIcon.data> iconList = new List<core.PlayerIcon.data>();
    /// <summary>
    /// Raised by UpdateSettingEvent when a quality value from 0 to 5 arrives.
    /// </summary>
    public Action<QualitySetting.QualityLevel> qualityLevelEvent;
    /// <summary>
    /// Each limit pair is filled from a setting record: its value goes into the hasBuy counter and
    /// its extend into the limit field.
    /// </summary>
    public int hasBuyCardLimitNum = 0;
    public int hasBuyEquipLimitNum = 0;
    public int limitCardNum = 0;
    public int limitEquipNum = 0;
    public int hasBuyGemLimitNum = 0;
    public int changeIconNum = 0;
    public int changeNameNum = 0;
    /// <summary>
    /// Reference value for eGS_enterTime, set from server-confirmed updates and compared against
    /// later reads in UpdateSettingEvent.
    /// </summary>
    public string enterTimestamp = string.Empty;

    public void Init()
    {
        // Each handler is keyed by a pair of numeric protocol ids; Release must unregister the
        // same pairs with the same delegates.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 2, OnChangePlayerIcon, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 3, OnChangePlayerName, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 4, OnSettingList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 40, OnClientData, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 41, OnUpdateClientData, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 5, OnPlayerIconList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 7, OnAddPlayerIcon, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 6, OnBuyGridLimit, true);
    }

    public void Release()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 2, OnChangePlayerIcon);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 3, OnChangePlayerName);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 4, OnSettingList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 40, OnClientData);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 41, OnUpdateClientData);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 5, OnPlayerIconList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 7, OnAddPlayerIcon);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 6, OnBuyGridLimit);
    }

    /// <summary>
    /// Returns the rid of each icon whose type matches, in list order; e.g. icons of types 1, 2, 1
    /// with rids 10, 20, 30 and _type 1 give [10, 30]. No match yields an empty list, not null.
    /// </summary>
    public List<int> GetHeaderIconList(byte _type)
    {
        List<int> list = new List<int>();
        foreach (core.PlayerIcon.data tData in iconList)
        {
            if (tData.type == _type)
            {
                list.Add(tData.rid);
            }
        }
        return list;
    }

    public QualitySetting.QualityLevel GetQualityValue()
    {
        // With no stored value the level comes from hardware detection instead of the dictionary.
        if (!clientSettingDict.ContainsKey(eGameSetting.eGS_quality))
        {
            if (Singleton<QualitySetting>.Instance.IsHighHardware())
            {
                return QualitySetting.QualityLevel.Simple;
            }
            else
            {
                return QualitySetting.QualityLevel.Fast;
            }
        }
        // Stored values are the enum's integer as decimal text, e.g. "2" becomes level 2;
        // int.Parse throws on non-numeric text.
        return (QualitySetting.QualityLevel)int.Parse(clientSettingDict[eGameSetting.eGS_quality]);
    }

    public void SendChangePlayerIcon(int _refCardId)
    {
        Launch.session.Send(make_C0b02_ChangePlayerIcon.Make(_refCardId));
    }

    public void SendChangePlayerName(string _newName)
    {
        Launch.session.Send(make_C0b03_RenamePlayer.Make(_newName));
    }

    public void SendRequestClientData(eGameSetting _eGs)
    {
        // Out-of-range indices are logged and dropped; e.g. eGS_enterTime is sent as index 2 after
        // a leading 0 argument.
        if (_eGs < 0 || _eGs >= eGameSetting.eGS_Cnt)
        {
            Debug.Log("GameSettingMgr -> SendRequestClientData err");
            return;
        }
        Launch.session.Send(make_C0228_ClientData.Make(0, (int)_eGs));
    }

    public void SendUpdateClientData(eGameSetting _eGS, string _value)
    {
        if (_eGS < 0 || _eGS >= eGameSetting.eGS_Cnt)
        {
            Debug.Log("GameSettingMgr -> SendUpdateClientData err");
            return;
        }
        // The local cache changes only once the server confirms through OnUpdateClientData.
        Launch.session.Send(make_C0229_UpdateClientData.Make(0, (int)_eGS, _value));
    }

    private void OnChangePlayerIcon(NetworkPacket _packet)
    {
        c2g.S_ChangePlayerIcon.data tData = _packet.GetPacketData<c2g.S_ChangePlayerIcon.data>();
        // Failed results are ignored silently; only a success carrying a HEADER record updates
        // changeIconNum.
        if (tData.ret != core.ProtoEnum.SettingResult.ERR_SUCCESS_SETTING)
        {
            return;
        }
        if (tData.newSetting.type != (byte)core.ProtoEnum.Setting.HEADER)
        {
            Debug.Log("GameSettingMgr -> OnChangePlayerIcon sync data err");
            return;
        }
        changeIconNum = tData.newSetting.value;
    }

    private void OnChangePlayerName(NetworkPacket _packet)
    {
        c2g.S_RenamePlayer.data tData = _packet.GetPacketData<c2g.S_RenamePlayer.data>();
        // A failure shows a notice only when the name already exists; other failures return with
        // no feedback.
        if (tData.ret != core.ProtoEnum.SettingResult.ERR_SUCCESS_SETTING)
        {
            if (tData.ret == core.ProtoEnum.SettingResult.ERR_NAME_EXIST)
            {
                GameMessage.ShowSystemNotice(GameMessage.GetLang("NAME_EXISTS"), MessageWindowType.FlyUp);
            }
            return;
        }
        if (tData.newSetting.type != (byte)core.ProtoEnum.Setting.NAME)
        {
            Debug.Log("GameSettingMgr -> OnChangePlayerName sync data err");
            return;
        }
        if (tData.ret == core.ProtoEnum.SettingResult.ERR_SUCCESS_SETTING)
        {
            changeNameNum = tData.newSetting.value;

        }
        else
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("ERR_UNKNWON"), MessageWindowType.FlyUp);
        }
    }

    private void OnBuyGridLimit(NetworkPacket _packet)
    {
        c2g.S_BuyGridLimit.data tData = _packet.GetPacketData<c2g.S_BuyGridLimit.data>();
        // On failure the raw result enum name is shown as the message.
        if (tData.ret != core.ProtoEnum.SettingResult.ERR_SUCCESS_SETTING) {
            GameMessage.ShowMessage(tData.ret.ToString());
            return;
        }
        // Only the branch matching the record type takes effect; the gem limit is stored on
        // ItemMgr, while the bought count stays here.
        if (tData.newSetting.type == (byte)core.ProtoEnum.Setting.BUY_CARD_COUNT)
        {
            limitCardNum = tData.newSetting.extend;
            hasBuyCardLimitNum = tData.newSetting.value;
        }
        if (tData.newSetting.type == (byte)core.ProtoEnum.Setting.BUY_EQUIP_COUNT)
        {
            limitEquipNum = tData.newSetting.extend;
            hasBuyEquipLimitNum = tData.newSetting.value;
        }
        if (tData.newSetting.type == (byte)core.ProtoEnum.Setting.BUY_GEM_COUNT)
        {
            Singleton<ItemMgr>.Instance.limitGemNum = tData.newSetting.extend;
            hasBuyGemLimitNum = tData.newSetting.value;
        }
    }

    private void OnSettingList(NetworkPacket _packet)
    {
        c2g.S_SettingList.data tData = _packet.GetPacketData<c2g.S_SettingList.data>();
        // Applies each record with the same mapping as the single-record handlers, so a later
        // record of the same type overwrites an earlier one.
        for (int i = 0; i < tData.lst.Count; i++)
        {
            if (tData.lst[i].type == (byte)core.ProtoEnum.Setting.HEADER)
            {
                changeIconNum = tData.lst[i].value;
            }
            if (tData.lst[i].type == (byte)core.ProtoEnum.Setting.NAME)
            {
                changeNameNum = tData.lst[i].value;
            }
            if (tData.lst[i].type == (byte)core.ProtoEnum.Setting.BUY_CARD_COUNT)
            {
                limitCardNum = tData.lst[i].extend;
                hasBuyCardLimitNum = tData.lst[i].value;
            }
            if (tData.lst[i].type == (byte)core.ProtoEnum.Setting.BUY_EQUIP_COUNT)
            {
                limitEquipNum = tData.lst[i].extend;
                hasBuyEquipLimitNum = tData.lst[i].value;
            }
            if (tData.lst[i].type == (byte)core.ProtoEnum.Setting.BUY_GEM_COUNT)
            {
                Singleton<ItemMgr>.Instance.limitGemNum = tData.lst[i].extend;
                hasBuyGemLimitNum = tData.lst[i].value;
            }
        }
    }

    private void OnClientData(NetworkPacket _packet)
    {
        c2g.S_ClientData.data tData = _packet.GetPacketData<c2g.S_ClientData.data>();
        // A non-empty value is the stored setting; an empty one means the server holds none, so a
        // default is pushed back instead.
        if (!string.IsNullOrEmpty(tData.value))
        {
            UpdateSettingEvent((eGameSetting)tData.idx, tData.value, false);
        }
        else
        {
            if (tData.idx == (byte)eGameSetting.eGS_quality)
            {
                // Seeds quality with the current QualitySetting level as integer text; the
                // server's confirmation then reaches UpdateSettingEvent through
                // OnUpdateClientData.
                SendUpdateClientData(eGameSetting.eGS_quality, string.Format("{0}", (int)Singleton<QualitySetting>.Instance.GetQualityLevel()));
            }
            else if (tData.idx == (byte)eGameSetting.eGS_storyData)
            {
                SendUpdateClientData(eGameSetting.eGS_storyData, "0");
            }
            else if (tData.idx == (byte)eGameSetting.eGS_enterTime)
            {
                // The entry time is the local clock as a Windows file time, counted in
                // 100-nanosecond ticks since 1601, written as decimal text.
                SendUpdateClientData(eGameSetting.eGS_enterTime, DateTime.Now.ToFileTime().ToString());
            }
        }
    }

    private void OnUpdateClientData(NetworkPacket _packet)
    {
        c2g.S_UpdateClientData.data tData = _packet.GetPacketData<c2g.S_UpdateClientData.data>();
        // Rejected updates leave the cache untouched; accepted ones are applied with _force set,
        // so the enter timestamp is adopted rather than checked.
        if (!tData.success)
        {
            return;
        }
        UpdateSettingEvent((eGameSetting)tData.idx, tData.value, true);
    }

    private void OnPlayerIconList(NetworkPacket _packet)
    {
        c2g.S_PlayerIconList.data tData = _packet.GetPacketData<c2g.S_PlayerIconList.data>();
        // The packet's list replaces the old one, dropping icons added earlier through
        // OnAddPlayerIcon.
        iconList = tData.pilst;
    }

    private void OnAddPlayerIcon(NetworkPacket _packet)
    {
        c2g.S_AddPlayerIcon.data tData = _packet.GetPacketData<c2g.S_AddPlayerIcon.data>();
        iconList.Add(tData.picon);
    }

    /// <summary>
    /// Single sink for client setting values from both reads and confirmed updates: checks the
    /// index, caches the raw string, then dispatches by setting.
    /// </summary>
    private void UpdateSettingEvent(eGameSetting _eGS, string _value, bool _force)
    {
        if (_eGS < 0 || _eGS >= eGameSetting.eGS_Cnt)
        {
            Debug.Log("GameSettingMgr -> UpdateSettingEvent err");
            return;
        }
        // Caching comes before dispatch, so GetQualityValue sees the new value even when the
        // quality branch exits early or a parse below throws.
        clientSettingDict[_eGS] = _value;
        switch (_eGS)
        {
            case eGameSetting.eGS_storyData:
                // Story data must be integer text; a non-numeric value throws here after it has
                // already been cached.
                Singleton<StorylineMgr>.Instance.SetStoryData(int.Parse(_value));
                break;
            case eGameSetting.eGS_quality:
                if (qualityLevelEvent != null)
                {
                    int tId = int.Parse(clientSettingDict[eGameSetting.eGS_quality]);
                    // Values outside 0 to 5 are cached but not raised; e.g. "7" is stored and no
                    // event fires.
                    if (tId < 0 || tId > 5)
                    {
                        break;
                    }
                   qualityLevelEvent((QualitySetting.QualityLevel)int.Parse(_value));
                }
                break;
            case eGameSetting.eGS_enterTime:
                // A forced value comes from an update the server confirmed and becomes the
                // reference timestamp.
                if (_force)
                {
                    enterTimestamp = _value;
                }
                else
                {
                    // An unforced value comes from a read and is compared with the reference; a
                    // mismatch logs an error and, when the VersionMgr check is on, opens a prompt
                    // one second later whose callback is ReConnectTimer's EndRetry.
                    if (!enterTimestamp.Equals(_value))
                    {
                        Debug.LogError("验证信息过期");
                        if (PluginSingleton<VersionMgr>.Instance.useTimestampCheck)
                        {
                            Debug.LogError("弹窗");
                            TimerCallBack.StartTimer("TimestampCheck", 1f, delegate()
                           {
                               BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("NOUSER"), Singleton<ReConnectTimer>.Instance.EndRetry, null, false);
                           });
                        }
                    }
                }
              break;
        }
    }
}
