using UnityEngine;

/// <summary>
/// One of the player's cards in detail, opened on its hero or skill page.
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

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		lblName = uiPrefab.GetChildControl<UILabelEx>("Lbl_Name");
		lblLevel = uiPrefab.GetChildControl<UILabelEx>("Lbl_Lv");
		tglHero = uiPrefab.GetChildControl<UIToggle>("Tge_Hero");
		tglSkill = uiPrefab.GetChildControl<UIToggle>("Tge_Skill");
		btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
		EventDelegate.Set(btnClose.onClick, DoClose);
	}

	public void OpenWindow(CardInfo _card, CardDetailType _type)
	{
		lastCard = currentCard;
		currentCard = _card;
		detailType = _type;
		BaseWindowWrapper<CardDetailWindow>.Open();
	}

	protected override void OnOpen()
	{
		base.OnOpen();
		lblName.text = (currentCard == null) ? string.Empty : currentCard.cardData.GetName();
		lblLevel.text = (currentCard == null) ? string.Empty : currentCard.level.ToString();
		tglHero.value = detailType == CardDetailType.Hero;
		tglSkill.value = detailType == CardDetailType.Skill;
	}
}
