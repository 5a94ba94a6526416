/*
 * One recycling slot built on UIGroup. InitGroup finds the child sprites and labels and adds a
 * click trigger as the group button. SetGroupValue resets the slot through Clear and then fills it
 * from the item data, and SetSelectedFlag toggles only the selection mark. For a guardian, the
 * slot also looks the guardian up in GuardianMgr to show whether it fights or guards a card.
 * InitGroup must run before the other methods, which use the controls it finds.
 */
using UnityEngine;

/// <summary>
/// A slot of the recycling lists: the item's icon and quality frame, its count and a selected
/// mark; a guardian that fights or protects a card is masked and marked so. A null item empties it.
/// </summary>
public class RecyleItemBase : UIGroup
{
    public RecyleItemData recyleItem;
    public UISprite sptIcon;
    public UISprite sptQuality;
    public UILabelEx lblItemNum;
    public UILabelEx lblProgress;
    public UISprite sptSelected;
    public UISprite sptBlackMask;
    public UISprite sptInBattle;
    public UISprite sptInProtect;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        groupButton = _parent.AddMissingComponent<UIEventTrigger>();
        sptIcon = _parent.GetChildControl<UISprite>("Spt_Icon");
        sptQuality = _parent.GetChildControl<UISprite>("Spt_Quality");
        lblItemNum = _parent.GetChildControl<UILabelEx>("Lbl_Num");
        lblProgress = _parent.GetChildControl<UILabelEx>("Lbl_Progress");
        sptSelected = _parent.GetChildControl<UISprite>("Spt_Selected");
        sptBlackMask = _parent.GetChildControl<UISprite>("Spt_BlackMask");
        sptInBattle = _parent.GetChildControl<UISprite>("Spt_InBattle");
        sptInProtect = _parent.GetChildControl<UISprite>("Spt_InProtect");
    }

    public virtual void SetGroupValue(RecyleItemData _recyleItem)
    {
        // Clearing first means a slot reused for another item never keeps the old item's marks,
        // and a null item leaves it empty with sid 0.
        Clear();
        recyleItem = _recyleItem;
        if (_recyleItem == null)
        {
            return;
        }
        sid = (int)_recyleItem.sid;
        sptIcon.gameObject.SetActive(true);
        RefIcon.SetSprite(sptIcon, RefUniformItem.GetItemIconID(_recyleItem.item.ItemType, _recyleItem.item.ItemID));
        RefIcon.SetSprite(sptQuality, PluginSingleton<GeneralDefine>.Instance.GetQualityIcon(_recyleItem.item.quality));
        if (_recyleItem.itemType == Recyle_ItemType.Guardian)
        {
            long guardianSid = _recyleItem.sid;
            // Linear search by sid; a guardian that is not found leaves all three marks off.
            GuardianInfo guardian = PluginSingleton<GuardianMgr>.Instance.guardianList.Find(g => g.data.sid == guardianSid);
            bool inBattle = guardian != null && guardian.data.status != 0;
            // Fighting takes precedence: a nonzero status shows only the battle mark, even when a
            // card is held. Example: status 1 and cardId 5 give inBattle true and inProtect false,
            // so the mask and the battle mark show.
            bool inProtect = guardian != null && !inBattle && guardian.data.cardId != 0;
            sptInBattle.gameObject.SetActive(inBattle);
            sptInProtect.gameObject.SetActive(inProtect);
            sptBlackMask.gameObject.SetActive(inBattle || inProtect);
        }
    }

    public void SetSelectedFlag(bool _selected)
    {
        sptSelected.gameObject.SetActive(_selected);
    }

    public virtual void Clear()
    {
        recyleItem = null;
        sid = 0;
        sptIcon.gameObject.SetActive(false);
        // An empty slot shows the quality-1 frame rather than no frame.
        RefIcon.SetSprite(sptQuality, PluginSingleton<GeneralDefine>.Instance.GetQualityIcon(1));
        lblItemNum.text = string.Empty;
        lblProgress.text = string.Empty;
        lblProgress.SetActive(false);
        sptSelected.gameObject.SetActive(false);
        sptBlackMask.gameObject.SetActive(false);
        sptInBattle.gameObject.SetActive(false);
        sptInProtect.gameObject.SetActive(false);
    }
}
