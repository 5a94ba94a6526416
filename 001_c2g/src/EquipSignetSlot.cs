/*
 * Shows one signet slot. InitGroup finds the icon, quality frame and toggle and adds the event
 * trigger. SetGroup shows the signet's icon or empties the slot, and OnSelected moves the toggle.
 */
using UnityEngine;

/// <summary>
/// The signet's place among a card's equipment slots: the icon of the signet in use, or empty.
/// </summary>
public class EquipSignetSlot : UIGroup
{
    public int cellIndex;
    public UIToggle toggle;
    public UISprite sptIcon;
    public UISprite sptQuality;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        groupButton = _parent.AddMissingComponent<UIEventTrigger>();
        toggle = _parent.GetComponent<UIToggle>();
        sptIcon = _parent.GetChildControl<UISprite>("Spt_Icon");
        sptQuality = _parent.GetChildControl<UISprite>("Spt_Quality");
    }

    public void SetGroup(CardSignetInfo _signet)
    {
        // A null info and a useSignetRefId of 0 both leave the slot empty. Otherwise the ref is
        // looked up, and if that lookup gives null the slot stays empty too.
        RefSignet signet = _signet == null || _signet.useSignetRefId == 0 ? null : RefSignet.GetRef(_signet.useSignetRefId);
        sptIcon.gameObject.SetActive(signet != null);
        sptQuality.gameObject.SetActive(signet != null);
        if (signet != null)
        {
            RefIcon.SetSprite(sptIcon, signet.Icon);
            RefIcon.SetSprite(sptQuality, PluginSingleton<GeneralDefine>.Instance.GetSignetQualityIcon((int)signet.Quality));
        }
    }

    public void OnSelected(bool _selected)
    {
        if (toggle != null)
        {
            toggle.value = _selected;
        }
    }
}
