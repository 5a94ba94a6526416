/*
 * Shows a team card with its name, taken from the card data, in a label bound by InitGroup.
 */
using UnityEngine;

public class UITDTeamGroup : UITeamCardGroup
{
	public UILabelEx cardName;

	public override void InitGroup(GameObject _parent)
	{
		base.InitGroup(_parent);
		cardName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
	}

	public override void SetCardGroupValue(CardInfo _card)
	{
		base.SetCardGroupValue(_card);
		// A null card leaves the previous name shown.
		if (_card == null)
		{
			return;
		}
		cardName.text = _card.cardData.GetName();
	}
}
