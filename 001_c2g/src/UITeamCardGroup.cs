using UnityEngine;

/// <summary>
/// A card in a team slot or a team's card list: the card slot plus its power in the team type
/// it is shown for.
/// </summary>
public class UITeamCardGroup : UIBaseCardGroup
{
    public TeamType teamType;
    public UILabelEx powerLabel;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        powerLabel = _parent.GetChildControl<UILabelEx>("Lbl_Power");
    }

    public override void SetCardGroupValue(CardInfo _card)
    {
        base.SetCardGroupValue(_card);
        RefreshPower();
    }

    public void SetTeamType(TeamType _type)
    {
        teamType = _type;
        RefreshPower();
    }

    void RefreshPower()
    {
        if (powerLabel != null)
        {
            powerLabel.text = card == null ? string.Empty : card.GetCardPower(teamType).ToString();
        }
    }
}
