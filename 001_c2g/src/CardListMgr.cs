/*
 * Builds card-related UI pieces and keeps the player's card list in step with the server.
 * SpendItemGroup and SkillGroup each fill one cost slot or skill icon with counts, tooltips and
 * click actions. BreakProGroup shows either a card's existing break-through or the cost and
 * quality check for the next one, gathering spare cards and equipment from CardListMgr and
 * ItemMgr, and its open button sends those through CardListMgr. CardListMgr needs Init called so
 * its handlers fill cardList from server replies; Clear removes the handlers and empties the list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

public class SpendItemGroup : ItemGroup
{
    public int showCount;
    public int needCount;
    public int universalCount;

    /// <summary>
    /// Card costs count universal pieces toward the need: with 3 held, 2 universal and 4 needed,
    /// 3+2=5 reaches 4, so the label reads 3(+2)/4 with the pass markup. Other items compare only
    /// the held count, so 3 held against 4 needed gets the fail markup and reads 3/4.
    /// </summary>
    public void SetSpendGroupValue(PrizeType _type, int _id, int _showCount, int _needCount, int _universalCount = 0, bool _isCard = false)
    {
        // The base fill runs first, so the itemNumber text assigned below is the text that stays.
        SetGroupValue(_type, _id, _showCount, false);
        showCount = _showCount;
        needCount = _needCount;
        if (_isCard)
        {
            if (_showCount + _universalCount >= _needCount)
                itemNumber.text = string.Format("[00FF00]{0}[-](+[00FF00]{1}[-])/{2}", _showCount, _universalCount, _needCount);
            else
            {
                itemNumber.text = string.Format("[FF0000]{0}[-](+[FF0000]{1}[-])/{2}", _showCount, _universalCount, _needCount);
            }
        }
        else
        {
            if (_showCount >= _needCount)
                itemNumber.text = string.Format("[00FF00]{0}[-]/{2}", _showCount, _universalCount, _needCount);
            else
            {
                itemNumber.text = string.Format("[FF0000]{0}[-]/{2}", _showCount, _universalCount, _needCount);
            }
        }
        UseItemTips(UIWidget.Pivot.Top);
        SetOnClickCall(OpenItemDetail, false);
    }

    void OpenItemDetail()
    {
        // Only card items open a window on click; every other type does nothing.
        switch (itemData.ItemType)
        {
            case PrizeType.Card:
                BaseWindowWrapper<CardManualAccessWindow>.instance.OpenTheWindow(RefCard.GetCardData(itemData.ItemID));
                break;
            default:
                break;
        }
    }
}

/// <summary>
/// One skill icon whose tooltip shows while it is pressed and hides on release.
/// </summary>
public class SkillGroup
{
    UISprite skillSprite;
    UIEventTrigger skillTrigger;
    RefSkillInfo skillInfo;

    public SkillGroup(GameObject _parent)
    {
        skillSprite = _parent.GetChildControl<UISprite>("Spt_Icon");
        skillTrigger = _parent.AddMissingComponent<UIEventTrigger>();

        // EventDelegate.Set replaces earlier delegates, so building a group again on the same
        // object does not stack handlers.
        EventDelegate.Set(skillTrigger.onPress, PressSkill);
        EventDelegate.Set(skillTrigger.onRelease, Singleton<ItemToolTips>.Instance.HideToolTips);
        // The icon stays blank until SetGroupValue gives it a skill.
        RefIcon.SetSprite(skillSprite, string.Empty);
    }

    public void PressSkill()
    {
        // With no skill set, a press shows nothing, though release still hides the tooltip.
        if (skillInfo != null)
        {
            // The tooltip's middle line is the localized "RageCost" text, a colon and the skill's
            // cost.
            Singleton<ItemToolTips>.Instance.ShowItemTips(skillTrigger.gameObject, UIWidget.Pivot.Top, skillInfo.IconId, skillInfo.GetSkillName(), GameMessage.GetLang("RageCost") + ":" + skillInfo.RageCost.ToString(), skillInfo.GetSkillIntroduce());
        }

    }
    public void SetGroupValue(RefSkillInfo _skill)
    {
        skillInfo = _skill;
        // Passing null clears the icon and disables the tooltip on press.
        RefIcon.SetSprite(skillSprite, (skillInfo == null) ? string.Empty : skillInfo.IconId);
    }
}

public class BreakProGroup : UIGroup
{
    /// <summary>
    /// Exactly two cost slots; costs past the second are neither shown nor checked.
    /// </summary>
    ItemGroup[] spendItems = new ItemGroup[2];
    UIButtonEx btnOpen;
    GameObject goOpen;
    UILabelEx openTitle;
    UILabelEx openCondition;
    UISprite sptCheck;

    GameObject goDetail;
    UIButtonEx btnRecast;
    UILabelEx lblTitle;
    UILabelEx lblDetail;

    CardInfo card;
    CardBreakInfo breakInfo;
    /// <summary>
    /// Candidates picked during SetGroupValue are kept here for OnClickOpen, so the open button
    /// sends what the panel last checked.
    /// </summary>
    List<CardInfo> spendCards = new List<CardInfo>();
    List<EquipInfo> spendEquips = new List<EquipInfo>();

    int cardExpend;
    int equipExpend;
    Color origColor;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);

        goOpen = _parent.GetChildControl<Transform>("Container_Open").gameObject;
        btnOpen = _parent.GetChildControl<UIButtonEx>("Container_Open/Btn_open");
        openTitle = _parent.GetChildControl<UILabelEx>("Container_Open/Lbl_Title");
        openCondition = _parent.GetChildControl<UILabelEx>("Container_Open/Lbl_Condition");

        // Kept so the condition label can go back to its layout color when the quality check
        // fails.
        origColor = openCondition.color;

        for (int i = 0; i < spendItems.Length; i++)
        {
            spendItems[i] = new ItemGroup();
        }

        spendItems[0].InitGroup(_parent.GetChildControl<Transform>("Container_Open/Container_Cost/Spt_MaterialOne").gameObject);
        spendItems[1].InitGroup(_parent.GetChildControl<Transform>("Container_Open/Container_Cost/Spt_MaterialTwo").gameObject);

        sptCheck = _parent.GetChildControl<UISprite>("Container_Open/Spt_Tick");

        goDetail = _parent.GetChildControl<Transform>("Container_Detial").gameObject;
        btnRecast = _parent.GetChildControl<UIButtonEx>("Container_Detial/Btn_Exchange");
        lblTitle = _parent.GetChildControl<UILabelEx>("Container_Detial/Lbl_Title");
        lblTitle.color = openTitle.color;
        lblDetail = _parent.GetChildControl<UILabelEx>("Container_Detial/Lbl_Ability");
        lblDetail.color = Color.white;
    }

    public void SetGroupValue(CardInfo _card, CardBreakInfo _breakInfo)
    {

        // A null card or breakOrder 0 leaves the panel and the stored card unchanged.
        if (_card == null || _card.breakOrder == 0)
            return;
        card = _card;
        breakInfo = _breakInfo;
        // An existing break-through shows its details and hides the open panel.
        if (_breakInfo != null)
        {
            goOpen.gameObject.SetActive(false);
            goDetail.gameObject.SetActive(true);

            EventDelegate.Set(btnRecast.onClick, OnClickRecast);
            lblTitle.text = _breakInfo.GetBreakProName();
            lblDetail.text = _breakInfo.GetBreakProDetail();
            lblDetail.effectColor = CardBreakInfo.GetQualityEffectColor(_breakInfo.proQuality);
        }
        else
        {
            // With breakOrder -1 and no break-through, neither panel is toggled, so the previous
            // display stays.
            if (_card.breakOrder != -1)
            {
                goOpen.gameObject.SetActive(true);
                goDetail.gameObject.SetActive(false);

                EventDelegate.Set(btnOpen.onClick, OnClickOpen);
                RefCardBreakCondition refBreak = RefCardBreakCondition.GetRef(_card.NextCardBreakID);
                // With no condition record, the open panel is shown but its costs and button keep
                // their previous state.
                if (refBreak != null)
                {
                    List<RewardStruct> finalList = refBreak.GetBreakCostItems();

                    // Reset first so an earlier card's candidates and counts don't carry into this
                    // check.
                    spendCards.Clear();
                    spendEquips.Clear();
                    cardExpend = 0;
                    equipExpend = 0;

                    openTitle.text = GameMessage.GetLang("CardBreakConditionTitle", _card.breakOrder);
                    openCondition.text = GameMessage.GetLang(refBreak.NeedCardQuality.ToString());

                    bool qualityPass = card.quality >= (int)refBreak.NeedCardQuality;
                    // Starts true and each shown slot ANDs in its result; with no costs only the
                    // quality check decides.
                    bool hasItemEnough = true;

                    for (int i = 0; i < finalList.Count; i++)
                    {
                        if (i >= 2)
                            break;

                        RewardStruct reward = finalList[i];

                        spendItems[i].SetGroupValue(reward, false);
                        spendItems[i].UseItemTips(UIWidget.Pivot.Top);

                        bool pass = true;
                        if (reward.ItemType == PrizeType.Card)
                        {
                            int refID = reward.ItemID;
                            // GetRefIDList returns a new list of every copy, replacing the one
                            // cleared above.
                            spendCards = Singleton<CardListMgr>.Instance.GetRefIDList(refID);

                            spendCards.Sort(CardInfo.CompareSpendCard);
                            // The card being broken can't pay for its own break-through.
                            spendCards.Remove(_card);
                            spendCards.RemoveAll(CardInfo.PredicateCard);
                            cardExpend = reward.count;

                            // For example, 2 copies needed and 3 spare passes; 1 spare fails.
                            pass = spendCards.Count >= cardExpend;
                        }
						else if(reward.ItemType == PrizeType.Equip)
						{
                            int refID = reward.ItemID;
                            spendEquips = Singleton<ItemMgr>.Instance.GetRefIDList(refID);

							// Equipment worn by a card or enhanced above level 0 is not offered as
							// a cost.
							spendEquips.RemoveAll(x => x.equipCardId != 0 || x.enhanceLevel > 0);
                            equipExpend = reward.count;
							pass = spendEquips.Count >= equipExpend;
						}
                        else
                        {
                            // Any other item passes when the held count covers the cost.
                            int holdCount = ItemMgr.GetItemCount(reward.ItemType, reward.ItemID);

                            pass = holdCount >= reward.count;
                        }

                        spendItems[i].itemNumber.color = !pass ? Color.red : Color.green;
                        hasItemEnough &= pass;
                    }

                    // The button is enabled only when the quality check and every shown slot pass.
                    btnOpen.isEnabled = qualityPass && hasItemEnough;
                    openCondition.color = qualityPass ? Color.green : origColor;
                    sptCheck.gameObject.SetActive(qualityPass);
                }
            }
        }
    }

    /// <summary>
    /// Sends the first cardExpend spare cards, in the order CompareSpendCard gave them, and the
    /// first equipExpend spare equipment, with the card's sId.
    /// </summary>
    void OnClickOpen()
    {
        List<int> _cardIDs = new List<int>();
        for (int i = 0; i < spendCards.Count; i++)
        {
            // Stops after cardExpend ids; fewer are sent if fewer spares were kept.
            if (i < cardExpend)
                _cardIDs.Add(spendCards[i].sId);
            else
                break;
        }

        List<int> _equipIDs = new List<int>();
		for (int i = 0; i < spendEquips.Count; i++)
		{
			if (i < equipExpend)
				_equipIDs.Add((int)spendEquips[i].sId);
			else
				break;
		}

        Singleton<CardListMgr>.Instance.Send_C0337_CardBreak(card.sId, _cardIDs, _equipIDs);
        // Disabled so the request is not sent twice; SetGroupValue enables it again when the panel
        // is refreshed.
        btnOpen.isEnabled = false;
    }

    void OnClickRecast()
    {
        // Without an unlocked break-through there is nothing to recast.
        if (breakInfo == null)
            return;

        BaseWindowWrapper<UnderstandWindow>.instance.OpenWindow(card, breakInfo);
    }
}

/// <summary>
/// The player's cards. A deleted card leaves the list when the server confirms it (3, 3).
/// </summary>
public class CardListMgr : Singleton<CardListMgr>
{
    /// <summary>
    /// Filled only through AddCard by the handlers below; entries with sId 0 never get in.
    /// </summary>
    public List<CardInfo> cardList = new List<CardInfo>();

    /// <summary>
    /// Each handler is keyed by a main and sub message number, and Clear unregisters the same
    /// pairs.
    /// </summary>
    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(1, 3, OnS0103_RoleList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 1, OnS0301_CardList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 2, OnS0302_CardInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 3, OnS0303_DelCard, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 4, OnS0304_AddCard, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(1, 3, OnS0103_RoleList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 1, OnS0301_CardList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 2, OnS0302_CardInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 3, OnS0303_DelCard);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 4, OnS0304_AddCard);
        // Emptied after unregistering, so no handler refills the list before the next Init.
        cardList.Clear();
    }

    /// <summary>
    /// Once the player's role is known, the cards, the equipment, the gems and signets, the normal team and the
    /// guardians are asked for.
    /// </summary>
    private void OnS0103_RoleList(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_RoleList.data data = _msg.GetPacketData<c2g.S_RoleList.data>();
        // A failed reply or one with no roles sends no follow-up requests.
        if (!data.success || data.roles.Count == 0)
        {
            return;
        }
        Launch.session.Send(LoginMgr.MakePacket(3, 1, new c2g.C_CardList.data()));
        Singleton<ItemMgr>.Instance.Send_EquipList();
        Singleton<ItemMgr>.Instance.Send_C1602_GetGemInfo();
        Singleton<CardTeamMgr>.Instance.Send_GetCardTeam(TeamType.Normal);
        PluginSingleton<GuardianMgr>.Instance.Send_C11a1_GuardianList();
    }

    private void OnS0301_CardList(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_CardList.data data = _msg.GetPacketData<c2g.S_CardList.data>();
        // The full list from the server replaces everything held before.
        cardList.Clear();
        foreach (core.CardInfo.data card in data.cards)
        {
            AddCard(cardList, card);
        }
    }

    /// <summary>
    /// A card changed (level, star, quality...): its record is replaced.
    /// </summary>
    private void OnS0302_CardInfo(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_CardInfo.data data = _msg.GetPacketData<c2g.S_CardInfo.data>();
        // An update for a card not yet held adds it instead of dropping it.
        CardInfo card = GetPlayerCardInfo(data.card.sId);
        if (card == null)
        {
            AddCard(cardList, data.card);
        }
        else
        {
            card.SetData(data.card);
        }
    }

    private void OnS0304_AddCard(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_AddCard.data data = _msg.GetPacketData<c2g.S_AddCard.data>();
        // A card already held is ignored, so the manual record is added only for new cards.
        if (GetPlayerCardInfo(data.card.sId) == null)
        {
            AddCard(cardList, data.card);
            Singleton<CardManualMgr>.Instance.AddNewCardRecord(data.card.refId);
        }
    }

    private void OnS0303_DelCard(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_DelCard.data data = _msg.GetPacketData<c2g.S_DelCard.data>();
        if (data.success)
        {
            // Every entry with that sId goes; an unsuccessful reply leaves the list as it was.
            cardList.RemoveAll(x => x.sId == data.sId);
        }
    }

    /// <summary>
    /// Adds a card built from the server's record to a list and returns it.
    /// </summary>
    public static CardInfo AddCard(List<CardInfo> _list, core.CardInfo.data _data)
    {
        // A team's empty position comes as a card of sId 0.
        if (_data.sId == 0)
        {
            return null;
        }
        // The new card gets the server record's data before it is added.
        CardInfo card = new CardInfo();
        card.SetData(_data);
        _list.Add(card);
        return card;
    }

    /// <summary>
    /// Null when the player has no card of that sId.
    /// </summary>
    public CardInfo GetPlayerCardInfo(int _sid)
    {
        // Returns the first match if the list somehow holds the same sId twice.
        return cardList.Find(x => x.sId == _sid);
    }

    /// <summary>
    /// Every copy of one card.
    /// </summary>
    public List<CardInfo> GetRefIDList(int _refId)
    {
        // FindAll gives a new list, so callers may sort or trim it without touching cardList;
        // cards with no cardData are left out.
        return cardList.FindAll(x => x.cardData != null && x.cardData.ID == _refId);
    }

    /// <summary>
    /// True when the card bag is full (the limit bought in the settings); the player is told so.
    /// </summary>
    public bool CheckLimitCard(bool _showTip = true)
    {
        // Full when the count reaches the limit: with a limit of 100, holding 100 cards is full.
        // The message appears only when _showTip is true.
        bool full = cardList.Count >= Singleton<GameSettingMgr>.Instance.limitCardNum;
        if (full && _showTip)
        {
            GameMessage.ShowMessage("CardBagFull");
        }
        return full;
    }

    /// <summary>
    /// The card the player chose when creating the role.
    /// </summary>
    public CardInfo GetInitCard()
    {
        // Null when the initial card's sId is not in cardList.
        return GetPlayerCardInfo(Singleton<PlayerInforMgr>.Instance.playerInfo.initCardSid);
    }

    public void Send_C0337_CardBreak(int _sid, List<int> _cardIDs, List<int> _equipIDs)
    {
        Launch.session.Send(make_C0337_CardBreak.Make(_sid, _cardIDs, _equipIDs));
    }

    /// <summary>
    /// Feeds the cards of _sIdList and _expDust experience dust to the card.
    /// </summary>
    public void Send_CardRankUp(int _sId, List<int> _sIdList, int _expDust)
    {
        c2g.C_CardRankUp.data data = new c2g.C_CardRankUp.data();
        data.sId = _sId;
        data.sIdList.AddRange(_sIdList);
        data.expDust = _expDust;
        // Sent as message (3, 0x11) with the target card, the fed cards and the dust amount.
        Launch.session.Send(LoginMgr.MakePacket(3, 0x11, data));
    }

    /// <summary>
    /// Keeps the result of a re-break.
    /// </summary>
    public void Send_C0339_CardReBreakComplete(int _cardSid, int _bId)
    {
        c2g.C_CardReBreakComplete.data data = new c2g.C_CardReBreakComplete.data();
        data.cardSid = _cardSid;
        data.bId = _bId;
        Launch.session.Send(LoginMgr.MakePacket(3, 0x39, data));
    }

    /// <summary>
    /// Re-breaks a break-through in the way _type names (CardRebreakType).
    /// </summary>
    public void Send_C033a_CardReBreakEx(int _cardSid, int _bId, int _type)
    {
        c2g.C_CardReBreakEx.data data = new c2g.C_CardReBreakEx.data();
        data.cardSid = _cardSid;
        data.bId = _bId;
        data.type = _type;
        Launch.session.Send(LoginMgr.MakePacket(3, 0x3a, data));
    }

    /// <summary>
    /// Awakens the card into its awakened form (3, 0x3b: a guessed number).
    /// </summary>
    public void Send_C033b_CardAwaken(int _sid)
    {
        c2g.C_CardAwaken.data data = new c2g.C_CardAwaken.data();
        data.sId = _sid;
        Launch.session.Send(LoginMgr.MakePacket(3, 0x3b, data));
    }

    /// <summary>
    /// "cards held/card bag size".
    /// </summary>
    public string CardCountView()
    {
        // For example, 42 cards held with a limit of 100 gives "42/100".
        return string.Format("{0}/{1}", cardList.Count, Singleton<GameSettingMgr>.Instance.limitCardNum);
    }

    /// <summary>
    /// A card's portrait clicked anywhere opens the card's access window.
    /// </summary>
    public void PortraitClick(RefCard _card)
    {
        // A null card opens nothing.
        if (_card != null)
        {
            BaseWindowWrapper<CardManualAccessWindow>.instance.OpenTheWindow(_card);
        }
    }
}
