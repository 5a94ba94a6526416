/*
 * Lets the player pick up to four cards as the garrison team for one tower of a mine and send that
 * team to the server. OpenWindow takes the caller's CardTeamData and edits its recordBattle slots
 * in place. OnPreOpen registers the card and garrison packet handlers and builds a list filter
 * from the cards in the other defence team, and OnOpen then fills the card list and the four
 * slots. Clicking a list card toggles it in or out of a slot, and every slot change recolours the
 * visible list. Closing or saving checks for changes and for a leader in slot 0 before asking
 * whether to save.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using CrystalNetClient;
using core.ProtoEnum;

public class TDDefenceWindow : BaseWindowWrapper<TDDefenceWindow>
{
    private UIButtonEx saveTeam;

    private UILabelEx lblLevelCondition;
    private UILabelEx lblPointIdx;
    private UILabelEx lblPointDesc;

    private WrapCardListViewer<UITDTeamGroup> cardListView = new WrapCardListViewer<UITDTeamGroup>();
    /// <summary>
    /// There are four fixed slots: battlePosition holds the anchors, battleListView the pooled card
    /// views (null when a slot is empty), and unlockBattle the level labels, all indexed 0 to 3.
    /// </summary>
    private Transform[] battlePosition = new Transform[4];
    private UITeamCardGroup[] battleListView = new UITeamCardGroup[4];
    private UILabelEx[] unlockBattle = new UILabelEx[4];

    private CardTeamData teamData = new CardTeamData();


    // --[防守塔 防守阵容]-----

    private int tower = 0;

    private TDMineInfo mineInfo = null;

    /// <summary>
    /// Holds the server ids of cards in the other defence team. It is filled in OnPreOpen and read
    /// by PredicateTeamCard.
    /// </summary>
    private List<int> cards = new List<int>();

    private TDEntranceType entranceType = TDEntranceType.Normal;

    // //////////////////////////////////////////////// 初始化接口    

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        UIButtonEx btnClose = uiPrefab.GetChildControl<UIButtonEx>("Btn_Close");
        saveTeam = uiPrefab.GetChildControl<UIButtonEx>("Btn_SaveTeam");

        lblLevelCondition = uiPrefab.gameObject.GetChildControl<UILabelEx>("Lbl_Explain");
        lblLevelCondition.text = GameMessage.GetLang("$Win_TDTeam_Tip", 
            PluginSingleton<GeneralDefine>.Instance.TD_MineGarrison_CardLv);

        lblPointIdx = uiPrefab.gameObject.GetChildControl<UILabelEx>("Spt_Point/Lbl_Num");
        lblPointDesc = uiPrefab.gameObject.GetChildControl<UILabelEx>("Spt_Point/Lbl_T");

        EventDelegate.Set(btnClose.onClick, CloseHandle);
        EventDelegate.Set(saveTeam.onClick, OnSaveTeamBtnClick);


        // The paths are one-based. For example, i = 0 reads Team/TeamInfor1, and its unlock label
        // shows the level that opens slot i + 1.
        for (int i = 0; i < 4; ++i)
        {
            string path = string.Format("Team/TeamInfor{0}", i+1);
            battlePosition[i] = uiPrefab.GetChildControl<Transform>(path);

            path = string.Format("Team/TeamInfor{0}/Lbl_OpenLevel", i+1);
            unlockBattle[i] = uiPrefab.GetChildControl<UILabelEx>(path);
            unlockBattle[i].text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenBattleLevel(i + 1));
        }

        cardListView.Init(uiPrefab.GetChildControl<UIPanel>("UISv_CardList/Panel"));
        cardListView.ItemClickEvent = AddCardToTeam;
        cardListView.ItemWrapEnterEvent = EnterListView;
        cardListView.ItemWrapOutEvent = OutListView;

        cardListView.Sort = CardInfo.CompareCard;

        subUIPanels.Add(cardListView.cardListPanel);
        subUIPanels.Add(uiPrefab.GetChildControl<UIPanel>("TeamPanel"));
    }

    protected override void OnPreOpen()
    {
        // The handlers for card info (3,2), card deletion (3,3), card addition (3,4) and the two
        // garrison replies are registered before base.OnPreOpen and removed in OnPreClose.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 2, OnGetCardInfoResult, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 3, OnDeleteCardResult, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 4, OnAddCard, false);
        EventDelegate.Add(Launch.OnClickReturn, CloseHandle);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 0x15, S1215_GuildTD_MineGarrsion, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 0x35, S1235_STD_MineGarrsion, false);

        base.OnPreOpen();

        cards.Clear();
        if (mineInfo != null)
        {
            if (entranceType == TDEntranceType.Normal)
            {
                // tower is stored one-based, so tower - 1 turns it back into the index the caller
                // passed to OpenWindow.
                cards.AddRange(Singleton<GuildTDMgr>.Instance.GetOtherTDDefenceTeam(mineInfo, tower - 1));
            }
            else
            {
                cards.AddRange(Singleton<ActivityTDMgr>.Instance.GetOtherTDDefenceTeam(mineInfo, tower - 1));
            }

            // The predicate is set only when a mine is known; otherwise the list keeps whatever
            // predicate it had before.
            cardListView.Predicate = PredicateTeamCard;
        }
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 2, OnGetCardInfoResult);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 4, OnAddCard);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 3, OnDeleteCardResult);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 0x15, S1215_GuildTD_MineGarrsion);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 0x35, S1235_STD_MineGarrsion);

        EventDelegate.Remove(Launch.OnClickReturn, CloseHandle);
    }

    protected override void OnOpen()
    {
        base.OnOpen();

        cardListView.RefreshListView();
        RefreshWnd();
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    
    public void OpenWindow(TDMineInfo _mineInfo, int _tower, CardTeamData _teamData, TDEntranceType _entranceType = TDEntranceType.Normal)
    {
        mineInfo = _mineInfo;
        teamData = _teamData;
        // Stored one-based: a caller passing 0 sees the label TD1, and tower 1 is sent in the
        // garrison request.
        tower = _tower + 1;
        entranceType = _entranceType;

        DoOpen();
    }


    private void RefreshTeam()
    {
        // Rebuilds all four slot views from recordBattle and hides every unlock label, whether or
        // not the slot holds a card.
        for (int i = 0; i != 4; ++i)
        {
            CardInfo card = teamData.recordBattle[i];
            SetBattleView(i, card);
            unlockBattle[i].gameObject.SetActive(false);
        }
    }
    
    /// <summary>
    /// Every slot change goes through here, and it writes teamData.recordBattle first so the saved
    /// team matches the views. A card lazily takes a pooled view under the slot anchor and gets a
    /// click that empties the slot again. A null card clears the list check mark, returns the view
    /// to the pool and drops it.
    /// </summary>
    private void SetBattleView(int _index, CardInfo _card, UITeamCardGroup _group = null)
    {        
        teamData.recordBattle[_index] = _card;

        UITeamCardGroup battleView = battleListView[_index];
        if (_card != null)
        {
            // 【初始化】
            if (battleView == null)
            {
                battleView = new UITeamCardGroup();
                battleView.InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(battlePosition[_index].gameObject, true));
            }

            // 【卡牌】
            if (_group != null)
            {
                // _group is the list item that was clicked. It is null when called from
                // RefreshTeam, so in that case the check mark comes only from CheckTeamMembers.
                _group.SetCheckSprite("SelectIcon");
            }
            battleView.SetCardGroupValue(_card);

            //【退位】
            battleView.SetOnClickCall(new EventDelegate.Callback(delegate(){
                // The lambda captures _index, so clicking empties this slot even after other slots
                // have changed.
                SetBattleView(_index, null);
            }), false );
        }
        else
        {
            if (battleView != null)
            {
                // Cleared before battleView is nulled, because the card is read from the view
                // being discarded.
                cardListView.SetCheckSprite(battleView.card, string.Empty);
                Singleton<CardPoolManager>.Instance.Recycle(battleView.parent);
                battleView.SetCardGroupValue(null);
                battleView = null;
            }
        }

        battleListView[_index] = battleView;

        CheckTeamMembers();
    }

    /// <summary>
    /// 【对列表标志着色】
    /// </summary>
    private void CheckTeamMembers()
    {
        // Only the items the wrap grid currently holds, from FirstItemIndex up to but not
        // including LastItemIndex, are recoloured. A card that CheckSameMembers matches is greyed,
        // and a card whose sId is in the battle list gets the check mark.
        List<int> battleArray = teamData.GetBattle();		

        for (int i = cardListView.wrapGrid.FirstItemIndex; i < cardListView.wrapGrid.LastItemIndex; ++i)
        {    
            UITDTeamGroup cardGroup = cardListView.wrapCardList[i];
            cardGroup.portraitSprite.color = CheckSameMembers(cardGroup.card) ? Color.gray : Color.white;
            cardGroup.SetCheckSprite(battleArray.Contains(cardGroup.card.sId) ? "SelectIcon" : string.Empty);
        }
    }

    #region 区分各种数据

    /// <summary>
    /// 身上武将列表是否存在武将
    /// </summary>
    /// <param name="_sid"></param>
    /// <returns></returns>
    private bool IsExistTeamBySid(int _sid)
    {
        return teamData.IsExistTeamBySid(_sid);
    }

    /// <summary>
    /// 身上武将列表是否存在相同CardInfo
    /// </summary>
    /// <param name="_card"></param>
    /// <returns></returns>
    private bool CheckSameMembers(CardInfo _card)
    {
        return teamData.CheckSameMembers(_card);
    }

    /// <summary>
    /// 身上武将列表是否存在武将
    /// </summary>
    /// <param name="_card"></param>
    /// <returns></returns>
    private bool IsExistTeamByRefID(CardInfo _card)
    {
        return teamData.IsExistTeamByRefID(_card.cardData.ID);
    }

    #endregion

    /// <summary>
    /// 【武将上阵】
    /// </summary>
    /// <param name="_cardGroup"></param>
    /// <param name="_card"></param>
    /// <param name="_index"></param>
    void AddCardToTeam(UITDTeamGroup _cardGroup, CardInfo _card, int _index)
    {
        //  如果阵型中有武将，则将其下阵，否则上阵
        for (int i = 0; i != Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber(); ++i)
        {
            // Toggle behaviour: a card already in any slot is removed, and nothing else happens.
            if (battleListView[i] != null && battleListView[i].sid == _card.sId)
            {
                SetBattleView(i, null); // 退下
                return;
            }
        }

        
        
        // 已存在相同武将时，不可上阵
        if (IsExistTeamByRefID(_card))
        {
            GameMessage.ShowMessage("WaringSameCard");
            return;
        }
        	
        // 上阵
        for (int i = 0; i != 4; ++i)
        {
            // The first empty slot is filled, so slot 0, the leader slot that saving requires, is
            // filled first.
            if (battleListView[i] == null)
            {
                SetBattleView(i, _card, _cardGroup);
                return;
            }
        }
        for (int i = 0; i != 4; ++i)
        {
            // When all four slots are full, each slot anchor shakes for half a second and no card
            // is replaced.
            iTween.ShakePosition(battlePosition[i].gameObject, iTween.Hash("amount", new Vector3(0.02f, 0.025f, 0f), "time", 0.5f));
        }
    }


    private void OutListView(UITDTeamGroup _group, CardInfo _card, int _index)
    {
        //  空方法
    }

    private void EnterListView(UITDTeamGroup _group, CardInfo _card, int _index)
    {
        // A card coming into view that is not in the team sends FocusCard with its item's object;
        // team members send nothing.
        if (!teamData.IsExistTeamBySid(_card.sId))
        {
            WinMsg.SendMsg(WinMsgType.FocusCard, new object[] { _group.parent });
        }
    }

    // ---------------------------
    /// <summary>
    /// 【删除卡牌返回】
    /// </summary>
    /// <param name="_msg"></param>
    private void OnDeleteCardResult(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_DelCard.data data = _msg.GetPacketData<c2g.S_DelCard.data>();
        if (data.success)
        {
            cardListView.RefreshListView();
        }
    }

    private void S1215_GuildTD_MineGarrsion(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_GuildTD_MineGarrsion.data data = _msg.GetPacketData<c2g.S_GuildTD_MineGarrsion.data>();
        // Only failures are shown, using the name of the result enum as the message key. The
        // activity reply below does the same.
        if (data.result != GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(data.result.ToString());
        }
    }
    private void S1235_STD_MineGarrsion(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_STD_MineGarrsion.data data = _msg.GetPacketData<c2g.S_STD_MineGarrsion.data>();
        if (data.result != GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(data.result.ToString());
        }
    }
    /// <summary>
    /// 【添加武将】
    /// </summary>
    /// <param name="_msg"></param>
    private void OnAddCard(CrystalNetClient.NetworkPacket _msg)
    {
        cardListView.RefreshListView();
    }

    /// <summary>
    /// 【武将信息】
    /// </summary>
    /// <param name="_msg"></param>
    private void OnGetCardInfoResult(CrystalNetClient.NetworkPacket _msg)
    {
        // Refreshes the list entry for the updated card, and rebuilds all four slots only when
        // that card's sId is in the team.
        c2g.S_CardInfo.data data = _msg.GetPacketData<c2g.S_CardInfo.data>();
        // sid
        int sid = data.card.sId;
        CardInfo card = Singleton<CardListMgr>.Instance.GetPlayerCardInfo(sid);

        cardListView.RefreshCardView(card);
        if (teamData.IsExistTeamBySid(sid))
        {	
            RefreshTeam();
        }
    }

    #region 武将过滤接口
    /// <summary>
    /// 【过滤条件】
    /// </summary>
    /// <param name="_card"></param>
    /// <returns></returns>
    bool PredicateTeamCard(CardInfo _card)
    {
        // Example: with TD_MineGarrison_CardLv at 30, a level 25 card gives true whatever its sId
        // is, and a level 40 card gives true only if its sId is in cards.
        bool peReq = (_card.level < PluginSingleton<GeneralDefine>.Instance.TD_MineGarrison_CardLv);
        bool sidReq = cards.Contains(_card.sId); // 自己已经分配的武将的 搜索得到的id不显示

        return peReq || sidReq;
    }
    #endregion


    #region 刷新接口

    private void RefreshWnd()
    {
        // Both labels use the one-based tower; for example, tower 3 shows TD3.
        lblPointIdx.text = GetTDTowerIdxString(tower);
        lblPointDesc.text = GameMessage.GetLang("$Win_TDMapView_Point", tower);

        RefreshTeam();
    }


    string GetTDTowerIdxString(int _tower)
    {
        return string.Format("TD{0}", _tower);
    }

    #endregion

    #region 事件接口
    /// <summary>
    /// 【关闭处理，检查队伍是否修改】
    /// </summary>
    void CloseHandle()
    {
        // There are three outcomes. No change closes at once. A change with slot 0 empty shows a
        // warning and keeps the window open. Any other change asks whether to save.
        if (teamData == null)
        {
            return;
        }

        // 未改变就不用提示保存
        if (!teamData.CheckTeamChanged())
        {
             OnReturn();
             return;
        }

        if (teamData.recordBattle[0] == null)
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("MustHaveTeamLeader"));  // 必须上阵队长！
            return;
        }
       
        // The first overload takes the right callback first, so ConfirmSaveTeam goes on the accept
        // button and CancelSaveTeam on the cancel button.
        BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("IsSaveTeamChangeInfo"), ConfirmSaveTeam, CancelSaveTeam);
    }

    /// <summary>
    /// 【保存队伍按钮】
    /// </summary>
    void OnSaveTeamBtnClick()
    {
        if (teamData != null)
        {
            // 未改变就返回 或者弹出提示
            if (!teamData.CheckTeamChanged())
            {
                OnReturn();
                return;
            }

            // 检查是否存在队长
            if (teamData.recordBattle[0] == null)
            {
                BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("MustHaveTeamLeader"));  // 必须上阵队长！
                return;
            }

            // 弹出提示框-- 保存武阵
            teamData.SaveTeamMembers(OnReturn, ConfirmSaveTeam, CancelSaveTeam, true);
        }
        else
        {
            Debug.Log("取错TteamData..." );
        } 
    }


    /// <summary>
    /// 【保存】
    /// </summary>
    private void ConfirmSaveTeam()
    {
        // Each guard returns without sending and without closing, so a missing mine or team, or an
        // empty leader slot, leaves the window open.
        if (mineInfo == null)
        {
            return;
        }

        if (teamData == null)                       // C850 logout时NullReferenceException
        {
            return;
        }

        if (teamData.recordBattle[0] == null)       // 未选择队长
        {
            return;
        }

        // Sends the owner's cid, the one-based tower, the mine id and the battle list to the guild
        // or activity manager, chosen by entrance type. It then returns without waiting for the
        // reply.
        if (entranceType == TDEntranceType.Normal)
        {
            Singleton<GuildTDMgr>.Instance.Send_C1215_GuildTD_MineGarrsion(mineInfo.ownerInfo.cid, tower, mineInfo.mineId, teamData.GetBattle());
        }
        else
        {
            Singleton<ActivityTDMgr>.Instance.Send_C1235_STD_MineGarrsion(mineInfo.ownerInfo.cid, tower, mineInfo.mineId, teamData.GetBattle());
        }
        
        OnReturn();
    }

    /// <summary>
    /// 【取消】
    /// </summary>
    private void CancelSaveTeam()
    {
        // Calls ResetTeamRecord on the caller's teamData before returning; no garrison request is
        // sent.
        teamData.ResetTeamRecord();
        OnReturn();
    }
    #endregion
}
