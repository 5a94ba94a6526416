/*
 * Fills a team card slot for a mercenary: base fields first, then the owner's name and, for
 * mercenary cards, the hire price.
 */
using UnityEngine;

public class UIMercenaryCardGroup : UITeamCardGroup
{
	private UILabelEx playerName;

	private UILabelEx mercenaryGold;

	public override void InitGroup(GameObject _parent)
	{
		base.InitGroup(_parent);
		playerName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
		mercenaryGold = _parent.GetChildControl<UILabelEx>("Lbl_Cost");
	}

	public override void SetCardGroupValue(CardInfo _card)
	{
		base.SetCardGroupValue(_card);
		if (_card == null)
		{
			return;
		}
		playerName.text = _card.playerName;
		// Other card types keep whatever price text the label held before.
		if (_card is MercenaryCard && mercenaryGold != null)
		{
			mercenaryGold.text = ((MercenaryCard)_card).price.ToString();
		}
		SetCheckSprite(string.Empty);
	}
}
