/*
 * Holds the client's state for the guild mine defence and keeps it in step with the server's
 * answers. Init registers seven answer handlers, hooks a per-frame check and builds the three
 * collecting teams. Clear undoes all of that and resets the state, so it has to mirror Init
 * exactly. The info answer rebuilds the player's mine list and, while query is false, also sends
 * both mine searches; later add-or-update answers change single mines by id. The Send_ methods
 * only build and send requests, and every state change comes from the handlers or the frame check.
 */
using System;
using System.Collections.Generic;
using c2g;
using CrystalNetClient;
using UnityEngine;

/// <summary>
/// The guild's mine defence: the player's mines, the mine being collected and the one being
/// plundered, the three collecting teams and the defence records (opcode 0x12, 0x10-0x27). The
/// event version of the same play is ActivityTDMgr.
/// </summary>
public class GuildTDMgr : Singleton<GuildTDMgr>
{
    /// <summary>
    /// Raised once when one of the player's collecting mines reaches its end time.
    /// </summary>
    public static Action<TDMineInfo> onMineDone;

    /// <summary>
    /// The number of searches already used, set from each info answer; CalculateSearchCostPrice
    /// uses it.
    /// </summary>
    public int useTdTimes;
    public List<TDMineInfo> tdMineInfos = new List<TDMineInfo>();
    /// <summary>
    /// Only read here, where it is passed as the second value to the win window after a mine is
    /// obtained.
    /// </summary>
    public int lastRefMineId = 0;
    /// <summary>
    /// One team per collecting slot, matched by index with the array that LocalSaveTeam copies
    /// from.
    /// </summary>
    public CardTeamData[] teamDatas_Temp = new CardTeamData[3];
    public bool needShowRecordFlag = false;
    /// <summary>
    /// While this is false, every info answer also sends both searches with reload set to true;
    /// Clear sets it back to false.
    /// </summary>
    public bool query = false;
    public List<ArenaRecordInfo> recordList = new List<ArenaRecordInfo>();

    /// <summary>
    /// The search answers update these two objects in place, so references taken from
    /// GetChallengeMine stay current until Clear replaces them with new objects.
    /// </summary>
    private TDMineInfo currentCollect = new TDMineInfo();
    private TDMineInfo currentPlunder = new TDMineInfo();

    private void OnRefreshTime()
    {
        // Runs every frame. A mine changes only when it has an id, is still collecting and is past
        // its end time on the local clock.
        foreach (TDMineInfo mineInfo in tdMineInfos)
        {
            if (mineInfo.mineId > 0 && mineInfo.status == TDMineStatus.Collecting && DateTime.Now > mineInfo.endTime)
            {
                // Done is set before the event is raised, so the mine can't match on the next
                // frame and onMineDone fires only once per mine.
                mineInfo.status = TDMineStatus.Done;
                if (onMineDone != null)
                {
                    onMineDone(mineInfo);
                }
            }
        }
    }

    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x12, 0x10, S1210_GuildTDInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x12, 0x16, S1216_GuildTD_SearchAtkMine, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x12, 0x17, S1217_GuildTD_SearchOpenMine, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x12, 0x1a, S121a_GuildTD_AddOrUpdateMine, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x12, 0x23, S1223_QueryDefenceRecordList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x12, 0x24, S1224_QueryDefenceRecordDetail, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x12, 0x26, S1226_GuildTD_ObtainMine, true);
        EventDelegate.Add(WindowManager.Instance.onUpdate, OnRefreshTime);
        // The collect target starts flagged as a search result; Clear sets the same flag on its
        // fresh object.
        currentCollect.isSearch = true;
        // The three collecting teams use team types 9, 10 and 11, as the event's do.
        for (int i = 0; i < teamDatas_Temp.Length; i++)
        {
            teamDatas_Temp[i] = new CardTeamData((TeamType)(9 + i));
        }
    }

    public void Clear()
    {
        // Clear must remove the same delegates that Init added, or a later Init would register
        // them a second time.
        EventDelegate.Remove(WindowManager.Instance.onUpdate, OnRefreshTime);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x12, 0x10, S1210_GuildTDInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x12, 0x16, S1216_GuildTD_SearchAtkMine);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x12, 0x17, S1217_GuildTD_SearchOpenMine);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x12, 0x1a, S121a_GuildTD_AddOrUpdateMine);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x12, 0x23, S1223_QueryDefenceRecordList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x12, 0x24, S1224_QueryDefenceRecordDetail);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x12, 0x26, S1226_GuildTD_ObtainMine);
        tdMineInfos.Clear();
        recordList.Clear();
        currentCollect = new TDMineInfo();
        currentCollect.isSearch = true;
        currentPlunder = new TDMineInfo();
        query = false;
    }

    public TDMineInfo GetMineInfo(int _mineID)
    {
        // Returns the first mine with that id, or null when there is none.
        return tdMineInfos.Find(mine => mine.mineId == _mineID);
    }

    public TDMineInfo GetChallengeMine(TDMapViewType _type)
    {
        switch (_type)
        {
            case TDMapViewType.Collect:
                return currentCollect;
            case TDMapViewType.Plunder:
                return currentPlunder;
            default:
                // Other view types have no target mine.
                return null;
        }
    }

    /// <summary>
    /// The player's cards that defend the other mines.
    /// </summary>
    public List<int> GetOtherTDDefenceTeam(TDMineInfo _mineInfo, int _tower)
    {
        List<int> list = new List<int>();
        foreach (TDMineInfo mine in tdMineInfos)
        {
            // Every mine except the given one adds its cards, so a card garrisoning two other
            // mines appears twice in the result.
            if (mine.mineId != _mineInfo.mineId)
            {
                list.AddRange(mine.GetSelfGarrisonCards());
            }
        }
        return list;
    }

    /// <summary>
    /// True when the card garrisons one of the player's mines.
    /// </summary>
    public bool IsExistTDDefenceTeamBySid(int _sid)
    {
        return tdMineInfos.Exists(mine => mine.GetSelfGarrisonCards().Contains(_sid));
    }

    public bool IsExistTDTeamBySid(int _sid)
    {
        return Array.Exists(teamDatas_Temp, team => team.IsExistTeamBySid(_sid));
    }

    /// <summary>
    /// Takes a card that is gone (recast) out of the collecting teams.
    /// </summary>
    public void LeaveTDMineSearchTeam(int _sid)
    {
        foreach (CardTeamData team in teamDatas_Temp)
        {
            // Empty slots are null, hence the null check; in each team only the first slot holding
            // the card is cleared.
            int index = team.recordBattle.FindIndex(card => card != null && card.sId == _sid);
            if (index >= 0)
            {
                team.SetBattle(index, null);
            }
        }
    }

    public void LocalSaveTeam(CardTeamData[] _teamDatas)
    {
        for (int i = 0; i < teamDatas_Temp.Length; i++)
        {
            // Copies the battle slots index by index, so _teamDatas needs at least three entries.
            teamDatas_Temp[i].SetBattle(_teamDatas[i].recordBattle);
        }
    }

    /// <summary>
    /// A search costs more with each attempt used today, up to a cap.
    /// </summary>
    public int CalculateSearchCostPrice()
    {
        int basePrice = RefFactor.GetRefFactor("TD_SearchMineCost_Base").Value;
        int addPrice = RefFactor.GetRefFactor("TD_SearchMineCost_Adv").Value;
        int limitPrice = RefFactor.GetRefFactor("TD_SearchMineCost_UpLim").Value;
        // Example: with base 10, step 5 and cap 30, three searches used give min(10 + 15, 30) =
        // 25, and five used give 35, which is cut to 30.
        return Mathf.Min(basePrice + addPrice * useTdTimes, limitPrice);
    }

    private void RefreshMineInfo(core.TDMineInfo.data _data)
    {
        // A mine is added the first time its id is seen and updated in place after that, so each
        // id appears once.
        TDMineInfo mineInfo = GetMineInfo(_data.mineID);
        if (mineInfo == null)
        {
            mineInfo = new TDMineInfo();
            tdMineInfos.Add(mineInfo);
        }
        mineInfo.SetData(_data);
    }

    private void S1210_GuildTDInfo(NetworkPacket _msg)
    {
        c2g.S_GuildTDInfo.data data = _msg.GetPacketData<c2g.S_GuildTDInfo.data>();
        if (data.result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(data.result.ToString());
            return;
        }
        useTdTimes = data.info.times;
        // The list is emptied first, so mines missing from the answer are dropped rather than
        // kept.
        tdMineInfos.Clear();
        data.info.mines.ForEach(RefreshMineInfo);
        // query is not set here, so while it stays false every info answer sends both searches
        // again.
        if (!query)
        {
            Send_C1216_GuildTD_SearchAtkMine(true);
            Send_C1217_GuildTD_SearchOpenMine(true);
        }
    }

    private void S1216_GuildTD_SearchAtkMine(NetworkPacket _msg)
    {
        c2g.S_GuildTD_SearchAtkMine.data data = _msg.GetPacketData<c2g.S_GuildTD_SearchAtkMine.data>();
        // A failed search leaves the previous plunder target as it was and shows nothing.
        if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            currentPlunder.SetData(data.info);
        }
    }

    private void S1217_GuildTD_SearchOpenMine(NetworkPacket _msg)
    {
        c2g.S_GuildTD_SearchOpenMine.data data = _msg.GetPacketData<c2g.S_GuildTD_SearchOpenMine.data>();
        if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            currentCollect.SetData(data.info);
            // Set after SetData, so the collect target stays flagged as a search result whatever
            // SetData wrote.
            currentCollect.isSearch = true;
        }
    }

    private void S121a_GuildTD_AddOrUpdateMine(NetworkPacket _msg)
    {
        // There is no result check here; the mine in the answer is always merged by id.
        RefreshMineInfo(_msg.GetPacketData<c2g.S_GuildTD_AddOrUpdateMine.data>().info);
    }

    /// <summary>
    /// Raises the record flag when a won defence came in since the records were last looked at.
    /// </summary>
    private void S1223_QueryDefenceRecordList(NetworkPacket _msg)
    {
        c2g.S_GuildTD_QueryDefenceRecordList.data data = _msg.GetPacketData<c2g.S_GuildTD_QueryDefenceRecordList.data>();
        // The key includes the player's id, so each player on the device keeps a separate
        // last-seen time.
        string key = Singleton<PlayerInforMgr>.Instance.playerInfo.id + "GuildTDRecordFinalTime";
        // With no saved key the last-seen time is 0, so every won defence counts as new.
        long timeBefore = LocalSave.HasKey(key) ? long.Parse(LocalSave.GetString(key)) : 0;
        long timeNow = timeBefore;
        recordList.Clear();
        needShowRecordFlag = false;
        foreach (core.FightReviewInfo.summary info in data.summaryList)
        {
            ArenaRecordInfo record = new ArenaRecordInfo();
            record.SetData(info);
            recordList.Add(record);
            // Example: saved time 100, with won defence records (result 1, fightType 1) at 90 and
            // 120. Only 120 is newer, so the flag rises and 120 is saved. If the record at 120
            // were a loss, the flag would stay down and nothing would be saved.
            if (info.saveTime > timeBefore && record.result == 1 && record.fightType == 1)
            {
                needShowRecordFlag = true;
            }
            timeNow = Math.Max(timeNow, info.saveTime);
        }
        recordList.Sort(ArenaRecordInfo.CompareRecord);
        if (needShowRecordFlag)
        {
            // The newest time is stored only when the flag rose, so the next answer no longer
            // counts those wins as new.
            LocalSave.SetString(key, timeNow.ToString());
        }
    }

    private void S1224_QueryDefenceRecordDetail(NetworkPacket _msg)
    {
        BaseWindowWrapper<ArenaDamageStatisticsWindow>.instance.OpenRecoredInfo(_msg.GetPacketData<c2g.S_GuildTD_QueryDefenceRecordDetail.data>().fightDetail);
    }

    private void S1226_GuildTD_ObtainMine(NetworkPacket _msg)
    {
        c2g.S_GuildTD_ObtainMine.data data = _msg.GetPacketData<c2g.S_GuildTD_ObtainMine.data>();
        if (data.result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(data.result.ToString());
            return;
        }
        // Clears the collect target's id before the win window opens; the window takes the
        // obtained mine's id from the answer.
        currentCollect.mineId = 0;
        BaseWindowWrapper<TDWinWindow>.instance.OpenWindow(data.mineId, lastRefMineId, data.prizeList);
    }

    public void Send_C1210_GuildTDInfo()
    {
        Launch.session.Send(make_C1210_GuildTDInfo.Make());
    }

    public void Send_C1215_GuildTD_MineGarrsion(int _ownerCid, int _position, int _mineId, List<int> _cards)
    {
        Launch.session.Send(make_C1215_GuildTD_MineGarrsion.Make(_ownerCid, _position, _mineId, _cards));
    }

    /// <summary>
    /// _reload is passed straight into the request; the info handler always sends true.
    /// </summary>
    public void Send_C1216_GuildTD_SearchAtkMine(bool _reload)
    {
        Launch.session.Send(make_C1216_GuildTD_SearchAtkMine.Make(_reload));
    }

    public void Send_C1217_GuildTD_SearchOpenMine(bool _reload)
    {
        Launch.session.Send(make_C1217_GuildTD_SearchOpenMine.Make(_reload));
    }

    public void Send_C1218_GuildTD_AcceptMinePrize(int _ownerCid, int _mineId)
    {
        Launch.session.Send(make_C1218_GuildTD_AcceptMinePrize.Make(_ownerCid, _mineId));
    }

    public void Send_C1220_GuildTD_Send_HelpInfo(int _mineId, int _tower)
    {
        Launch.session.Send(make_C1220_GuildTD_Send_HelpInfo.Make(_mineId, _tower));
    }

    public void Send_C1223_QueryDefenceRecordList()
    {
        Launch.session.Send(make_C1223_GuildTD_QueryDefenceRecordList.Make());
    }

    public void Send_C1224_QueryDefenceRecordDetail(long _fightID)
    {
        Launch.session.Send(make_C1224_GuildTD_QueryDefenceRecordDetail.Make(_fightID));
    }

    public void Send_C1226_GuildTD_ObtainMine(int _mineId)
    {
        Launch.session.Send(make_C1226_GuildTD_ObtainMine.Make(_mineId));
    }

    public void Send_C1227_GuildTD_BeginObtainMine(int _mineId)
    {
        Launch.session.Send(make_C1227_GuildTD_BeginObtainMine.Make(_mineId));
    }
}
