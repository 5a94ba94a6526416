using UnityEngine;

/// <summary>
/// A card in the team screen's card list: the team card plus its fate toggle (lit when placing
/// it would open a fate) and a special sign (e.g. banned in the cost arena).
/// </summary>
public class UIChangeTeamGroup : UITeamCardGroup
{
    public UIToggle toggleFate;
    public UISprite specialSign;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        toggleFate = _parent.GetChildControl<UIToggle>("Tge_Fate");
        specialSign = _parent.GetChildControl<UISprite>("Spt_Special");
    }

    /// <summary>
    /// Shows the sign of that sprite name; an empty name hides it.
    /// </summary>
    public void SetSpecialSignSprite(string _sprite)
    {
        specialSign.gameObject.SetActive(!string.IsNullOrEmpty(_sprite));
        if (!string.IsNullOrEmpty(_sprite))
        {
            RefIcon.SetSprite(specialSign, _sprite);
        }
    }
}
