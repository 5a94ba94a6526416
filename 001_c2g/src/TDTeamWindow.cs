/*
 * Lets the player place cards from a scrollable card list into up to four battle positions per
 * team, with one team per tower, and then request to start capturing a mine. OpenWindow stores the
 * mine, the entrance type and the teams, then opens the window. OnPreOpen registers network
 * handlers that OnPreClose removes, and OnOpen refreshes the list before drawing the current team.
 * Clicking a list card either removes it from whichever team holds it or puts it in the first
 * empty position of the current team, moving on to the next team when no position is free. teamIdx
 * and tower always change together. entranceType picks whether GuildTDMgr or ActivityTDMgr
 * receives the local saves and the fight request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using c2g;
using core;
using CrystalNetClient;

public class TDTeamWindow : BaseWindowWrapper<TDTeamWindow>
{
    #region UI Prefab 引用 && 引用变量
    private UIButtonEx btnFight = null;                           //战斗按钮    
    private UIButtonEx btnPreTowerTeam;
    private UIButtonEx btnNextTowerTeam;
    private UILabelEx lblLevelCondition = null;                       // 提示卡片等级条件
    private UILabelEx lblPointIdx;
    private UILabelEx lblPointDesc;  
    #endregion

    #region private

    /// <summary>
    /// 左侧卡片列表显示
    /// </summary>
    private WrapCardListViewer<UITDCollectTeamGroup> cardListView = new WrapCardListViewer<UITDCollectTeamGroup>();
    /// <summary>
    /// 右侧队伍显示
    /// </summary>
    private UnityEngine.Transform[] battlePosition = new UnityEngine.Transform[4];
    /// <summary>
    /// 右侧卡片
    /// </summary>
    private UITeamCardGroup[] battleListView = new UITeamCardGroup[4];
    private UILabelEx[] unlockBattle = new UILabelEx[4];  // 阵位块的锁

    //上下选择组队
    private List<CardTeamData> teamDatas = new List<CardTeamData>();//上下某队或守队
    private int teamIdx = 0; //上中下某队的索引
    /// <summary>
    /// The 1-based tower number shown in the header. OpenWindow, OnViewPre and OnViewNext keep it
    /// equal to teamIdx + 1.
    /// </summary>
    private int tower = 1;
    #endregion

    /// <summary>
    /// Sent with the fight request (its mineId) and with the dungeon-creation message.
    /// </summary>
    private TDMineInfo mineInfo;
    /// <summary>
    /// Normal routes saves and requests to GuildTDMgr; any other value routes them to
    /// ActivityTDMgr.
    /// </summary>
    private TDEntranceType entranceType = TDEntranceType.Normal;

    public TDTeamWindow()
    {

    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        //关闭按钮
        UIButtonEx btnBack = uiPrefab.GetChildControl<UIButtonEx>("Btn_Close");
        //开始战斗
        btnFight = uiPrefab.GetChildControl<UIButtonEx>("Btn_EnterFight");
        //切换塔
        btnPreTowerTeam = uiPrefab.gameObject.GetChildControl<UIButtonEx>("Btn_Left");
        btnNextTowerTeam = uiPrefab.gameObject.GetChildControl<UIButtonEx>("Btn_Right");
        // 不满足等级
        lblLevelCondition = uiPrefab.gameObject.GetChildControl<UILabelEx>("Lbl_Explain");
        // Filled once at init with the minimum card level from GeneralDefine.
        lblLevelCondition.text = GameMessage.GetLang("$Win_TDTeam_Tip", PluginSingleton<GeneralDefine>.Instance.TD_MineGarrison_CardLv);
        //塔
        lblPointIdx = uiPrefab.gameObject.GetChildControl<UILabelEx>("Spt_Point/Lbl_Num");
        lblPointDesc = uiPrefab.gameObject.GetChildControl<UILabelEx>("Spt_Point/Lbl_T");

        EventDelegate.Set(btnBack.onClick, CloseHandle);
        EventDelegate.Set(btnFight.onClick, OnEnterFight);
        EventDelegate.Set(btnPreTowerTeam.onClick, OnViewPre);
        EventDelegate.Set(btnNextTowerTeam.onClick, OnViewNext);

        //右侧
        for (int i = 0; i < 4; i++)
        {
            // Positions map to children TeamInfor1 to TeamInfor4. Each lock label shows the unlock
            // level of its 1-based position.
            string str = string.Format("Team/TeamInfor{0}", i + 1);
            battlePosition[i] = uiPrefab.GetChildControl<UnityEngine.Transform>(str);
            str = string.Format("Team/TeamInfor{0}/Lbl_OpenLevel", i + 1);
            unlockBattle[i] = uiPrefab.GetChildControl<UILabelEx>(str);
            unlockBattle[i].text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenBattleLevel(i + 1));
        }

        //左侧的滚轴       
        cardListView.Init(uiPrefab.GetChildControl<UIPanel>("UISv_CardList/Panel"));
        // A click on a list card goes to AddCardToTeam. Scrolling a card into view calls
        // EnterListView, which restores its tick and focus state.
        cardListView.ItemClickEvent = AddCardToTeam;
        cardListView.ItemWrapEnterEvent = EnterListView;
        cardListView.ItemWrapOutEvent = OutListView;
        cardListView.Sort = CardInfo.CompareCard;
        cardListView.Predicate = PredicateTeamCard;

        subUIPanels.Add(cardListView.cardListPanel);
        subUIPanels.Add(uiPrefab.GetChildControl<UIPanel>("TeamPanel"));
    }

    protected override void OnPreOpen()
    {
        //注册列表的一些信息返回接口
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 2, OnGetCardInfoResult);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 3, OnDeleteCardResult);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 4, OnAddCard);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x12, 0x27, S1227_GuildTD_BeginObtainMine);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x12, 0x47, S1247_STD_BeginObtainMine);
        // The global return action runs the same close path, which also saves the teams locally.
        EventDelegate.Add(Launch.OnClickReturn, CloseHandle);
        base.OnPreOpen();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 2, OnGetCardInfoResult);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 4, OnAddCard);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 3, OnDeleteCardResult);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x12, 0x27, S1227_GuildTD_BeginObtainMine);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x12, 0x47, S1247_STD_BeginObtainMine);
        EventDelegate.Remove(Launch.OnClickReturn, CloseHandle);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        // The list is refreshed before RefreshWnd because RefreshTeam looks up card groups in the
        // list to tick the chosen cards.
        cardListView.RefreshListView();        
        RefreshWnd();
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    public void OpenWindow(TDMineInfo _mineInfo, TDEntranceType _entranceType,  params CardTeamData[] _teamDatas)
    {
        mineInfo = _mineInfo;
        // The passed teams replace any previous ones, and the view restarts at the first team and
        // tower 1.
        teamDatas.Clear();
        teamDatas.AddRange(_teamDatas);
        teamIdx = 0;
        tower = 1;
        entranceType = _entranceType;
        // Opens through the window manager's record-all-open path rather than Open.
        WindowManager.Instance.OpenAndRecordAllOpen<TDTeamWindow>(instance);
    }

    /// <summary>
    /// 根据上中下某个几队刷新
    /// </summary>
    private void RefreshTeam()
    {
        // Left is hidden on the first team. Right is hidden at index 2. Both are hidden when there
        // is only one team. Example with three teams: at index 1 both show.
        btnPreTowerTeam.gameObject.SetActive(teamIdx != 0 && teamDatas.Count > 1);
        btnNextTowerTeam.gameObject.SetActive(teamIdx != 2 && teamDatas.Count > 1);
        CardInfo _card = null;
        // 原来的反勾
        for (int pos = 0; pos != 4; pos++)
        {
            // Redraws each position from the current team's record. SetBattleView writes the same
            // card back and creates or recycles pooled card views to match.
            _card = teamDatas[teamIdx].recordBattle[pos];
            SetBattleView(pos, _card);
            unlockBattle[pos].gameObject.SetActive(false);
        }
        // 所有的选中
        for (int index = 0; index < teamDatas.Count; index++)
        {
            CardTeamData team = teamDatas[index];
            for (int pos = 0; pos < 4; pos++)
            {
                _card = team.recordBattle[pos];
                if (_card == null)
                    continue;
                UITeamCardGroup _wrapCard = cardListView.GetCardGroup(_card);
                if (_wrapCard != null)
                {
                    _wrapCard.SetCheckSprite("SelectIcon");
                }
            }
        }
    }

    /// <summary>
    /// 设置选中队伍的各位置显示
    /// </summary>
    /// <param name="_index"></param>
    /// <param name="_card"></param>
    private void SetBattleView(int _index, CardInfo _card, UITeamCardGroup _group = null)
    {
        // The team record is updated first, so the record and the view stay in step even when the
        // slot is being cleared.
        teamDatas[teamIdx].recordBattle[_index] = _card;
        UITeamCardGroup _battleGroup = battleListView[_index];
        if (_card != null)
        {
            // A pooled card view is taken only when the position has none; an existing view is
            // reused for the new card.
            if (_battleGroup == null)
            {
                _battleGroup = new UITeamCardGroup();
                _battleGroup.InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(battlePosition[_index].gameObject, true));
            }
            //选择卡片
            if (_group != null)
            {
                _group.SetCheckSprite("SelectIcon");
            }
            _battleGroup.SetCardGroupValue(_card);
            //点击取消
            _battleGroup.SetOnClickCall(() =>
            {
                SetBattleView(_index, null);
            });
        }
        else if (_battleGroup != null)
        {
            // The record was already cleared above, so this checks whether any other position or
            // team still uses the card. Only if none does is the list tick removed.
            bool isExist = IsExistTeamBySid(_battleGroup.card.sId);  // 查看是否存在已选择过阵位的卡
            if (!isExist)
            {
                cardListView.SetCheckSprite(_battleGroup.card, string.Empty);
            }          
            // The view returns to the pool and the slot becomes empty, which AddCardToTeam treats
            // as free.
            Singleton<CardPoolManager>.Instance.Recycle(_battleGroup.parent);
            _battleGroup.SetCardGroupValue(null);
            _battleGroup = null;
        }

        battleListView[_index] = _battleGroup;
        // Re-greys the list after every change to a position.
        CheckTeamMembers();
    }

    /// <summary>
    /// 检查上中下某队中已选的卡片并置灰
    /// </summary>
    private void CheckTeamMembers()
    {
        // 查看本队伍的各部卡是否和其他2队有重合，有重合则置灰
        for (int index = cardListView.wrapGrid.FirstItemIndex; index < cardListView.wrapGrid.LastItemIndex; index++)
        {
            UITeamCardGroup group = cardListView.wrapCardList[index];
            group.portraitSprite.color = CheckSameMembers(group.card) ? Color.gray : Color.white;
        }
    }

    /// <summary>
    /// 查看一张卡是否存在于上中下队伍中
    /// </summary>
    /// <param name="_sid"></param>
    /// <returns></returns> 
    private bool IsExistTeamBySid(int _sid)
    {
        for (int i = 0; i < teamDatas.Count; i++)
        {
            if (teamDatas[i].IsExistTeamBySid(_sid))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 查看卡片是否在其他队伍中出现（其他队伍作为参照）
    /// </summary>
    /// <param name="_card"></param>
    /// <returns></returns>
    private bool CheckSameMembers(CardInfo _card)
    {
        // A null card is never reported as used.
        for (int i = 0; i < teamDatas.Count; i++)
        {
            CardTeamData team = teamDatas[i];
            if (_card != null && (team.CheckSameMembers(_card)))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Matches by card type (cardData.ID) rather than by instance sId, so two copies of the same
    /// card cannot both be placed.
    /// </summary>
    private bool IsExistTeamByRefID(CardInfo _card)
    {
        for (int i = 0; i < teamDatas.Count; i++)
        {
            CardTeamData team = teamDatas[i];
            if (team.IsExistTeamByRefID(_card.cardData.ID))
            {
                return true;
            }
        }
        return false;
    }

    #region 各种点击的回调
    /// <summary>
    /// 直接加卡
    /// </summary>
    /// <param name="_cardGroup"></param>
    /// <param name="_card"></param>
    /// <param name="_index"></param>
    private void AddCardToTeam(UITDCollectTeamGroup _cardGroup, CardInfo _card, int _index)
    {
        // 先判断是否卡片是否在已选队伍中 且是否和未选阵位相同
        int _tempIdx;
        CardTeamData _team;
        int teamPos;
        // First pass: if this card instance already sits in any team, clicking it removes it. The
        // record is cleared and the list tick dropped. The visible position is cleared only when
        // the card is in the team on screen.
        for (_tempIdx = 0; _tempIdx < teamDatas.Count; _tempIdx++)
        {
            _team = teamDatas[_tempIdx];
            for (teamPos = 0; teamPos < _team.recordBattle.Count; teamPos++)
            {
                if (_team.recordBattle[teamPos] != null && _team.recordBattle[teamPos].sId == _card.sId)
                {
                    _team.recordBattle[teamPos] = null;
                    cardListView.SetCheckSprite(_card, string.Empty);
                    CheckTeamMembers();
                    if (_tempIdx == teamIdx && battleListView[teamPos] != null && battleListView[teamPos].sid == _card.sId)   // 卡片在阵容中 且是获取卡片选取状态
                    {
                        SetBattleView(teamPos, null);                       
                    }
                    return;
                }
            }
        }
        // 再检查是否和有阵位上的卡片重复
        if (IsExistTeamByRefID(_card))
        {
            GameMessage.ShowMessage("WaringSameCard");
            return;
        }
        // 放到未上阵的阵容中
        int pos;
        // Takes the first empty position of the current team, as long as the card total across all
        // teams is below TD_MineGarrison_CardMaxNum.
        for (pos = 0; pos != 4; pos++)
        {
            if (battleListView[pos] == null && GetMemberCount() < PluginSingleton<GeneralDefine>.Instance.TD_MineGarrison_CardMaxNum)
            {
                SetBattleView(pos, _card, _cardGroup);
                return;
            }
        }
        // 不成功则有两种情况 1有空队伍 2队伍卡上满了             
        bool isFullCount = GetMemberCount() == PluginSingleton<GeneralDefine>.Instance.TD_MineGarrison_CardMaxNum;
        if (!isFullCount && teamIdx < teamDatas.Count - 1)
        {
            OnViewNext();
            return;
        }
        // The total is at max or this is the last team, so all four positions shake to show there
        // is no room.
        for (int i = 0; i != 4; i++)
        {
            iTween.ShakePosition(battlePosition[i].gameObject, iTween.Hash("amount", new Vector3(0.02f, 0.025f, 0f), "time", 0.5f));
        }
    }

    /// <summary>
    /// 列表卡片离开
    /// </summary>
    /// <param name="_group"></param>
    /// <param name="_card"></param>
    /// <param name="_index"></param>
    private void OutListView(UITDCollectTeamGroup _group, CardInfo _card, int _index)
    {

    }

    /// <summary>
    /// 列表卡片进入
    /// </summary>
    /// <param name="_group"></param>
    /// <param name="_card"></param>
    /// <param name="_index"></param>
    private void EnterListView(UITDCollectTeamGroup _group, CardInfo _card, int _index)
    {
        // Cards not in the current team get a FocusCard message.
        if (!teamDatas[teamIdx].IsExistTeamBySid(_card.sId))
        {
            WinMsg.SendMsg(WinMsgType.FocusCard, _group.parent);
        }
        // The tick here reflects the team saved in the manager, not the teams being edited in this
        // window.
        if (entranceType == TDEntranceType.Normal)
            _group.SetCheckSprite(Singleton<GuildTDMgr>.Instance.IsExistTDTeamBySid(_card.sId) ? "SelectIcon" : string.Empty);
        else
            _group.SetCheckSprite(Singleton<ActivityTDMgr>.Instance.IsExistTDTeamBySid(_card.sId) ? "SelectIcon" : string.Empty);
    }
    #endregion

    #region 协议处理
    /// <summary>
    /// 接受卡片刷新
    /// </summary>
    /// <param name="_msg"></param>
    private void OnDeleteCardResult(NetworkPacket _msg)
    {
        c2g.S_DelCard.data data = _msg.GetPacketData<c2g.S_DelCard.data>();
        // The list is refreshed only when the delete succeeded.
        if (data.success)
        {
            cardListView.RefreshListView();            
        }
    }

    private void OnAddCard(NetworkPacket _msg)
    {
        cardListView.RefreshListView();
    }

    /// <summary>
    /// 下发卡片的返回
    /// </summary>
    /// <param name="_msg"></param>
    private void OnGetCardInfoResult(NetworkPacket _msg)
    {
        c2g.S_CardInfo.data data = _msg.GetPacketData<c2g.S_CardInfo.data>();
        int sid = data.card.sId;
        CardInfo cardInfo = Singleton<CardListMgr>.Instance.GetPlayerCardInfo(sid);
        // Only the changed card is redrawn in the list. The team positions are redrawn only when
        // that card is in the team on screen.
        cardListView.RefreshCardView(cardInfo);
        if (teamDatas[teamIdx].IsExistTeamBySid(sid))
        {
            RefreshTeam();
        }
    }

    private void S1227_GuildTD_BeginObtainMine(NetworkPacket _msg)
    {
        // Re-enabled on every response, success or not, because OnEnterFight disabled it while
        // waiting.
        btnFight.isEnabled = true;
        c2g.S_GuildTD_BeginObtainMine.data data = _msg.GetPacketData<c2g.S_GuildTD_BeginObtainMine.data>();
        core.ProtoEnum.GeneralErrorResult result = data.result;
        if (result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            // The result's enum name is passed to ShowMessage.
            GameMessage.ShowMessage(result.ToString());
            return;
        }        
        // On success, the dungeon-creation message carries all teams and the Normal entrance.
        Send.SendMsg(SendType.CreatTDDefenseDungeon, mineInfo, teamDatas.ToArray(), TDEntranceType.Normal);       
    }

    private void S1247_STD_BeginObtainMine(NetworkPacket _msg)
    {
        btnFight.isEnabled = true;
        c2g.S_STD_BeginObtainMine.data data = _msg.GetPacketData<c2g.S_STD_BeginObtainMine.data>();
        core.ProtoEnum.GeneralErrorResult result = data.result;
        if (result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(result.ToString());
            return;
        }
        // This handler answers the activity request, so the dungeon-creation message is sent with
        // the Activity entrance.
        Send.SendMsg(SendType.CreatTDDefenseDungeon, mineInfo, teamDatas.ToArray(), TDEntranceType.Activity);
    }

    #endregion

    private bool PredicateTeamCard(CardInfo _card)
    {
        // True when the card is below the required level. Example: required 30 and card level 29
        // give true.
        return _card.level < PluginSingleton<GeneralDefine>.Instance.TD_MineGarrison_CardLv;
    }

    private string GetTDTowerIdxString(int _tower)
    {
        // Example: tower 2 gives "TD2".
        return string.Format("TD{0}", _tower);
    }

    /// <summary>
    /// 刷新窗口数据
    /// </summary>
    private void RefreshWnd()
    {
        lblPointIdx.text = GetTDTowerIdxString(tower);
        lblPointDesc.text = GameMessage.GetLang("$Win_TDMapView_Point", tower);
        RefreshTeam();
    }

    /// <summary>
    /// 关闭按钮
    /// </summary>
    private void CloseHandle()
    {
        OnReturn();
        // Closing always saves the edited teams locally, even when no fight was started.
        if (entranceType == TDEntranceType.Normal)
            Singleton<GuildTDMgr>.Instance.LocalSaveTeam(teamDatas.ToArray());
        else
            Singleton<ActivityTDMgr>.Instance.LocalSaveTeam(teamDatas.ToArray());
    }

    /// <summary>
    /// 获得队伍人数
    /// </summary>
    /// <returns></returns>
    private int GetMemberCount()
    {
        int count = 0;
        for (int i = 0; i < teamDatas.Count; i++)
        {
            // Counts cards across all teams, not only the current one.
            count += teamDatas[i].GetMembersCount();
        }
        return count;
    }

    /// <summary>
    /// 进入战斗
    /// </summary>
    private void OnEnterFight()
    {
        int memberCount = GetMemberCount();
        // The minimum card count is checked against the total of all teams.
        if (memberCount < PluginSingleton<GeneralDefine>.Instance.TD_MineGarrison_CardMinNum)
        {
            GameMessage.ShowMessage("TD_Fight_Member_Count_Tip");
            return;
        }
        // 检查队伍有没有cost卡
        for (int i = 0; i < teamDatas.Count; i++)
        {
            CardTeamData team = teamDatas[i];
            if (team.CheckIsExistCostCard())
            {
                GameMessage.ShowSystemNotice(GameMessage.GetLang("CostTeamLimit"), MessageWindowType.FlyUp);
                return;
            }
        }
        // Stays disabled until one of the begin-obtain response handlers re-enables it, which
        // stops repeated requests.
        btnFight.isEnabled = false;
        if (entranceType == TDEntranceType.Normal)
        {
            // The request is sent, then the teams are saved locally in the same manager.
            Singleton<GuildTDMgr>.Instance.Send_C1227_GuildTD_BeginObtainMine(mineInfo.mineId);
            Singleton<GuildTDMgr>.Instance.LocalSaveTeam(teamDatas.ToArray());
        }
        else
        {
            Singleton<ActivityTDMgr>.Instance.Send_C1247_STD_BeginObtainMine(mineInfo.mineId);
            Singleton<ActivityTDMgr>.Instance.LocalSaveTeam(teamDatas.ToArray());
        }
    }

    #region 上中下某队选择
    /// <summary>
    /// 选择上一队(Left)
    /// </summary>
    private void OnViewPre()
    {
        // Does nothing on the first team. Otherwise teamIdx and tower step back together.
        if (teamIdx < 1)
            return;
        teamIdx--;
        --tower;        
        RefreshWnd();
    }

    /// <summary>
    /// 选择下一队(Right)
    /// </summary>
    private void OnViewNext()
    {
        // Does nothing on the last team. Otherwise teamIdx and tower step forward together.
        if (teamIdx >= teamDatas.Count - 1)
            return;
        teamIdx++;
        ++tower;        
        RefreshWnd();
    }
    #endregion
}
