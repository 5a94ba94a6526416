using UnityEngine;

/// <summary>
/// A card's tip over the screen that shows it (the ladder arena's free cards): its name, level and
/// power in the team it is shown for.
/// </summary>
public class CardTipsWindow : BaseWindowWrapper<CardTipsWindow>
{
	public CardInfo card;

	public TeamType teamType;

	private UILabelEx lblName;

	private UILabelEx lblLevel;

	private UILabelEx lblPower;

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		lblName = uiPrefab.GetChildControl<UILabelEx>("Lbl_Name");
		lblLevel = uiPrefab.GetChildControl<UILabelEx>("Lbl_Lv");
		lblPower = uiPrefab.GetChildControl<UILabelEx>("Lbl_Power");
		EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, DoClose);
	}

	public void OpenCardTips(CardInfo _card, TeamType _type)
	{
		card = _card;
		teamType = _type;
		BaseWindowWrapper<CardTipsWindow>.Open();
	}

	protected override void OnOpen()
	{
		base.OnOpen();
		lblName.text = card.cardData.GetName();
		lblLevel.text = card.level.ToString();
		lblPower.text = card.GetCardPower(teamType).ToString();
	}
}
