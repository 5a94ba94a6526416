using UnityEngine;

/// <summary>
/// One card of a team shown in the city: its name and level; empty slots are hidden.
/// </summary>
public class ViewAvatarGroup : UIGroup
{
	public CardInfo cardInfo;

	public int depth;

	private UILabelEx lblName;

	private UILabelEx lblLevel;

	public override void InitGroup(GameObject _parent)
	{
		base.InitGroup(_parent);
		lblName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
		lblLevel = _parent.GetChildControl<UILabelEx>("Lbl_Lv");
	}

	public void SetCardGroupValue(CardInfo _card, int _depth)
	{
		cardInfo = _card;
		depth = _depth;
		sid = (_card == null) ? 0 : _card.sId;
		lblName.gameObject.SetActive(_card != null);
		lblLevel.gameObject.SetActive(_card != null);
		if (_card != null)
		{
			lblName.text = _card.cardData.GetName();
			lblLevel.text = _card.level.ToString();
		}
	}
}
