/*
 * Provides a window for editing the ladder arena's teams, one team shown at a time, with up to
 * four battle slots and three reserve slots. Clicking a card in the scrolling list adds it to the
 * first free slot of the shown team, or removes it from whichever team holds it. Each slot change
 * writes the card into the team's records before it updates the slot view, fate lights and list
 * shading. Closing checks every team for a leader, and for changes, before it saves, discards or
 * simply returns.
 */
using System;
using UnityEngine;

public class TeamArenaTeamWindow : BaseWindowWrapper<TeamArenaTeamWindow>
{
	/// <summary>
	/// Battle-side arrays hold four entries and reserve-side arrays three; the loops below
	/// hard-code these sizes, so the unlocked slot counts must not exceed them.
	/// </summary>
	private Transform[] battlePosition = new Transform[4];

	private UITeamCardGroup[] battleListView = new UITeamCardGroup[4];

	private UIFateLightGroup[] battleFateList = new UIFateLightGroup[4];

	private Transform[] reservePosition = new Transform[3];

	/// <summary>
	/// A null entry means the slot has no pooled card view, and AddCardToTeam uses that to find a
	/// free slot.
	/// </summary>
	private UITeamCardGroup[] reserveListView = new UITeamCardGroup[3];

	private UILabelEx[] buffListView = new UILabelEx[3];

	private UIFateLightGroup[] reserveFateList = new UIFateLightGroup[3];

	private UIButton btnClose;

	private UIButton btnLeft;

	private UIButton btnRight;

	private UIButton saveTeam;

	private UILabelEx lblIndex;

	private UILabelEx lblExplain;

	private WrapCardListViewer<UILadderCardGroup> cardListView = new WrapCardListViewer<UILadderCardGroup>();

	private CardTeamData teamData;

	/// <summary>
	/// Index into ladderTeamList of the team being shown; the left and right buttons are hidden at
	/// either end, so it stays in range.
	/// </summary>
	private int teamIndex;

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();

		// Only battle slots get a fate group bound to a prefab object here; the reserve fate
		// groups are created without InitGroup.
		for (int i = 0; i < 4; i++)
		{
			battleFateList[i] = new UIFateLightGroup();

			string path = string.Format("Prafab_Temp1/Container_Team/FateGroup{0}", i + 1);
			battleFateList[i].InitGroup(uiPrefab.GetChildControl<Transform>(path).gameObject);

			path = string.Format("Prafab_Temp1/Container_Team/Spt_TeamMember{0}", i + 1);
			battlePosition[i] = uiPrefab.GetChildControl<Transform>(path);
		}

		for (int i = 0; i < 3; i++)
		{
			reserveFateList[i] = new UIFateLightGroup();

			string path = string.Format("Prafab_Temp1/Container_Friend/Lbl_Buff{0}", i + 1);
			buffListView[i] = uiPrefab.GetChildControl<UILabelEx>(path);

			path = string.Format("Prafab_Temp1/Container_Friend/Spt_ReserveMember{0}", i + 1);
			reservePosition[i] = uiPrefab.GetChildControl<Transform>(path);
		}

		btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
		// Set replaces any handlers already on the close button, while the others use Add and
		// append.
		EventDelegate.Set(btnClose.onClick, delegate() { CloseHandle(); });

		btnLeft = uiPrefab.GetChildControl<UIButton>("Btn_Left");
		EventDelegate.Add(btnLeft.onClick, ChangeLeft);

		btnRight = uiPrefab.GetChildControl<UIButton>("Btn_Right");
		EventDelegate.Add(btnRight.onClick, ChangeRight);

		saveTeam = uiPrefab.GetChildControl<UIButton>("Btn_EnterFight");
		EventDelegate.Add(saveTeam.onClick, delegate() { CloseHandle(false); });

		lblIndex = uiPrefab.GetChildControl<UILabelEx>("Spt_Point/Lbl_T");
		lblExplain = uiPrefab.GetChildControl<UILabelEx>("Lbl_Explain");

		cardListView.Init(uiPrefab.GetChildControl<UIPanel>("UISv_CardList/Panel"));
		subUIPanels.Add(cardListView.cardListPanel);
		cardListView.viewCardType = OwnCardType.LadderCards;
		cardListView.ItemClickEvent = AddCardToTeam;
		cardListView.ItemWrapEnterEvent = EnterListView;
		cardListView.ItemWrapOutEvent = OutListView;
		cardListView.Sort = CompareCard;
		cardListView.Predicate = PredicateCard;
	}

	protected override void OnPreOpen()
	{
		base.OnPreOpen();
	}

	protected override void OnOpen()
	{
		base.OnOpen();

		// Each opening starts again at the first team.
		teamIndex = 0;
		RefreshTeamListView();
	}

	protected override void OnPreClose()
	{
		base.OnPreClose();
	}

	protected override void OnClose()
	{
		base.OnClose();
	}

	/// <summary>
	/// _warning chooses between asking the player to confirm the save and saving at once, as the
	/// fight button does.
	/// </summary>
	private void CloseHandle(bool _warning = true)
	{
		bool isTeamChanged = false;
		for (int i = 0; i < PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList.Length; i++)
		{
			if (PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[i].CheckTeamChanged())
			{
				isTeamChanged = true;
				break;
			}
		}
		
		// Teams 0 to 2 must each have a card in battle slot 0. This check comes before the change
		// check, so even an unchanged team list cannot be closed without three leaders.
		if (PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[0].recordBattle[0] == null
		   || PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[1].recordBattle[0] == null
		   || PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[2].recordBattle[0] == null)
		{
			GameMessage.ShowSystemNotice(GameMessage.GetLang("MustHave3TeamLeader"), MessageWindowType.SystemPrompt);
			return;
		}

		if (isTeamChanged == false)
		{
			OnReturn();
		}
		else
		{
			for (int i = 0; i < PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList.Length; i++)
			{
				CardTeamData ladderTeam = PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[i];
				// Any team holding a cost card blocks the save and leaves the window open.
				if (ladderTeam.CheckIsExistCostCard())
				{
					GameMessage.ShowSystemNotice(GameMessage.GetLang("CostTeamLimit"), MessageWindowType.FlyUp);
					return;
				}
			}

			if (_warning)
			{
				BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("IsSaveTeamChangeInfo"), ConfirmTeamMembers, CancelTeamMembers, false);
			}
			else
			{
				ConfirmTeamMembers();
			}
		}
	}

	protected virtual void ConfirmTeamMembers()
	{
		// The save is sent first and the arena info is queried afterwards, so the fresh info
		// should reflect the saved teams.
		PluginSingleton<LadderArenaMgr>.Instance.Send_SaveLadderTeamList();
		PluginSingleton<LadderArenaMgr>.Instance.Send_QueryLadderArenaInfo();
		OnReturn();
	}

	protected virtual void CancelTeamMembers()
	{
		// Discarding resets the records of every team, not only the one shown.
		for (int i = 0; i < PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList.Length; i++)
		{
			PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[i].ResetTeamRecord();
		}
		OnReturn();
	}

	private void ChangeLeft() { teamIndex--; RefreshTeamListView(); }

	private void ChangeRight() { teamIndex++; RefreshTeamListView(); }

	private void RefreshTeamListView()
	{
		// The tip text is filled with the same level limit that PredicateCard applies to the list.
		lblExplain.text = GameMessage.GetLang("$Win_TDTeam_Tip", PluginSingleton<GeneralDefine>.Instance.LadderArenaLimitLevel);

		teamData = PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[teamIndex];
		lblIndex.text = GameMessage.GetLang("LadderTeam") + (teamIndex+1);
		
		int battleNumber = Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber();
		// Slots up to the player's unlocked count show the record. Because SetBattleView also
		// writes the record, slots past that count are set to null in the team data.
		for (int i = 0; i != battleNumber; i++)
		{
			var card = teamData.recordBattle[i];
			SetBattleView(i, card);
		}
		for (int i = battleNumber; i < 4; i++)
		{
			SetBattleView(i, null);
		}

		int reserveNumber = Singleton<PlayerInforMgr>.Instance.GetTotalLittleFriend();
		for (int i = 0; i != reserveNumber; i++)
		{
			var card = teamData.recordReserve[i];
			SetReserveView(i, card);
		}
		for (int i = reserveNumber; i < 3; i++)
		{
			SetReserveView(i, null);
		}

		// The list is refreshed after the slots so that its shading matches the newly shown team.
		cardListView.RefreshListView();

		btnLeft.gameObject.SetActive(teamIndex > 0);
		btnRight.gameObject.SetActive(teamIndex < PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList.Length - 1);
	}

	/// <summary>
	/// _group is the list entry that was clicked, if any; it receives the selected mark and is
	/// passed to the fate refresh.
	/// </summary>
	private void SetBattleView(int _index, CardInfo _card, UILadderCardGroup _group = null)
	{
		// The record is written before the fate refresh because FreshFateView reads teamData.
		teamData.recordBattle[_index] = _card;
		FreshFateView(_group);

		var cardGroup = battleListView[_index];
		if (_card != null)
		{
			// A pooled card view is taken only when the slot is empty; an occupied slot reuses its
			// view and just gets the new value.
			if (cardGroup == null)
			{
				cardGroup = new UITeamCardGroup();
				cardGroup.InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(battlePosition[_index].gameObject, true));
			}
			if (_group != null)
			{
				_group.SetCheckSprite("SelectIcon");
			}
            cardGroup.SetCardGroupValue(_card);
            cardGroup.SetTeamType(teamData.type);
			// Clicking a card in the slot clears that slot again through this same method.
			cardGroup.SetOnClickCall(()=> SetBattleView(_index, null), false);
		}
		else if (cardGroup != null)
		{
			// On clearing, the list entry loses its mark and the pooled view goes back to the
			// pool, so the slot reads as free.
			cardListView.SetCheckSprite(cardGroup.card, string.Empty);
			Singleton<CardPoolManager>.Instance.Recycle(cardGroup.parent);
			cardGroup.SetCardGroupValue(null);
			cardGroup = null;
		}
		battleListView[_index] = cardGroup;
		CheckTeamMembers();
	}

	private void SetReserveView(int _index, CardInfo _card, UILadderCardGroup _group = null)
	{
		teamData.recordReserve[_index] = _card;
		FreshFateView(_group);

		// The buff labels are recomputed on every reserve change because the totals come from the
		// whole reserve.
		buffListView[0].text = GameMessage.GetLang("Life") + " " + teamData.AdditionHP().ToString("F0");
		buffListView[1].text = GameMessage.GetLang("Attack1") + " " + teamData.AdditionATK().ToString("F0");
		buffListView[2].text = GameMessage.GetLang("Defend") + " " + teamData.AdditionDEF().ToString("F0");

		var cardGroup = reserveListView[_index];
		if (_card != null)
		{
			if (cardGroup == null)
			{
				cardGroup = new UITeamCardGroup();
				cardGroup.InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(reservePosition[_index].gameObject, true));
			}
			if (_group != null)
			{
				_group.SetCheckSprite("SelectIcon");
			}
            cardGroup.SetCardGroupValue(_card);
            cardGroup.SetTeamType(teamData.type);
			cardGroup.SetOnClickCall(() => SetReserveView(_index, null), false);
		}
		else if (cardGroup != null)
		{
			cardListView.SetCheckSprite(cardGroup.card, string.Empty);
			Singleton<CardPoolManager>.Instance.Recycle(cardGroup.parent);
			cardGroup.SetCardGroupValue(null);
			cardGroup = null;
		}
		reserveListView[_index] = cardGroup;
		CheckTeamMembers();
	}

	/// <summary>
	/// Every fate group is redrawn from the current records; _addCard is passed to each one.
	/// </summary>
	private void FreshFateView(UILadderCardGroup _addCard)
	{
		for (int i = 0; i != 4; i++)
		{
			CardInfo card = teamData.recordBattle[i];
			battleFateList[i].SetCardGroupValue(card, _addCard, teamData);
		}
		for (int i = 0; i != 3; i++)
		{
			CardInfo card = teamData.recordReserve[i];
			reserveFateList[i].SetCardGroupValue(card, _addCard, teamData);
		}
	}

	private void CheckTeamMembers()
	{
		// Only the entries between the grid's first and last item indices are reshaded; entries
		// scrolled in later are handled by EnterListView.
		for (int i = cardListView.wrapGrid.FirstItemIndex; i < cardListView.wrapGrid.LastItemIndex; i++)
		{
			var cardGroup = cardListView.wrapCardList[i];
			// Grey marks a card that CheckSameMembers reports for this team.
			cardGroup.portraitSprite.color = teamData.CheckSameMembers(cardGroup.card) ? Color.gray : Color.white;
			cardGroup.toggleFate.value = teamData.CheckWillOpenFate(cardGroup.card);
		}
	}

	/// <summary>
	/// A click toggles the card. If any team already holds it by sId, it is removed and nothing is
	/// added.
	/// </summary>
	private void AddCardToTeam(UILadderCardGroup _cardGroup, CardInfo _card, int _index)
	{
		// 检查卡牌是否在其他队伍
		for (int team = 0; team < PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList.Length; team++)
		{
			var ladderTeam = PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[team];
			for (int battle = 0; battle != Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber(); battle++)
			{
				if (ladderTeam.recordBattle[battle] != null && ladderTeam.recordBattle[battle].sId == _card.sId)
				{
					// In the shown team the slot view must be recycled as well. In another team
					// only the record is cleared, since that team has no views on screen.
					if (teamIndex == team)
					{
						SetBattleView(battle, null);
					}
					else
					{
						ladderTeam.recordBattle[battle] = null;
						_cardGroup.SetCheckSprite(string.Empty);
						CheckTeamMembers();
					}
					return;
				}
			}
			for (int reserve = 0, reserveNumber = Singleton<PlayerInforMgr>.Instance.GetTotalLittleFriend(); reserve != reserveNumber; reserve++)
			{
				if (ladderTeam.recordReserve[reserve] != null && ladderTeam.recordReserve[reserve].sId == _card.sId)
				{
					if (teamIndex == team)
					{
						SetReserveView(reserve, null);
					}
					else
					{
						ladderTeam.recordReserve[reserve] = null;
						_cardGroup.SetCheckSprite(string.Empty);
						CheckTeamMembers();
					}
					return;
				}
			}
		}

		// A different copy with the same card data ID in this team is refused.
		if (teamData.IsExistTeamByRefID(_card.cardData.ID))
		{ 
			GameMessage.ShowMessage("WaringSameCard");
			return;
		}
		// 尝试添加给战树
		for (int i = 0; i != Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber(); i++)
		{
			if (battleListView[i] == null)
			{
				SetBattleView(i, _card, _cardGroup);
				return;
			}
		}
		// 尝试添加给替补
		for (int i = 0, iMax = Singleton<PlayerInforMgr>.Instance.GetTotalLittleFriend(); i != iMax; i++)
		{
			if (reserveListView[i] == null)
			{
				SetReserveView(i, _card, _cardGroup);
				return;
			}
		}
		// 添加失败进行晃动提示
		for (int i = 0; i != Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber(); i++)
		{
			var go = battlePosition[i].gameObject;
			iTween.ShakePosition(go, iTween.Hash("amount", new Vector3(0.02f, 0.025f, 0), "time", 0.5f));
		}
		for (int i = 0, iMax = Singleton<PlayerInforMgr>.Instance.GetTotalLittleFriend(); i != iMax; i++)
		{
			var go = reservePosition[i].gameObject;
			iTween.ShakePosition(go, iTween.Hash("amount", new Vector3(0.02f, 0.025f, 0), "time", 0.5f));
		}
	}

	private void OutListView(UILadderCardGroup _group, CardInfo _card, int _index)
	{
    }
	/// <summary>
	/// Runs when a list entry scrolls into view and applies the same shading as CheckTeamMembers.
	/// </summary>
	private void EnterListView(UILadderCardGroup _group, CardInfo _card, int _index)
	{
		_group.portraitSprite.color = teamData.CheckSameMembers(_card) ? Color.gray : Color.white;
		_group.toggleFate.value = teamData.CheckWillOpenFate(_card);
	}

	private int CompareCard(CardInfo x, CardInfo y)
	{
		// Free cards come before all others and are ordered among themselves by card data ID.
		if (x is FreeCardInfo && y is FreeCardInfo)
		{
			return x.cardData.ID.CompareTo(y.cardData.ID);
		}

		if (x is FreeCardInfo) return -1;
		if (y is FreeCardInfo) return 1;
        
		// Each value is subtracted from int.MaxValue, so higher values give smaller strings and
		// sort earlier. For example, quality 5 gives 2147483642 and quality 3 gives 2147483644, so
		// the quality 5 card is listed first. Ties fall through to star level, level and ID in
		// that order.
		string primary = (int.MaxValue - x.quality).ToString("D2")
                       + (int.MaxValue - x.starLevel).ToString("D2")
                       + (int.MaxValue - x.level).ToString("D4")
                       + (int.MaxValue - x.cardData.ID).ToString("D8");
        
		string secondary = (int.MaxValue - y.quality).ToString("D2")
                         + (int.MaxValue - y.starLevel).ToString("D2")
                         + (int.MaxValue - y.level).ToString("D4")
                         + (int.MaxValue - y.cardData.ID).ToString("D8");
		
		return primary.CompareTo(secondary);
	}

	private bool PredicateCard(CardInfo obj)
	{
		// Only cards below the arena's level limit appear in the list, so a card at or above the
		// limit cannot be picked.
		return obj.level < PluginSingleton<GeneralDefine>.Instance.LadderArenaLimitLevel;
	}
}
