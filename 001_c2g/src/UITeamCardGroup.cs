using UnityEngine;

/// <summary>
/// A card in a team slot or a team's card list: the card slot plus its power in the team type
/// it is shown for.
/// </summary>
public class UITeamCardGroup : UIBaseCardGroup
{
    public TeamType teamType;
    public UILabelEx powerLabel;
    public UISprite specialSignSprite;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        powerLabel = _parent.GetChildControl<UILabelEx>("Lbl_Power");
        specialSignSprite = _parent.GetChildControl<UISprite>("Spt_SpecialSign");
    }

    /// <summary>
    /// Shows a mark of that sprite name over the card (e.g. a dead hero); an empty name hides it.
    /// </summary>
    public void SetSpecialSignSprite(string _sprite)
    {
        specialSignSprite.gameObject.SetActive(!string.IsNullOrEmpty(_sprite));
        RefIcon.SetSprite(specialSignSprite, _sprite);
    }

    /// <summary>
    /// Plays the restraint effect on the card when its element counters the enemy's: wind over
    /// earth over water over fire over wind, a super element as its plain one.
    /// </summary>
    public void PlayAllelopathyEffect(ElementType _enemy, BaseWindow _window)
    {
        if (card == null || _enemy == ElementType.None || card.cardData.ElementID == ElementType.None)
        {
            return;
        }
        int mine = ((int)card.cardData.ElementID - 1) % 4;
        int enemy = ((int)_enemy - 1) % 4;
        if ((mine + 1) % 4 == enemy)
        {
            UINormalEffect.BeginEffect(_window, "UI_Allelopathy", parent);
        }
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
