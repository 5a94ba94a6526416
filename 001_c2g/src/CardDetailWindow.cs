using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One of the player's cards in detail, opened on its hero or skill page. The arrows step
/// through the player's cards; a card that has an awakened form is awakened here, and the
/// awakening's show (CardAwakeEffectController) ends on the success window. A skill of the skill
/// page shows in detail when clicked. The break page shows the traits the card's break-throughs
/// gave it, each re-broken in UnderstandWindow, and the next break-through's condition.
/// </summary>
public class CardDetailWindow : BaseWindowWrapper<CardDetailWindow>
{
	/// <summary>
	/// The card on show, and the one shown before it (the state before a change).
	/// </summary>
	public CardInfo currentCard;

	public CardInfo lastCard;

	public CardDetailType detailType;

	private UILabelEx lblName;

	private UILabelEx lblLevel;

	private UIToggle tglHero;

	private UIToggle tglSkill;

	private UIButton btnClose;

	private UIButton btnAwaken;

	/// <summary>
	/// The card as it was when its awakening was asked for.
	/// </summary>
	private CardInfo beforeAwaken;

	private CardAwakeEffectController awakeEffect;

	/// <summary>
	/// The skill page: the active skill first, then the passive ones.
	/// </summary>
	private SkillGroup[] skillGroups = new SkillGroup[5];

	private BreakProGroup[] breakGroups = new BreakProGroup[3];

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		lblName = uiPrefab.GetChildControl<UILabelEx>("Lbl_Name");
		lblLevel = uiPrefab.GetChildControl<UILabelEx>("Lbl_Lv");
		tglHero = uiPrefab.GetChildControl<UIToggle>("Tge_Hero");
		tglSkill = uiPrefab.GetChildControl<UIToggle>("Tge_Skill");
		btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
		btnAwaken = uiPrefab.GetChildControl<UIButton>("Btn_Awaken");
		EventDelegate.Set(btnClose.onClick, DoClose);
		EventDelegate.Set(btnAwaken.onClick, OnClickAwaken);
		EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Left").onClick, () => StepCard(-1));
		EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Right").onClick, () => StepCard(1));
		for (int i = 0; i < skillGroups.Length; i++)
		{
			GameObject slot = uiPrefab.GetChildControl<Transform>(i == 0 ? "Skill/Spt_ActiveSkill" : "Skill/Spt_PassiveSkill_" + i).gameObject;
			skillGroups[i] = new SkillGroup(slot);
			int index = i;
			EventDelegate.Set(slot.GetComponent<UIEventTrigger>().onClick, () => OnClickSkill(index));
		}
		for (int i = 0; i < breakGroups.Length; i++)
		{
			breakGroups[i] = new BreakProGroup();
			breakGroups[i].InitGroup(uiPrefab.GetChildControl<Transform>("Break/BreakPro_" + (i + 1)).gameObject);
		}
	}

	public void OpenWindow(CardInfo _card, CardDetailType _type)
	{
		lastCard = currentCard;
		currentCard = _card;
		detailType = _type;
		if (hasOpen)
		{
			Refresh();
		}
		BaseWindowWrapper<CardDetailWindow>.Open();
	}

	protected override void OnPreOpen()
	{
		base.OnPreOpen();
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 0x3b, OnCardAwaken);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 2, OnCardInfo);
	}

	protected override void OnOpen()
	{
		base.OnOpen();
		Refresh();
	}

	protected override void OnPreClose()
	{
		base.OnPreClose();
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 0x3b, OnCardAwaken);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 2, OnCardInfo);
	}

	private void Refresh()
	{
		lblName.text = (currentCard == null) ? string.Empty : currentCard.cardData.GetName();
		lblLevel.text = (currentCard == null) ? string.Empty : currentCard.level.ToString();
		tglHero.value = detailType == CardDetailType.Hero;
		tglSkill.value = detailType == CardDetailType.Skill;
		btnAwaken.gameObject.SetActive(currentCard != null && !currentCard.cardData.IsAwaken && currentCard.cardData.ConnectionID != 0);
		for (int i = 0; i < skillGroups.Length; i++)
		{
			skillGroups[i].SetGroupValue(GetSkill(i));
		}
		// A slot a trait, then the next break-through's; none past it.
		for (int i = 0; i < breakGroups.Length; i++)
		{
			int made = (currentCard == null) ? 0 : currentCard.breakInfos.Count;
			breakGroups[i].SetActive(currentCard != null && currentCard.breakOrder != 0 && (i < made || (i == made && currentCard.breakOrder != -1)));
			breakGroups[i].SetGroupValue(currentCard, (i < made) ? currentCard.breakInfos[i] : null);
		}
	}

	/// <summary>
	/// The card on show changed on the server (a break-through, a trait kept): shown again.
	/// </summary>
	private void OnCardInfo(CrystalNetClient.NetworkPacket _msg)
	{
		Refresh();
	}

	/// <summary>
	/// The card's active skill (0) or one of its passive skills (1 to 4); null when it has none there.
	/// </summary>
	private RefSkillInfo GetSkill(int _index)
	{
		if (currentCard == null)
		{
			return null;
		}
		if (_index == 0)
		{
			return currentCard.cardData.ActiveSkillID == 0 ? null : RefSkillInfo.GetRefSkillInfo(currentCard.cardData.ActiveSkillID);
		}
		List<int> passives = currentCard.cardData.PassiveSkillID;
		return _index > passives.Count || passives[_index - 1] == 0 ? null : RefSkillInfo.GetRefSkillInfo(passives[_index - 1]);
	}

	/// <summary>
	/// A skill in detail: the active one with its break stages, a passive one at its level.
	/// </summary>
	private void OnClickSkill(int _index)
	{
		RefSkillInfo skill = GetSkill(_index);
		if (_index == 0)
		{
			BaseWindowWrapper<CardSkillWindow>.instance.OpenBreakSkillDetail(skill, currentCard.activeSkillLv);
		}
		else
		{
			int[] levels = { currentCard.data.passiveSkillLv_1, currentCard.data.passiveSkillLv_2, currentCard.data.passiveSkillLv_3, currentCard.data.passiveSkillLv_4 };
			BaseWindowWrapper<CardSkillWindow>.instance.OpenNormalSkillDetail(skill, levels[_index - 1], _index - 1);
		}
	}

	/// <summary>
	/// The player's card before or after the one on show; the list wraps round.
	/// </summary>
	private void StepCard(int _step)
	{
		List<CardInfo> cards = Singleton<CardListMgr>.Instance.cardList;
		if (cards.Count > 0)
		{
			OpenWindow(cards[(cards.IndexOf(currentCard) + _step + cards.Count) % cards.Count], detailType);
		}
	}

	private void OnClickAwaken()
	{
		beforeAwaken = new CardInfo();
		beforeAwaken.SetData(currentCard.data);
		Singleton<CardListMgr>.Instance.Send_C033b_CardAwaken(currentCard.sId);
	}

	/// <summary>
	/// The awakened card came before the reply; the show runs from the card as it was to the card
	/// as it is now.
	/// </summary>
	private void OnCardAwaken(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_CardAwaken.data data = _msg.GetPacketData<c2g.S_CardAwaken.data>();
		if (data.result != core.ProtoEnum.CardAwakenResult.CARD_AWAKEN_SUCCESS)
		{
			GameMessage.ShowMessage(data.result.ToString());
			return;
		}
		currentCard = Singleton<CardListMgr>.Instance.GetPlayerCardInfo((int)data.sId);
		lastCard = beforeAwaken;
		Refresh();
		bool first = awakeEffect == null;
		if (first)
		{
			// The first show starts with the behaviour's Start.
			awakeEffect = uiWindow.gameObject.AddComponent<CardAwakeEffectController>();
		}
		awakeEffect.beforeAwakeCardData = lastCard.cardData;
		awakeEffect.afterAwakeCardData = currentCard.cardData;
		if (!first)
		{
			awakeEffect.stateMachine.Start();
		}
	}
}
