/// <summary>
/// 存储卡牌队伍的成员
/// repeat problem: 因为有 friendCard，所以必须是if(ref) 而不是 if(cardInfo.sid) 
/// </summary>
using System;
using System.Collections.Generic;
using core;

/// <summary>
/// member battle：上场4个
/// member reserve：替换上场的卡牌           //主要属性按一定比例加到 battle members 身上
/// member cheer: 之前版本为玩家添加属性，现在版本为给卡牌添加加成属性
/// 每一个Team在新添加一个卡牌时，要检测 强制条件(CardTeamMgr.sameRefIDCheck)
/// 有也呢个Team => ?=?    之前名为 swap feature
/// member record: team有变动时，如果cancell掉 刷新后变为 record member
/// </summary>
public class CardTeamData
{
    /// <summary>
    /// Team kind passed to the server on save, to the power and attribute getters, and to
    /// CheckCostConditon. The parameterless constructor leaves it at the enum's default value.
    /// </summary>
    protected TeamType teamType;

    /// <summary>
    /// Committed lineups. Each list starts as a fixed run of null slots (4 battle, 3 reserve,
    /// MaxCheerCount cheer) so any slot can be assigned by index; a null slot means empty.
    /// CancelTeamMembers copies these back over the record lists, so they act as the state that an
    /// unsaved edit reverts to.
    /// </summary>
    private List<CardInfo> battleTeam = new List<CardInfo>(new CardInfo[4]);
    private List<CardInfo> reserveTeam = new List<CardInfo>(new CardInfo[3]);
    private List<CardInfo> cheerTeam = new List<CardInfo>(new CardInfo[PluginSingleton<GeneralDefine>.Instance.MaxCheerCount]);

    /// <summary>
    /// Snapshots of the committed lists taken by LocalSaveTeam and consumed by ResetSaveTeam. An
    /// empty SaveBattleTeam means no snapshot is pending.
    /// </summary>
    private List<CardInfo> SaveBattleTeam = new List<CardInfo>();
    private List<CardInfo> SaveReserveTeam = new List<CardInfo>();
    private List<CardInfo> SaveCheerTeam = new List<CardInfo>();

    /// <summary>
    /// Current lineup read by almost every query below and by GetBattle/GetReserve/GetCheer when
    /// building server data. It has the same fixed slot counts as the committed lists, and
    /// CheckTeamChanged compares the two slot by slot.
    /// </summary>
    public List<CardInfo> recordBattle = new List<CardInfo>(new CardInfo[4]);    //record battle team, ...
    public List<CardInfo> recordReserve = new List<CardInfo>(new CardInfo[3]);
    public List<CardInfo> recordCheer = new List<CardInfo>(new CardInfo[PluginSingleton<GeneralDefine>.Instance.MaxCheerCount]);

    /// <summary>
    /// Callbacks queued by SaveTeamMembers and run when ConfirmTeamMembers or CancelTeamMembers
    /// finishes.
    /// </summary>
    protected List<EventDelegate> ChangeTeamFinish = new List<EventDelegate>();

    /// <summary>
    /// Cheer-star bonuses keyed by buff type, rebuilt from scratch by RefreshCheerBuff and read
    /// through GetCheerBuffFixedValue and GetCheerBuffRatioValue.
    /// </summary>
    public Dictionary<BuffType, int> passiveFixedValueDic = new Dictionary<BuffType, int>();
    public Dictionary<BuffType, int> passiveProportionDic = new Dictionary<BuffType, int>();

    public CardTeamData()
    {

    }

    public CardTeamData(TeamType _type)
    {
        teamType = _type;
    }
    
    public int CheerStarAmount
    {
        get
        {
            // Sums starLevel over the current cheer slots and counts empty slots as 0. For
            // example, cheer cards of 3 and 5 stars plus one empty slot give 8. RefreshCheerBuff
            // uses this total to pick the buff tier.
            int amount = 0;
            for (int i = 0; i < recordCheer.Count; i++)
            {
                amount += recordCheer[i] == null ? 0 : recordCheer[i].starLevel;
            }
            return amount;
        }
    }

    public TeamType type
    {
        get
        {
            return teamType;
        }
    }

    /// <summary>
    /// 存储本地的队伍数据
    /// </summary>
    public void LocalSaveTeam()
    {
        // Each snapshot is a new list holding the same CardInfo references, so later slot
        // assignments to the committed lists do not alter the snapshot.
        SaveBattleTeam = new List<CardInfo>(battleTeam);
        SaveReserveTeam = new List<CardInfo>(reserveTeam);
        SaveCheerTeam = new List<CardInfo>(cheerTeam);
    }

    /// <summary>
    /// 重置存储的本地队伍数据
    /// </summary>
    public void ResetSaveTeam()
    {
        // 直接在FriendTeam数据中使用，服务器数据会被覆盖
        if (!PluginSingleton<VersionMgr>.Instance.CanOpenFriendLeader)
        {
            return;
        }

        // No snapshot was taken, or it was already used, so there is nothing to restore.
        if (SaveBattleTeam.Count == 0)
        {
            return;
        }

        // The snapshot is written into both the committed and the record lists, so
        // CheckTeamChanged reports no change right after a restore.
        battleTeam = new List<CardInfo>(SaveBattleTeam);
        reserveTeam = new List<CardInfo>(SaveReserveTeam);
        cheerTeam = new List<CardInfo>(SaveCheerTeam);

        recordBattle = new List<CardInfo>(SaveBattleTeam);
        recordReserve = new List<CardInfo>(SaveReserveTeam);
        recordCheer = new List<CardInfo>(SaveCheerTeam);

        // Clearing makes the snapshot single-use: a second call returns early at the count check
        // above.
        SaveBattleTeam.Clear();
        SaveReserveTeam.Clear();
        SaveCheerTeam.Clear();

        // Notifies listeners that the team contents were replaced.
        WinMsg.SendMsg(WinMsgType.UpdateCardTeam);
    }
    /// <summary>
    /// 重置队伍数据
    /// </summary>
    public void ResetTeam()
    {
        // Replaces every lineup list with fresh null-filled lists of the standard sizes and drops
        // any pending snapshot, which leaves the team empty in both committed and current state.
        battleTeam = new List<CardInfo>(new CardInfo[4]);
        reserveTeam = new List<CardInfo>(new CardInfo[3]);
        cheerTeam = new List<CardInfo>(new CardInfo[PluginSingleton<GeneralDefine>.Instance.MaxCheerCount]);

        recordBattle = new List<CardInfo>(new CardInfo[4]);
        recordReserve = new List<CardInfo>(new CardInfo[3]);
        recordCheer = new List<CardInfo>(new CardInfo[PluginSingleton<GeneralDefine>.Instance.MaxCheerCount]);

        SaveBattleTeam.Clear();
        SaveReserveTeam.Clear();
        SaveCheerTeam.Clear();
    }
    /// <summary>
    /// 检测是否会开启羁绊关系
    /// </summary>
    /// <param name="_card"></param>
    public bool CheckWillOpenFate(CardInfo _card)
    {
        // Looks for a fate (bond) that adding _card would activate. For each occupied battle slot,
        // every fate ID of that member is resolved, and the method returns true when the fate
        // needs _card's ID or ConnectionID. Cheer slots are not examined.
        for (int i = 0; i < recordBattle.Count; i++)
        {
            CardInfo targetCard = recordBattle[i];
            if (targetCard == null)
            {
                continue;
            }

            for (int j = 0; j != targetCard.cardData.FateID.Count; j++)
            {
                RefCardFate fate = RefCardFate.GetCardFate(targetCard.cardData.FateID[j]);
                if (fate == null)
                {
                    continue;
                }
                // Matching on ConnectionID as well as ID lets a linked variant of a card satisfy
                // the fate.
                if (fate.NeedCardID.Contains(_card.cardData.ID) || fate.NeedCardID.Contains(_card.cardData.ConnectionID))
                {
                    // Excludes the case where _card is the member itself or its connected form, so
                    // a card does not count as bonding with its own copy.
                    if (_card.cardData.ID != targetCard.cardData.ID && _card.cardData.ConnectionID != targetCard.cardData.ID)
                    {
                        return true;
                    }
                }
            }
        }

        // Same scan over the reserve slots; the first match in either group returns immediately.
        for (int i = 0; i < recordReserve.Count; i++)
        {
            CardInfo targetCard = recordReserve[i];
            if (targetCard == null)
            {
                continue;
            }

            for (int j = 0; j != targetCard.cardData.FateID.Count; j++)
            {
                RefCardFate fate = RefCardFate.GetCardFate(targetCard.cardData.FateID[j]);
                if (fate == null)
                {
                    continue;
                }
                if (fate.NeedCardID.Contains(_card.cardData.ID) || fate.NeedCardID.Contains(_card.cardData.ConnectionID))
                {//一旦添加的卡牌和备用队伍的卡牌有羁绊，则返回
                    if (_card.cardData.ID != targetCard.cardData.ID && _card.cardData.ConnectionID != targetCard.cardData.ID)
                    {
                        return true;
                    }
                }
            }
        }

        return false;
    }

    /// <summary>
    /// 检测是否和战斗队伍的卡牌一样
    /// </summary>
    /// <param name="_card"></param>
    /// <returns></returns>
    public bool CheckSameMembers(CardInfo _card)
    {
        // Matches by reference ID, so another copy of the same card (different sid) also counts as
        // already in the team.
        if (IsExistTeamByRefID(_card.cardData.ID))
        {
            return true;
        }

        return false;
    }

    public bool CheckTeamChanged()
    {
        //check member
        bool changed = false;
        // Compares object references slot by slot between committed and current lists, battle
        // first, then reserve, then cheer, stopping at the first difference. A different CardInfo
        // instance for the same card still counts as a change.
        for (int i = 0; i < 4; i++)
        {
            if (battleTeam[i] != recordBattle[i])
            {
                changed = true;
                break;
            }
        }

        if (changed)
        {
            return changed;
        }
        for (int i = 0; i < 3; i++)
        {
            if (reserveTeam[i] != recordReserve[i])
            {
                changed = true;
                break;
            }
        }

        if (changed)
        {
            return changed;
        }
        for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.MaxCheerCount; i++)
        {
            if (cheerTeam[i] != recordCheer[i])
            {
                changed = true;
                break;
            }
        }

        return changed;
    }

    /// <summary>
    /// 重置队伍数据
    /// </summary>
    public void ResetTeamRecord()
    {
        //member team
        for (int i = 0; i != 4; i++)
        {
            // Copies the committed lineup back over the current one in place, which discards
            // unsaved edits. The loops assume both list sets still have the fixed sizes set at
            // construction.
            recordBattle[i] = battleTeam[i];
        }

        for (int i = 0; i != 3; i++)
        {
            recordReserve[i] = reserveTeam[i];
        }

        //record cheer team
        for (int i = 0; i != PluginSingleton<GeneralDefine>.Instance.MaxCheerCount; i++)
        {
            recordCheer[i] = cheerTeam[i];
        }

        // The cheer slots may have changed, so the star total and its buff are recomputed.
        RefreshCheerBuff();
    }
    /// <summary>
    /// 保存战斗队伍
    /// </summary>
    public virtual void SaveTeamMembers(EventDelegate.Callback _successCall, bool _showWaring = false)
    {
        // When nothing differs, the success callback runs at once and no server request or prompt
        // is made.
        if (!CheckTeamChanged())
        {
            if (_successCall != null)
            {
                _successCall();
            }

            return;
        }

        // With the prompt enabled, an empty leader slot (battle slot 0) blocks saving, and
        // _successCall is not invoked.
        if (_showWaring && recordBattle[0] == null)
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("MustHaveTeamLeader"), null, null, false);
            return;
        }

        // Cost-arena rules: a failure shows its own notice inside CheckCostConditon and aborts the
        // save.
        if (!CheckCostConditon(type))
        {
            return;
        }

        // Guild-war teams must have all 4 battle slots filled before they can be saved.
        if (type == TeamType.GuildWar && GetBattleNum() < 4)
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("GuildWarTeamNoEnough"), null, null, false);
            return;
        }
        
        // The callback is queued rather than called so that it runs only after the player confirms
        // or cancels, or right away through ConfirmTeamMembers when no prompt is shown.
        EventDelegate.Add(ChangeTeamFinish, _successCall, true);

        if (_showWaring)
        {
            // The prompt routes the player's choice to ConfirmTeamMembers (send to server) or
            // CancelTeamMembers (revert to the committed lineup).
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("IsSaveTeamChangeInfo"), ConfirmTeamMembers, CancelTeamMembers, false);
        }
        else
        {
            ConfirmTeamMembers();
        }
    }
    /// <summary>
    /// Same checks as the overload above except the guild-war size check, but the caller supplies
    /// the confirm and cancel actions. _successCall is still queued in ChangeTeamFinish, and this
    /// overload never runs that list itself, so it runs only when something executes it.
    /// </summary>
    public void SaveTeamMembers(EventDelegate.Callback _successCall, EventDelegate.Callback _ok, EventDelegate.Callback _cancel, bool _showWaring)
    {
        if (!CheckTeamChanged())
        {
            if (_successCall != null)
            {
                _successCall();
            }

            return;
        }

        if (_showWaring && recordBattle[0] == null)
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("MustHaveTeamLeader"), null, null, false);
            return;
        }

        if (!CheckCostConditon(type))
        {
            return;
        }

        EventDelegate.Add(ChangeTeamFinish, _successCall, true);

        if (_showWaring)
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("IsSaveTeamChangeInfo"), _ok, _cancel, false);
        }
        else if (_ok != null)
        {
            _ok();
        }
    }

    /// <summary>
    /// 保存战斗队伍
    /// </summary>
    protected virtual void ConfirmTeamMembers()
    {
        // Sends the current lineup for this team type through CardTeamMgr, then runs the queued
        // callbacks.
        Singleton<CardTeamMgr>.Instance.Send_SetCardTeam(teamType);
        EventDelegate.Execute(ChangeTeamFinish);
    }
    /// <summary>
    /// 取消战斗队伍
    /// </summary>
    protected virtual void CancelTeamMembers()
    {
        // Reverts the current lineup to the committed one before running the queued callbacks.
        ResetTeamRecord();
        EventDelegate.Execute(ChangeTeamFinish);
    }

    #region Set&&Get
    /// <summary>
    /// Writes the same card into both the committed and current slot, so the slot counts as saved.
    /// _index must be 0 to 3.
    /// </summary>
    public void SetBattle(int _index, CardInfo _card)
    {
        battleTeam[_index] = _card;
        recordBattle[_index] = _card;
    }
    /// <summary>
    /// Resolves each sid to the player's own card; list position i becomes battle slot i. A list
    /// longer than 4 runs past the fixed slots.
    /// </summary>
    public void SetBattle(List<int> _members)
    {
        for (int i = 0; i != _members.Count; i++)
        {
            CardInfo card = Singleton<CardListMgr>.Instance.GetPlayerCardInfo(_members[i]);

            SetBattle(i, card);
        }
    }
    public void SetBattle(List<CardInfo> _members)
    {
        for (int i = 0; i != _members.Count; i++)
        {
            CardInfo card = _members[i];

            SetBattle(i, card);
        }
    }

    public List<int> GetBattle()
    {
        List<int> members = new List<int>();
        for (int i = 0; i < 4; i++)
        {
            // Sends 0 for an empty slot, so the result always has 4 entries in slot order.
            members.Add(recordBattle[i] == null ? 0 : recordBattle[i].sId);
        }
        return members;
    }

    /// <summary>
    /// 获取战斗队伍的数量
    /// </summary>
    /// <returns></returns>
    public int GetBattleNum()
    {
        // Counts occupied current battle slots. SaveTeamMembers requires 4 for guild-war teams.
        int num = 0;
        for (int i = 0; i < recordBattle.Count; i++)
        {
            if (recordBattle[i] != null)
            {
                num++;
            }
        }
        return num;
    }

    /// <summary>
    /// Like SetBattle: _index must be 0 to 2, and both the committed and current slot are set.
    /// </summary>
    public void SetReserve(int _index, CardInfo _card)
    {
        reserveTeam[_index] = _card;
        recordReserve[_index] = _card;
    }
    public void SetReserve(List<int> _members)
    {
        for (int i = 0; i != _members.Count; i++)
        {
            CardInfo card = Singleton<CardListMgr>.Instance.GetPlayerCardInfo(_members[i]);

            SetReserve(i, card);
        }
    }
    public List<int> GetReserve()
    {
        List<int> members = new List<int>();
        for (int i = 0; i < 3; i++)
        {
            // Always 3 entries, with 0 marking an empty reserve slot.
            members.Add(recordReserve[i] == null ? 0 : recordReserve[i].sId);
        }
        return members;
    }

    /// <summary>
    /// Both lists get the card, and the cheer buff is recomputed after every single assignment.
    /// </summary>
    public void SetCheer(int _index, CardInfo _card)
    {
        cheerTeam[_index] = _card;
        recordCheer[_index] = _card;

        RefreshCheerBuff();
    }
    public void SetCheer(List<core.CheerCard.data> _cheers)
    {
        // Server cheer entries carry their own slot number in No, so they are spread into a
        // MaxCheerCount-long sid array first. Slots with no entry keep sid 0, and each No must lie
        // within that range.
        List<int> sidList = new List<int>(new int[PluginSingleton<GeneralDefine>.Instance.MaxCheerCount]);
        for (int i = 0; i != _cheers.Count; i++)
        {
            sidList[_cheers[i].No] = _cheers[i].sId;
        }

        // Every slot is rewritten, including those with sid 0, so slots absent from _cheers are
        // overwritten with whatever the lookup returns for sid 0.
        for (int i = 0; i < sidList.Count; i++)
        {
            CardInfo card = Singleton<CardListMgr>.Instance.GetPlayerCardInfo(sidList[i]);

            SetCheer(i, card);
        }
    }
    public List<core.CheerCard.data> GetCheer()
    {
        List<core.CheerCard.data> cheers = new List<core.CheerCard.data>();
        // While the cheer feature is not ready or unlocked, an empty list is returned and no cheer
        // data goes to the server.
        if (!Singleton<PlayerInforMgr>.Instance.IsReadyOrUnlock(UnlockType.Cheer, false))
        {//解锁
            return cheers;
        }

        // One entry per unlocked slot index listed in CardTeamMgr.unlockCheer, tagged with this
        // team's type. Locked slots are left out even if they hold a card.
        for (int i = 0; i < CardTeamMgr.unlockCheer.Count; i++)
        {
            core.CheerCard.data card = new core.CheerCard.data();
            card.type = (int)teamType;
            card.No = CardTeamMgr.unlockCheer[i];
            card.sId = recordCheer[card.No] == null ? 0 : recordCheer[card.No].sId;
            cheers.Add(card);
        }
        
        return cheers;
    }
    /// <summary>
    /// 通过Sid 获取卡牌
    /// </summary>
    /// <param name="_sid"></param>
    /// <returns></returns>
    public CardInfo GetCardInfo(long _sid)
    {
        // Searches current battle slots, then reserve slots, and returns the first card with the
        // sid. Cheer slots are not searched, and null means not found.
        foreach (CardInfo cardInfo in recordBattle)
        {
            if (cardInfo == null)
                continue;
            if (cardInfo.sId == _sid)
                return cardInfo;
        }
        foreach (CardInfo cardInfo in recordReserve)
        {
            if (cardInfo == null)
                continue;
            if (cardInfo.sId == _sid)
                return cardInfo;
        }
        return null;
    }
    /// <summary>
    /// 设置亲友赛时的当前血量
    /// </summary>
    /// <param name="_sid"></param>
    /// <param name="_hp"></param>
    public void SetAnniversaryHP(int _sid, float _hp)
    {
        // Sets the stored HP of the first battle or reserve member with the sid. Battle is checked
        // first, and an unknown sid changes nothing.
        for (int i = 0; i < recordBattle.Count; i++)
        {
            CardInfo card = recordBattle[i];
            if (card != null && card.sId == _sid)
            {
                card.anniversaryHp = _hp;
                return;
            }
        }
        for (int i = 0; i < recordReserve.Count; i++)
        {
            CardInfo card = recordReserve[i];
            if (card != null && card.sId == _sid)
            {
                card.anniversaryHp = _hp;
                break;
            }
        }
    }
    public void SetAnniversaryHP(List<int> _hpList)
    {
        // Positions map to slots in order: 0 to 3 are battle slots and 4 to 6 are reserve slots.
        // For example, entry 5 goes to recordReserve[1]. Entries for empty slots are skipped, and
        // the list must not exceed 7 entries.
        for (int i = 0; i < _hpList.Count; i++)
        {
            if (i < 4)
            {
                CardInfo card = recordBattle[i];
                if (card != null)
                {
                    card.anniversaryHp = _hpList[i];
                }
            }
            else
            {
                CardInfo card = recordReserve[i - 4];
                if (card != null)
                {
                    card.anniversaryHp = _hpList[i];
                }
            }
        }
    }
    /// <summary>
    /// 队伍是否已满
    /// </summary>
    /// <returns></returns>
    public bool CheckBattleNotFull()
    {
        // Only the first N battle slots are checked, where N is the unlocked battle count from
        // PlayerInforMgr. An empty slot beyond that count does not make the team "not full", and N
        // must not exceed 4.
        int count = Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber();
        for (int i = 0; i < count; i++)
        {
            if (recordBattle[i] == null)
                return true;
        }
        return false;
    }
    /// <summary>
    /// 全队是否已满
    /// </summary>
    /// <returns></returns>
    public bool CheckTeamNotFull()
    {
        // Same idea across both groups: unlocked battle slots first, then as many reserve slots as
        // PlayerInforMgr allows.
        int count = Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber();
        for (int i = 0; i < count; i++)
        {
            if (recordBattle[i] == null)
                return true;
        }
        count = Singleton<PlayerInforMgr>.Instance.GetTotalLittleFriend();
        for (int i = 0; i < count; i++)
        {
            if (recordReserve[i] == null)
                return true;
        }
        return false;
    }
    /// <summary>
    /// 是否有可升星
    /// </summary>
    /// <returns></returns>
    public bool HasCanStarUp()
    {
        // The Has* checks below scan current battle then reserve members and return true at the
        // first card that qualifies. Cheer members and empty slots are ignored.
        foreach (CardInfo cardInfo in recordBattle)
        {
            if (cardInfo == null)
                continue;
            if (cardInfo.IsCanStarUp(false))
                return true;
        }
        foreach (CardInfo cardInfo in recordReserve)
        {
            if (cardInfo == null)
                continue;
            if (cardInfo.IsCanStarUp(false))
                return true;
        }
        return false;
    }
    /// <summary>
    /// 是否有符文可装备
    /// </summary>
    /// <returns></returns>
    public bool HasRuneToTeam()
    {
        foreach (CardInfo cardInfo in recordBattle)
        {
            if (cardInfo == null)
                continue;
            if (cardInfo.IsCanEquipRune())
                return true;
        }
        foreach (CardInfo cardInfo in recordReserve)
        {
            if (cardInfo == null)
                continue;
            if (cardInfo.IsCanEquipRune())
                return true;
        }
        return false;
    }
    /// <summary>
    /// 是否可以精化
    /// </summary>
    /// <returns></returns>
    public bool HasCanQualityUp()
    {
        foreach (CardInfo cardInfo in recordBattle)
        {
            if (cardInfo == null)
                continue;
            if (cardInfo.IsCanQualityUp(false))
                return true;
        }
        foreach (CardInfo cardInfo in recordReserve)
        {
            if (cardInfo == null)
                continue;
            if (cardInfo.IsCanQualityUp(false))
                return true;
        }
        return false;
    }
    /// <summary>
    /// 是否可以升至下一星级
    /// </summary>
    /// <returns></returns>
    public bool HasCanStarLangeUp()
    {
        for (int i = 0; i < recordBattle.Count; i++)
        {
            if (recordBattle[i] == null)
                continue;
            if (recordBattle[i].IsCanStarLangeUp())
                return true;
        }

        for (int i = 0; i < recordReserve.Count; i++)
        {
            if (recordReserve[i] == null)
                continue;
            if (recordReserve[i].IsCanStarLangeUp())
                return true;
        }

        return false;
    }

    /// <summary>
    /// 判断某卡牌是否存在此队伍里
    /// </summary>
    /// <param name="_refID"></param>
    /// <returns></returns>
    public bool IsExistTeamByRefID(int _refID)
    {
        // Defers to CardTeamMgr, which is given this team to search.
        return CardTeamMgr.IsExistTeamByRefID(_refID, this);
    }
    /// <summary>
    /// 判断某卡牌是否存在此队伍里
    /// </summary>
    /// <param name="_sid"></param>
    /// <returns></returns>
    public bool IsExistTeamBySid(int _sid)
    {
        return CardTeamMgr.IsExistTeamBySid(_sid, this);
    }

    /// <summary>
    /// 判断租借卡是否存在此队伍里
    /// </summary>
    /// <returns></returns>
    public FriendMercenaryCard IsExistFriendCard()
    {
        // Returns the first friend-lent card found, scanning battle, then reserve, then cheer
        // slots; null when there is none.
        for (int i = 0; i < recordBattle.Count; i++)
        {
            if (recordBattle[i] is FriendMercenaryCard)
                return recordBattle[i] as FriendMercenaryCard;
        }
        for (int i = 0; i < recordReserve.Count; i++)
        {
            if (recordReserve[i] is FriendMercenaryCard)
                return recordReserve[i] as FriendMercenaryCard;
        }
        for (int i = 0; i < recordCheer.Count; i++)
        {
            if (recordCheer[i] is FriendMercenaryCard)
                return recordCheer[i] as FriendMercenaryCard;
        }

        return null;
    }
    /// <summary>
    /// 判断佣兵卡是否存在此队伍里
    /// </summary>
    /// <returns></returns>
    public MercenaryCard IsExistMercenaryCard()
    {
        // Same scan order as IsExistFriendCard, for the MercenaryCard type.
        for (int i = 0; i < recordBattle.Count; i++)
        {
            if (recordBattle[i] is MercenaryCard)
            {
                return recordBattle[i] as MercenaryCard;
            }
        }
        for (int i = 0; i < recordReserve.Count; i++)
        {
            if (recordReserve[i] is MercenaryCard)
            {
                return recordReserve[i] as MercenaryCard;
            }
        }
        for (int i = 0; i < recordCheer.Count; i++)
        {
            if (recordCheer[i] is MercenaryCard)
            {
                return recordCheer[i] as MercenaryCard;
            }
        }

        return null;
    }  
    /// <summary>
    /// 刷新助威Buff
    /// </summary>
    public void RefreshCheerBuff()
    {
        // Both dictionaries are cleared first, so an empty cheer lineup or a star total with no
        // matching tier leaves every cheer bonus at 0.
        passiveFixedValueDic.Clear();
        passiveProportionDic.Clear();

        // The buff tier is chosen by the total cheer stars. The tier's skill at level 1 then fills
        // the fixed and proportional dictionaries.
        RefCheerStarBuff cheerBuff = RefCheerStarBuff.GetBuffByAmount(CheerStarAmount);
        RefSkillInfo skillInfo = cheerBuff == null ? null : RefSkillInfo.GetRefSkillInfo(cheerBuff.SkillID);
        if (skillInfo == null)
        {//不存在Buff则返回
            return;
        }

        RefSkillInfo.AddBirthSkill(skillInfo, 1, passiveFixedValueDic, passiveProportionDic);
    }
    /// <summary>
    /// 获取助威的加成
    /// </summary>
    /// <param name="_type"></param>
    /// <returns></returns>
    public int GetCheerBuffFixedValue(BuffType _type)
    {//CheerFixedValue
        int v = 0;
        // TryGetValue leaves v at 0 when the type is absent, so unknown buff types yield no bonus.
        passiveFixedValueDic.TryGetValue(_type, out v);
        return v;
    }
    public int GetCheerBuffRatioValue(BuffType _type)
    {
        int v = 0;
        passiveProportionDic.TryGetValue(_type, out v);
        return v;
    }
    /// <summary>
    /// 获取神将属性加成
    /// </summary>
    /// <param name="_guardianInfo"></param>
    /// <param name="_type"></param>
    /// <param name="_sid"></param>
    /// <returns></returns>
    public int GetGuardianAddition(GuardianInfo _guardianInfo, BuffType _type,long _sid)
	{
        //check member
        if (_guardianInfo == null || _guardianInfo.data == null)
        {
            return 0;
        }

        // Works out the member's position index for the guardian lookup. Battle slot i gives i,
        // and reserve slot i gives i + 4 (reserve slot 2 gives 6). A sid found nowhere falls back
        // to 0, the same index as battle slot 0.
        int index = 0;
        //进攻部队
        for (int i = 0; i < recordBattle.Count; i++)
        {
            if (recordBattle[i] != null && recordBattle[i].sId == _sid)
            {
                index = i;
                break;
            }
        }
        //预备部队
        for (int i = 0; i < recordReserve.Count; i++)
        {
            if (recordReserve[i] != null && recordReserve[i].sId == _sid)
            {
                index = i+4;
                break;
            }
        }

        return _guardianInfo.GetFixedAddition(_type, index);
	}
    /// <summary>
    /// 获取团队的战力（）
    /// </summary>
    /// <returns></returns>
    public int GetTeamPower()
    {
        // Sums card power for this team type over occupied battle and reserve slots. Cheer members
        // add nothing.
        int result = 0;
        for (int _index = 0; _index != recordBattle.Count; _index++)
        {
            if (recordBattle[_index] != null)
                result += recordBattle[_index].GetCardPower(teamType);
        }
        for (int _index = 0; _index != recordReserve.Count; _index++)
        {
            if (recordReserve[_index] != null)
                result += recordReserve[_index].GetCardPower(teamType);
        }
        return result;
    }
    /// <summary>
    /// 获取已选择的卡牌数量
    /// </summary>
    /// <returns></returns>
    public int GetMembersCount()
    {
        // Unlike GetTeamPower, this count includes cheer slots, so the maximum is 7 plus
        // MaxCheerCount.
        int result = 0;
        for (int _index = 0; _index < 4; _index++)
        {
            if (recordBattle[_index] != null)
                result++;
        }
        for (int _index = 0; _index < 3; _index++)
        {
            if (recordReserve[_index] != null)
                result++;
        }
        for (int _index = 0; _index < PluginSingleton<GeneralDefine>.Instance.MaxCheerCount; _index++)
        {
            if (recordCheer[_index] != null)
                result++;
        }
        return result;
    }
    /// <summary>
    /// 亲友赛队伍血量是否已耗尽
    /// </summary>
    /// <returns></returns>
    public bool GetAnniversaryLose()
    {
        // The team counts as defeated only when every occupied battle and reserve member has
        // exactly 0 HP. A team with no members also returns true.
        for (int i = 0; i < 4; i++)
        {
            if (recordBattle[i] != null && recordBattle[i].anniversaryHp != 0)
            {
                return false;
            }
        }
        for (int i = 0; i < 3; i++)
        {
            if (recordReserve[i] != null && recordReserve[i].anniversaryHp != 0)
            {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// 获取主力队伍和候补队伍的星级总和
    /// </summary>
    /// <returns></returns>
    public int GetTeamStarLevelCount()
    {
        // Star total across battle, reserve and cheer members. CheckCostConditon compares it
        // against the cost-arena star cap.
        int result = 0;
        for (int i = 0; i < 4; i++)
        {
            if (recordBattle[i] != null)
            {
                result += recordBattle[i].starLevel;
            }
        }
        for (int i = 0; i < 3; i++)
        {
            if (recordReserve[i] != null)
            {
                result += recordReserve[i].starLevel;
            }
        }
        for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.MaxCheerCount; i++)
        {
            if (recordCheer[i] != null)
            {
                result += recordCheer[i].starLevel;
            }
        }
        return result;
    }

    /// <summary>
    /// 检测是否有超出星级上限的卡牌
    /// </summary>
    /// <returns></returns>
    public bool CheckStarLevel()
    {
        // Fails when any member's base star value (StarLevel[0] of its card data) is above
        // starLevelMinLimit. Current star level is not consulted here.
        for (int i = 0; i < 4; i++)
        {
            if (recordBattle[i] != null && Singleton<CostArenaMgr>.Instance.starLevelMinLimit < recordBattle[i].cardData.StarLevel[0])
            {
                return false;
            }
        }
        for (int i = 0; i < 3; i++)
        {
            if (recordReserve[i] != null && Singleton<CostArenaMgr>.Instance.starLevelMinLimit < recordReserve[i].cardData.StarLevel[0])
            {
                return false;
            }
        }
        for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.MaxCheerCount; ++i)
        {
            if (recordCheer[i] != null && Singleton<CostArenaMgr>.Instance.starLevelMinLimit < recordCheer[i].cardData.StarLevel[0])
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 检测是否有等级达到上限的卡牌
    /// </summary>
    /// <returns></returns>
    public bool CheckTeamLevel()
    {
        // Fails when any member's level is above the cost-arena level limit. Equal to the limit
        // passes.
        for (int i = 0; i < 4; i++)
        {
            if (recordBattle[i] != null && Singleton<CostArenaMgr>.Instance.levelLimit < recordBattle[i].level)
            {
                return false;
            }
        }
        for (int i = 0; i < 3; i++)
        {
            if (recordReserve[i] != null && Singleton<CostArenaMgr>.Instance.levelLimit < recordReserve[i].level)
            {
                return false;
            }
        }
        for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.MaxCheerCount; ++i)
        {
            if (recordCheer[i] != null && Singleton<CostArenaMgr>.Instance.levelLimit < recordCheer[i].level)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 检测是否有装备等级达到上限的卡牌
    /// </summary>
    /// <returns></returns>
    public bool CheckTeamEquipLevel()
    {
        // Fetches each member's equipment by sid and fails on the first item whose enhance level
        // exceeds equipLimit. Members without equipment pass.
        for (int i = 0; i < 4; i++)
        {
            if (recordBattle[i] != null)
            {
                List<EquipInfo> equips = Singleton<ItemMgr>.Instance.GetHeroEquip(recordBattle[i].sId);
                for (int j = 0; j < equips.Count; j++)
                {
                    if (Singleton<CostArenaMgr>.Instance.equipLimit < equips[j].enhanceLevel)
                    {
                        return false;
                    }
                }
            }
        }
        for (int i = 0; i < 3; i++)
        {
            if (recordReserve[i] != null)
            {
                List<EquipInfo> equips = Singleton<ItemMgr>.Instance.GetHeroEquip(recordReserve[i].sId);
                for (int j = 0; j < equips.Count; j++)
                {
                    if (Singleton<CostArenaMgr>.Instance.equipLimit < equips[j].enhanceLevel)
                    {
                        return false;
                    }
                }
            }
        }
        for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.MaxCheerCount; ++i)
        {
            if (recordCheer[i] != null)
            {
                List<EquipInfo> equips = Singleton<ItemMgr>.Instance.GetHeroEquip(recordCheer[i].sId);
                for (int j = 0; j < equips.Count; j++)
                {
                    if (Singleton<CostArenaMgr>.Instance.equipLimit < equips[j].enhanceLevel)
                    {
                        return false;
                    }
                }
            }
        }
        return true;
    }

    /// <summary>
    /// 检查是否存在天梯卡
    /// </summary>
    /// <returns></returns>
    public bool CheckIsExistCostCard()
    {
        // True if any member of this team also appears in the cost-arena team. CheckCostConditon
        // uses this to keep cost-arena cards out of other teams.
        for (int i = 0; i < 4; i++)
        {
            if (recordBattle[i] != null && Singleton<CardTeamMgr>.Instance.costArenaTeam.IsExistTeamBySid(recordBattle[i].sId))
            {
                return true;
            }
        }
        for (int i = 0; i < 3; i++)
        {
            if (recordReserve[i] != null && Singleton<CardTeamMgr>.Instance.costArenaTeam.IsExistTeamBySid(recordReserve[i].sId))
            {
                return true;
            }
        }
        for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.MaxCheerCount; ++i)
        {
            if (recordCheer[i] != null && Singleton<CardTeamMgr>.Instance.costArenaTeam.IsExistTeamBySid(recordCheer[i].sId))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 检查是否存在其他队伍的卡
    /// </summary>
    /// <returns></returns>
    public bool CheckIsExistOtherCard()
    {
        // The reverse check for the cost-arena team: true if any member is reported by CardTeamMgr
        // as being in another team.
        for (int i = 0; i < 4; i++)
        {
            if (recordBattle[i] != null && Singleton<CardTeamMgr>.Instance.IsExistTeamBySid(recordBattle[i].sId, false))
            {
                return true;
            }
        }
        for (int i = 0; i < 3; i++)
        {
            if (recordReserve[i] != null && Singleton<CardTeamMgr>.Instance.IsExistTeamBySid(recordReserve[i].sId, false))
            {
                return true;
            }
        }
        for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.MaxCheerCount; ++i)
        {
            if (recordCheer[i] != null && Singleton<CardTeamMgr>.Instance.IsExistTeamBySid(recordCheer[i].sId, false))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 天梯卡的条件
    /// </summary>
    /// <returns></returns>
    public bool CheckCostConditon(TeamType _type)
    {
        // Non-cost-arena teams are checked only for sharing cards with the cost-arena team, and
        // the remaining rules apply only to the cost-arena team itself.
        if (_type != TeamType.CostArena)
        {
            if (CheckIsExistCostCard())
            {
                GameMessage.ShowSystemNotice(GameMessage.GetLang("CostTeamLimit"), MessageWindowType.FlyUp);
                return false;
            }

            return true;
        }

        if (CheckIsExistOtherCard())
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("CostOtherTeamLimit"), MessageWindowType.FlyUp);
            return false;
        }
        
        // Ban and assign rules are checked before the numeric limits. A failure here returns
        // without evaluating star, level or equipment limits.
        if (!CheckCostHero())
        {
            return false;
        }

        // The remaining checks all run, so every limit that fails adds its message to one combined
        // notice shown once at the end.
        bool isAllTrue = true;
        string notice = string.Empty;
        // Positive values are how far the team's total stars exceed the cap. For example, 30 stars
        // against a cap of 25 gives 5, which is passed into the message.
        int starLevel = GetTeamStarLevelCount() - Singleton<CostArenaMgr>.Instance.starLevelLimit;
        if (!CheckStarLevel())
        {
            isAllTrue = false;
            notice = string.Format("{0}{1}", notice, GameMessage.GetLang("CostStarUpperlimit"));
        }
        if (starLevel > 0)
        {
            isAllTrue = false;
            if (!string.IsNullOrEmpty(notice)) notice = "\n" + notice;
            notice = string.Format("{0}{1}", notice, GameMessage.GetLang("CostStarLevelUpperlimit", starLevel));
        }
        if (!CheckTeamLevel())
        {
            isAllTrue = false;
            if (!string.IsNullOrEmpty(notice)) notice = "\n" + notice;
            notice = string.Format("{0}{1}", notice, GameMessage.GetLang("CostLevelUpperlimit"));
        }
        if (!CheckTeamEquipLevel())
        {
            isAllTrue = false;
            if (!string.IsNullOrEmpty(notice)) notice = "\n" + notice;
            notice = string.Format("{0}{1}", notice, GameMessage.GetLang("CostEquipLevelUpperlimit"));
        }
        if (!string.IsNullOrEmpty(notice)) GameMessage.ShowSystemNotice(notice, MessageWindowType.FlyUp);
        return isAllTrue;
    }

    /// <summary>
    /// 天梯卡的榜单限制
    /// </summary>
    /// <returns></returns>
    public bool CheckCostHero()
    {
        // banCount counts members in every group, cheer included, whose card data is on the ban
        // list. The assign rule is met when the assign list is empty or when any battle or reserve
        // member is on it; cheer members do not satisfy it.
        int banCount = 0;
        bool isAssigned = false;
        
        if (Singleton<CostArenaMgr>.Instance.heroAssignList.Count == 0)
        {
            isAssigned = true;
        }

        for (int i = 0; i < 4; i++)
        {
            if (recordBattle[i] != null)
            {
                if (Singleton<CostArenaMgr>.Instance.heroBanList.Contains(recordBattle[i].cardData))
                {
                    banCount++;
                }

                if (Singleton<CostArenaMgr>.Instance.heroAssignList.Contains(recordBattle[i].cardData))
                {
                    isAssigned = true;
                }
            }
        }
        for (int i = 0; i < 3; i++)
        {
            if (recordReserve[i] != null)
            {
                if (Singleton<CostArenaMgr>.Instance.heroBanList.Contains(recordReserve[i].cardData))
                {
                    banCount++;
                }

                if (Singleton<CostArenaMgr>.Instance.heroAssignList.Contains(recordReserve[i].cardData))
                {
                    isAssigned = true;
                }
            }
        }
        for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.MaxCheerCount; ++i)
        {
            if (recordCheer[i] != null && Singleton<CostArenaMgr>.Instance.heroBanList.Contains(recordCheer[i].cardData))
            {
                banCount++;
            }
        }

        if (banCount > 0)
        {
            // Both messages can be shown in the same call, one for bans and one for an unmet
            // assignment.
            GameMessage.ShowMessage("CostHeroBanContain", banCount);
        }

        if (!isAssigned)
        {
            GameMessage.ShowMessage("CostHeroAssignUnused");
        }

        return banCount == 0 && isAssigned;
    }
    /// <summary>
    /// 计算生命辅助属性加成
    /// </summary>
    /// <returns></returns>
    public float AdditionHP()
    {
        // Reserve slot 0 supplies the HP bonus, slot 1 attack and slot 2 defence, each scaled by
        // its own ReserveAddition factor. An empty slot contributes 0.
        CardInfo card = recordReserve[0];
        if (card == null)
        {
            return 0;
        }

        // (percent + 1) × (base + fixed). For example, base 1000, fixed 200 and percent 0.5 give
        // 1.5 × 1200 = 1800 before the ReserveAddition1 factor is applied.
        float result = (card.GetPercentAdditionHP(teamType) + 1) * (card.GetBasicHp() + card.GetFixedAdditionHP(teamType));
        return PluginSingleton<GeneralDefine>.Instance.ReserveAddition1 * result;
    }
    /// <summary>
    /// 计算攻击辅助属性加成
    /// </summary>
    /// <returns></returns>
    public float AdditionATK()
    {
        CardInfo card = recordReserve[1];
        if (card == null)
        {
            return 0;
        }

        // Same formula for attack, from reserve slot 1, scaled by ReserveAddition2.
        float result = (card.GetPercentAdditionATK(teamType) + 1) * (card.GetBasicAtk() + card.GetFixedAdditionATK(teamType));
        return PluginSingleton<GeneralDefine>.Instance.ReserveAddition2 * result;
    }
    /// <summary>
    /// 计算防御辅助属性加
    /// </summary>
    /// <returns></returns>
    public float AdditionDEF()
    {
        CardInfo card = recordReserve[2];
        if (card == null)
        {
            return 0;
        }

        // Same formula for defence, from reserve slot 2, scaled by ReserveAddition3.
        float result = (card.GetPercentAdditionDEF(teamType) + 1) * (card.GetBasicDef() + card.GetFixedAdditionDEF(teamType));
        return PluginSingleton<GeneralDefine>.Instance.ReserveAddition3 * result;
    }

    #endregion
}
