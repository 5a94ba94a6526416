/*
 * Holds the client-side state for the TD mining activity. It registers handlers for server
 * messages in group 18, keeps the player's mine list, used-times counter, garrisoned card ids,
 * current collect and plunder targets and defence records, and sends the matching requests through
 * Launch.session. Init must run first, because it creates the three temporary team slots and hooks
 * OnRefreshTime into WindowManager's update. Clear undoes the handler and update registration,
 * while ClearPlayerCache resets only the per-player data. Server replies land in the S-prefixed
 * handlers, which update these fields, and OnRefreshTime turns collecting mines into done ones
 * once their end time has passed.
 */
using System;
using System.Collections.Generic;
using c2g;
using core;
using CrystalNetClient;
using UnityEngine;

public class ActivityTDMgr : Singleton<ActivityTDMgr>
{
    /// <summary>
    /// Raised from OnRefreshTime, once per mine, when a Collecting mine's end time has passed and
    /// its status has just been switched to Done.
    /// </summary>
    public static Action<TDMineInfo> onMineDone;
    public static Action onAtkMineExpired;

    public DateTime nextTime = DateTime.Now;

    /// <summary>
    /// Activity use count as reported by the server; S1230 and S1231 overwrite it, and
    /// CalculateSearchCostPrice scales the search price by it.
    /// </summary>
    public int useTdActivityTimes;
    public int alreadyBuyTimes;
    /// <summary>
    /// Mines are matched by mineId: RefreshMineInfo inserts or updates, S123b removes, and S1230
    /// rebuilds the whole list.
    /// </summary>
    public List<TDMineInfo> tdMineInfos = new List<TDMineInfo>();
    /// <summary>
    /// Kept in step with the server by three messages: S123d replaces the whole list, S123e adds
    /// ids not yet present, and S123f removes the listed ids.
    /// </summary>
    public List<int> garrisonCards = new List<int>(); // 金矿驻守卡牌id，
    // 三组队伍信息 (9、10、11) 隔离开来方便保存---------------
    public int lastRefMineId = 0;
    /// <summary>
    /// Slot i holds team type 9 + i, filled by Init and again by ClearPlayerCache;
    /// IsExistTDTeamBySid and LocalSaveTeam assume all three slots are non-null.
    /// </summary>
    public CardTeamData[] teamDatas_Temp = new CardTeamData[3];
    /// <summary>
    /// Set by S1243 when a defence record newer than the last saved time matches its result and
    /// fight type test.
    /// </summary>
    public bool needShowRecordFlag = false;
    // --------------------------
    public bool query = false;

    /// <summary>
    /// Returned by GetChallengeMine for the Collect view; isSearch is set again each time this
    /// object is recreated or refreshed by S1237.
    /// </summary>
    private TDMineInfo currentCollect = new TDMineInfo(); // 当前采集监工
    private TDMineInfo currentPlunder = new TDMineInfo(); // 当前抢劫对象
    public List<ArenaRecordInfo> recordList = new List<ArenaRecordInfo>();

    /// <summary>
    /// 初始化
    /// </summary>
    ///
    public void Init()
    {
        // All handlers share message group 18 and the second number picks the message; Clear must
        // pass the same handler delegates to UnregisterHandler to remove them.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 48, S1230_STD_Info, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 49, S1231_STD_UpdateFightTimes, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 54, S1236_STD_SearchAtkMine, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 55, S1237_STD_SearchOpenMine, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 56, S1238_STD_AcceptMinePrize, true);
        
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 58,
            S123a_STD_AddOrUpdateMine, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 59, S123b_STD_RemoveMine, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 60, S123C_STD_Robbed, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 61, S123d_STD_GarrisonCards, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 62, S123e_STD_GarrisonCards_Add, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 63,
            S123f_STD_GarrisonCards_Remove, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 67,
            S1243_STD_QueryDefenceRecordList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 68,
            S1244_STD_QueryDefenceRecordDetail, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 70, S1246_STD_ObtainMine, true);
        currentCollect.isSearch = true;
        // Team types 9, 10 and 11 go into slots 0, 1 and 2.
        for (int i = 0; i < 3; i++)
        {
            teamDatas_Temp[i] = new CardTeamData((TeamType) (9 + i));
        }
        // Runs OnRefreshTime on every WindowManager update until Clear removes it.
        EventDelegate.Add(WindowManager.Instance.onUpdate, OnRefreshTime);
    }

    /// <summary>
    /// 清空
    /// </summary>
    ///
    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 48, S1230_STD_Info);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 49, S1231_STD_UpdateFightTimes);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 54, S1236_STD_SearchAtkMine);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 55, S1237_STD_SearchOpenMine);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 56, S1238_STD_AcceptMinePrize);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 58,
            S123a_STD_AddOrUpdateMine);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 59, S123b_STD_RemoveMine);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 60, S123C_STD_Robbed);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 61, S123d_STD_GarrisonCards);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 62, S123e_STD_GarrisonCards_Add);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 63,
            S123f_STD_GarrisonCards_Remove);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 67,
            S1243_STD_QueryDefenceRecordList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 68,
            S1244_STD_QueryDefenceRecordDetail);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 70, S1246_STD_ObtainMine);

        EventDelegate.Remove(WindowManager.Instance.onUpdate, OnRefreshTime);
    }

    /// <summary>
    /// Upserts a mine: it looks the id up, appends a new TDMineInfo only when none exists, then
    /// copies the server data in, so repeated updates for one id never create duplicates.
    /// </summary>
    private void RefreshMineInfo(core.TDMineInfo.data _data)
    {
        TDMineInfo mineInfo = GetMineInfo(_data.mineID);
        if (mineInfo == null)
        {
            mineInfo = new TDMineInfo();
            tdMineInfos.Add(mineInfo);
        }
        mineInfo.SetData(_data);
    }

    /// <summary>
    /// Linear scan that returns the first entry with the given id, or null when none matches, for
    /// example after the mine was removed.
    /// </summary>
    public TDMineInfo GetMineInfo(int _mineID)
    {
        for (int i = 0; i < tdMineInfos.Count; i++)
        {
            if (tdMineInfos[i].mineId == _mineID)
            {
                return tdMineInfos[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the field objects themselves, so callers see later in-place updates from S1236 and
    /// S1237; any other view type yields null.
    /// </summary>
    public TDMineInfo GetChallengeMine(TDMapViewType _type)
    {
        switch (_type)
        {
            case TDMapViewType.Collect:
                return currentCollect;
            case TDMapViewType.Plunder:
                return currentPlunder;
            default:
                return null;
        }
    }

    #region Cache

    /// <summary>
    /// Drops all per-player state while leaving the handlers registered; the collect target is
    /// recreated with isSearch set, matching Init.
    /// </summary>
    public void ClearPlayerCache()
    {
        tdMineInfos.Clear();
        for (int i = 0; i < teamDatas_Temp.Length; i++)
        {
            // Reset keeps the team types 9 to 11 given in Init.
            teamDatas_Temp[i] = new CardTeamData((TeamType) (9 + i));
        }
        currentCollect = new TDMineInfo();
        currentCollect.isSearch = true;
        currentPlunder = new TDMineInfo();
        recordList.Clear();
        garrisonCards.Clear();
    }

    /// <summary>
    /// 获取其他少宝箱的塔的卡牌id
    /// </summary>
    /// <param name="_mineInfo"></param>
    /// <returns></returns>
    public List<int> GetOtherTDDefenceTeam(TDMineInfo _mineInfo, int _tower)
    {
        List<int> list = new List<int>();
        for (int i = 0; i < tdMineInfos.Count; i++)
        {
            TDMineInfo tdMineInfo = tdMineInfos[i];
            if (tdMineInfo.mineId == _mineInfo.mineId)
            {
                continue;
            }
            {
                list.AddRange(tdMineInfo.GetSelfGarrisonCards());
            }
        }

        return list;
    }

    #endregion

    /// <summary>
    /// 监工首次同步
    /// </summary>
    /// <param name="_msg"></param>
    private void S1230_STD_Info(NetworkPacket _msg)
    {
        c2g.S_STD_Info.data data = _msg.GetPacketData<c2g.S_STD_Info.data>();
        // On failure the result code text is shown, and the method returns before touching state
        // or sending the follow-up searches.
        if (data.result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(data.result.ToString());
            return;
        }
        else
        {
            useTdActivityTimes = data.info.times;
            // The list is rebuilt from scratch, so any mine missing from this sync is dropped.
            tdMineInfos.Clear();
            for (int i = 0; i < data.info.mines.Count; i++)
            {
                RefreshMineInfo(data.info.mines[i]);
            }	
        }

        // After a successful sync, both searches are requested with reload true unless query is
        // set.
        if (!query)
        {
            Send_C1236_STD_SearchAtkMine(true);
            Send_C1237_STD_SearchOpenMine(true);
        }
    }

    /// <summary>
    /// 监工进度
    /// </summary>
    private void S1231_STD_UpdateFightTimes(NetworkPacket _msg)
    {
        c2g.S_STD_UpdateFightTimes.data data = _msg.GetPacketData<c2g.S_STD_UpdateFightTimes.data>();
        // Overwrites the counter with the server value, which changes the price
        // CalculateSearchCostPrice returns next.
        useTdActivityTimes = data.usedTimes;
    }

    /// <summary>
    /// 搜索被抢劫对象 
    /// </summary>
    private void S1236_STD_SearchAtkMine(NetworkPacket _msg)
    {
        c2g.S_STD_SearchAtkMine.data data = _msg.GetPacketData<c2g.S_STD_SearchAtkMine.data>();
        if (data.result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(data.result.ToString());
            return;
        }
        // The plunder target is overwritten in place only on success.
        currentPlunder.SetData(data.info);
    }

    /// <summary>
    /// 搜索当前采集宝箱
    /// </summary>
    private void S1237_STD_SearchOpenMine(NetworkPacket _msg)
    {
        c2g.S_STD_SearchOpenMine.data data = _msg.GetPacketData<c2g.S_STD_SearchOpenMine.data>();
        if (data.result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(data.result.ToString());
            return;
        }
        // Updates the shared collect object in place and flags it as searched again.
        currentCollect.SetData(data.info);
        currentCollect.isSearch = true;
    }

    /// <summary>
    /// 领取宝箱奖励
    /// </summary>
    private void S1238_STD_AcceptMinePrize(NetworkPacket _msg)
    {
        c2g.S_STD_AcceptMinePrize.data data = _msg.GetPacketData<c2g.S_STD_AcceptMinePrize.data>();
        if (data.result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(data.result.ToString());
            return;
        }
    }

    /// <summary>
    /// 监工添加或更新
    /// </summary>
    private void S123a_STD_AddOrUpdateMine(NetworkPacket _msg)
    {
        c2g.S_STD_AddOrUpdateMine.data data = _msg.GetPacketData<c2g.S_STD_AddOrUpdateMine.data>();
        RefreshMineInfo(data.info);
    }

    /// <summary>
    /// 监工移除
    /// </summary>
    private void S123b_STD_RemoveMine(NetworkPacket _msg)
    {
        c2g.S_STD_RemoveMine.data data = _msg.GetPacketData<c2g.S_STD_RemoveMine.data>();
        // If no mine has that id, GetMineInfo returns null and List.Remove finds nothing to
        // remove, so the list is left unchanged.
        tdMineInfos.Remove(GetMineInfo(data.mineID));
    }

    /// <summary>
    /// 被攻击通知
    /// </summary>
    private void S123C_STD_Robbed(NetworkPacket _msg)
    {
    }

    /// <summary>
    /// 金矿卡牌驻守
    /// </summary>
    private void S123d_STD_GarrisonCards(NetworkPacket _msg)
    {
        c2g.S_STD_GarrisonCards.data data = _msg.GetPacketData<c2g.S_STD_GarrisonCards.data>();
        // Full replacement: earlier ids are discarded before the server's list is copied in.
        garrisonCards.Clear();
        garrisonCards.AddRange(data.cards);
    }

    private void S123e_STD_GarrisonCards_Add(NetworkPacket _msg)
    {
        var data = _msg.GetPacketData<c2g.S_STD_GarrisonCards_Add.data>();
        for(int i = 0 ; i < data.cards.Count; i ++)
        {
            int yicid = data.cards[i];
            // Skipping ids already present keeps repeated add messages from listing a card twice.
            if (!garrisonCards.Contains(yicid))
                garrisonCards.Add(yicid);
        }
    }

    private void S123f_STD_GarrisonCards_Remove(NetworkPacket _msg)
    {
        var data = _msg.GetPacketData<c2g.S_STD_GarrisonCards_Remove.data>();
        for (int i = 0; i < data.cards.Count; i++)
        {
            int yicid = data.cards[i];
            // List.Remove deletes only the first match; ids not in the list are ignored.
            if (garrisonCards.Contains(yicid))
                garrisonCards.Remove(yicid);
        }
    }

    /// <summary>
    /// 查询防守记录
    /// </summary>
    private void S1243_STD_QueryDefenceRecordList(NetworkPacket _msg)
    {
        c2g.S_STD_QueryDefenceRecordList.data data = _msg.GetPacketData<c2g.S_STD_QueryDefenceRecordList.data>();
        // The last-seen record time is stored per player, because the player id prefixes the key.
        string _key = Singleton<PlayerInforMgr>.Instance.playerInfo.id + "TDRecordFinalTime";
        recordList.Clear();
        needShowRecordFlag = false;
        // With no saved key, timeBefore is 0, so every record counts as newer.
        long timeBefore = LocalSave.HasKey(_key) ? long.Parse(LocalSave.GetString(_key)) : 0;
        long timeNow = timeBefore;
        foreach (core.FightReviewInfo.summary info in data.summaryList)
        {
            ArenaRecordInfo record = new ArenaRecordInfo();
            record.SetData(info);
            recordList.Add(record);
            // Only records newer than the saved time that have result 1 and fightType 1 raise the
            // flag. For example, with a saved time of 100 and a matching record at 120, the flag
            // becomes true, while a matching record at 90 would not set it.
            if (info.saveTime > timeBefore && record.result == 1 && record.fightType == 1)
            {
                needShowRecordFlag = true;
            }
            // timeNow tracks the newest saveTime across all records, not only the matching ones.
            timeNow = Math.Max(timeNow, info.saveTime);
        }
        recordList.Sort(ArenaRecordInfo.CompareRecord);
        // The saved time advances only when a new matching record was found. With a saved 100 and
        // records at 120 (matching) and 150 (not matching), 150 is written.
        if (needShowRecordFlag)
        {
            LocalSave.SetString(_key, timeNow.ToString());
        }
    }

    /// <summary>
    /// 查询防守记录详情
    /// </summary>
    private void S1244_STD_QueryDefenceRecordDetail(NetworkPacket _msg)
    {
        c2g.S_STD_QueryDefenceRecordDetail.data data = _msg.GetPacketData<c2g.S_STD_QueryDefenceRecordDetail.data>();
        BaseWindowWrapper<ArenaDamageStatisticsWindow>.instance.OpenRecoredInfo(data.fightDetail);
    }

    /// <summary>
    /// 领取监工挂机收益
    /// </summary>
    private void S1246_STD_ObtainMine(NetworkPacket _msg)
    {
        c2g.S_STD_ObtainMine.data data = _msg.GetPacketData<c2g.S_STD_ObtainMine.data>();
        // On success, the collect target's mineId is cleared to 0 before the result window opens
        // with the returned mine id, lastRefMineId and prize list.
        if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            currentCollect.mineId = 0;
            BaseWindowWrapper<TDWinWindow>.instance.OpenWindow(data.mineId, lastRefMineId, data.prizeList);
        }
        else
        {
            // On failure the localized result text is shown, and its callback sends a ReturnCity
            // message carrying an action that opens TDTeamWindow through OpenRecordAndCloseAll.
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang(data.result.ToString()),
                delegate { Send.SendMsg(SendType.ReturnCity, new object[] { new Action(WindowManager.Instance.OpenRecordAndCloseAll<TDTeamWindow>) });});
        }
    }

    #region 发送

    /// <summary>
    /// 监工首次同步
    /// </summary>
    public void Send_C1230_STD_Info()
    {
        // Each Send_ method builds its packet with the matching make_ helper and sends it on
        // Launch.session; where a handler is registered for the reply, it arrives in the
        // S-prefixed method with the same code.
        Launch.session.Send(make_C1230_STD_Info.Make());
    }

    /// <summary>
    /// 监工进度
    /// </summary>
    public void Send_C1231_STD_UpdateFightTimes()
    {
        Launch.session.Send(make_C1231_STD_UpdateFightTimes.Make());
    }

    /// <summary>
    /// 监工次数购买
    /// </summary>
    public void Send_C1232_STD_BuyFightTimes(int _times)
    {
        Launch.session.Send(make_C1232_STD_BuyFightTimes.Make(_times));
    }

    /// <summary>
    /// 金矿位置驻守
    /// </summary>
    public void Send_C1235_STD_MineGarrsion(int _ownerCid, int _position, int _mineId, List<int> cards)
    {
        Launch.session.Send(make_C1235_STD_MineGarrsion.Make(_ownerCid, _position, _mineId, cards));
    }

    /// <summary>
    /// 搜索被抢劫对象 
    /// </summary>
    public void Send_C1236_STD_SearchAtkMine(bool _reload)
    {
        // _reload is passed through unchanged; the automatic call from S1230 always sends true.
        Launch.session.Send(make_C1236_STD_SearchAtkMine.Make(_reload));
    }

    /// <summary>
    /// 搜索当前采集宝箱
    /// </summary>
    public void Send_C1237_STD_SearchOpenMine(bool _reload)
    {
        Launch.session.Send(make_C1237_STD_SearchOpenMine.Make(_reload));
    }

    /// <summary>
    /// 领取宝箱奖励
    /// </summary>
    public void Send_C1238_STD_AcceptMinePrize(int _ownerCid, int _mineId)
    {
        Launch.session.Send(make_C1238_STD_AcceptMinePrize.Make(_ownerCid, _mineId));
    }

    /// <summary>
    /// 协助采集事件
    /// </summary>
    public void Send_C1239_STD_Help_AskMineInfo(int _mineId, int _arg)
    {
        Launch.session.Send(make_C1239_STD_Help_AskMineInfo.Make(_mineId, _arg));
    }

    /// <summary>
    /// 协助抢劫事件
    /// </summary>
    public void Send_C1240_STD_Send_HelpInfo(int _mineId, int _tower)
    {
        Launch.session.Send(make_C1240_STD_Send_HelpInfo.Make(_mineId, _tower));
    }

    /// <summary>
    /// 查询防守记录 
    /// </summary>
    public void Send_C1243_STD_QueryDefenceRecordList()
    {
        Launch.session.Send(make_C1243_STD_QueryDefenceRecordList.Make());
    }

    /// <summary>
    /// 查询防守记录详情
    /// </summary>
    public void Send_C1244_STD_QueryDefenceRecordDetail(long _fightID)
    {
        Launch.session.Send(make_C1244_STD_QueryDefenceRecordDetail.Make(_fightID));
    }

    /// <summary>
    /// 领取兄弟帮忙的挂机收益
    /// </summary>
    public void Send_C1246_STD_ObtainMine(int _mineId, List<int> _cardIds)
    {
        Launch.session.Send(make_C1246_STD_ObtainMine.Make(_mineId, _cardIds));
    }

    /// <summary>
    /// 获取监工驻守列表
    /// </summary>
    public void Send_C123d_STD_GarrisonCards()
    {
        Launch.session.Send(make_C123d_STD_GarrisonCards.Make());
    }

    /// <summary>
    /// 领取监工挂机收益
    /// </summary>
    public void Send_C1247_STD_BeginObtainMine(int _mineId)
    {
        Launch.session.Send(make_C1247_STD_BeginObtainMine.Make(_mineId));
    }

    #endregion

    #region 功能性

    public int CalculateSearchCostPrice()
    {
        int price = 0;
        int basePrice = RefFactor.GetRefFactor("TD_SearchMineCost_Base").Value;
        int addPrice = RefFactor.GetRefFactor("TD_SearchMineCost_Adv").Value;
        int limitPrice = RefFactor.GetRefFactor("TD_SearchMineCost_UpLim").Value;
        // The price grows linearly with uses and is then capped. For example, base 10, step 5 and
        // cap 40 with 3 uses give 10 + 15 = 25, while 8 uses give 50, which is capped to 40.
        price = basePrice + addPrice*useTdActivityTimes;
        price = Mathf.Min(price, limitPrice);
        return price;
    }

    /// <summary>
    /// Only mines with a positive id in Collecting status are checked, and each one is switched to
    /// Done when it fires, so it is reported once.
    /// </summary>
    private void OnRefreshTime()
    {
        foreach (var mineInfo in tdMineInfos)
        {
            if (mineInfo.mineId > 0 && mineInfo.status == TDMineStatus.Collecting)
            {
                // The test is strictly later than endTime, so at exactly endTime the mine stays
                // Collecting until a later update.
                if (DateTime.Now > mineInfo.endTime)
                {
                    mineInfo.status = TDMineStatus.Done;
                    if (onMineDone != null)
                    {
                        onMineDone(mineInfo);
                    }
                }        
            }
        }
    }

    public bool IsExistTDDefenceTeamBySid(int _cardSid)
    {
        // Checks only the server-synced garrison list, not the temporary team slots.
        return garrisonCards.Contains(_cardSid);
    }

    /// <summary>
    /// Checks the three temporary team slots in order and returns true at the first one that
    /// contains the card.
    /// </summary>
    public bool IsExistTDTeamBySid(int _sid)
    {
        if (teamDatas_Temp[0].IsExistTeamBySid(_sid))
        {
            return true;
        }
        if (teamDatas_Temp[1].IsExistTeamBySid(_sid))
        {
            return true;
        }
        if (teamDatas_Temp[2].IsExistTeamBySid(_sid))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Copies recordBattle from each given team into the slot with the same index; _teamDatas needs
    /// at least three entries, or the indexing throws.
    /// </summary>
    public void LocalSaveTeam(CardTeamData[] _teamDatas)
    {
        for (int i = 0; i < teamDatas_Temp.Length; i++)
        {
            teamDatas_Temp[i].SetBattle(_teamDatas[i].recordBattle);
        }

    }

    #endregion
}
