/*
 * Binds one guardian list entry to a cloned row prefab that holds a card view and a chip view.
 * InitGroup looks up the row's sub-widgets and hooks their clicks. SetGroupValue then shows one of
 * the two views and renames the row so that the window's alphabetically sorted grid orders it. A
 * click moves the window's shared selection marker onto this row and passes the stored
 * GuardianInfo to GuardianWindow. InitGroup must run before SetGroupValue or any click.
 */
using UnityEngine;
using c2g;
using core.ProtoEnum;

public class GuardianGroup : UIGroup
{
    UILabel lblLv;

    UILabel lblChipCount;


    public UISprite sptCardIcon;

    UISprite sptCardQuality;


    UISprite sptChipIcon;

    UISprite sptChipQuality;



    GameObject card;


    GameObject chip;

    UIEventTrigger cardClickEvent;

    UIEventTrigger chipClickEvent;

    GuardianInfo giData;

    GameObject sptSign;

    GameObject sptChipSign;

    GameObject sptProtect;


    public override void InitGroup(GameObject _parent)
    {
        parent = _parent;
        lblLv = _parent.GetChildControl<UILabel>("Prefab_OwnCard/Lbl_Lv");

        sptCardIcon = _parent.GetChildControl<UISprite>("Prefab_OwnCard/Spt_Portrait");
        sptCardQuality = _parent.GetChildControl<UISprite>("Prefab_OwnCard/Spt_Quality");

        card = _parent.GetChildControl<Transform>("Prefab_OwnCard").gameObject;

        lblChipCount = _parent.GetChildControl<UILabel>("Prefab_OwnCardChip/Lbl_Lv");

        sptChipIcon = _parent.GetChildControl<UISprite>("Prefab_OwnCardChip/Spt_Portrait");
        sptChipQuality = _parent.GetChildControl<UISprite>("Prefab_OwnCardChip/Spt_Quality");

        chip = _parent.GetChildControl<Transform>("Prefab_OwnCardChip").gameObject;
        sptSign = _parent.GetChildControl<Transform>("Prefab_OwnCard/Spt_Sign").gameObject;

        sptChipSign = _parent.GetChildControl<Transform>("Prefab_OwnCardChip/Spt_Sign").gameObject;
        sptProtect = _parent.GetChildControl<Transform>("Prefab_OwnCard/Spt_Protect").gameObject;

        // The click triggers are added to the row at runtime rather than looked up.
        // EventDelegate.Set replaces any earlier onClick delegates, so each trigger has a single
        // handler.
        cardClickEvent = card.AddComponent<UIEventTrigger>();

        chipClickEvent = chip.AddComponent<UIEventTrigger>();

        EventDelegate.Set(cardClickEvent.onClick, OnCardClick);
        EventDelegate.Set(chipClickEvent.onClick, OnChipClick);
    }

    public void SetGroupValue(GuardianInfo _data)
    {
        giData = _data;
        // A non-null data means the player owns this guardian, so the card half is shown.
        // Otherwise the entry stands only for collected chips.
        if (_data.data != null)
        {
            card.SetActive(true);
            chip.SetActive(false);

            RefIcon.SetSprite(sptCardQuality, PluginSingleton<GeneralDefine>.Instance.GetQualityIcon((int)_data.guardian.Rating));
            RefIcon.SetSprite(sptCardIcon, _data.guardian.icon);
            lblLv.text = _data.guardianLevel.GetName();

            sptSign.SetActive(_data.data.status == 1);
            
            sptProtect.SetActive(_data.data.cardId != 0);
			// The row name sets the grid's alphabetic order: "a" when status is 1, "b" when a
			// cardId is set, otherwise "c", then 100 minus level. For two-digit results a higher
			// level sorts first; for example level 20 without a card gives "c80", ahead of level
			// 5's "c95".
			parent.name = _data.data.cardId == 0 ? "c" + (100 - _data.data.level) : "b" + (100 - _data.data.level);
            if (_data.data.status == 1) 	
                parent.name = "a" + (100 - _data.data.level);
        }
        else
        {
            card.SetActive(false);
            chip.SetActive(true);

            lblChipCount.text = PluginSingleton<GuardianMgr>.Instance.GetGuardianChip(_data.guardian.ID).count.ToString();

            RefIcon.SetSprite(sptChipQuality, PluginSingleton<GeneralDefine>.Instance.GetChipQualityIcon((int)_data.guardian.Rating));
            RefIcon.SetSprite(sptChipIcon, _data.guardian.icon);

            // Chips count as enough once the owned count reaches the guardian's Fragment value.
            // For example, 30 of 30 shows the sign and names the row "a" plus 100 minus Rating, so
            // it sorts ahead of every "b" chip row.
            bool chipEnough = PluginSingleton<GuardianMgr>.Instance.GetGuardianChip(_data.guardian.ID).count >= _data.guardian.Fragment;
            sptChipSign.SetActive(chipEnough);
            parent.name = !chipEnough ? "b" + (100 - (int)_data.guardian.Rating) : "a" + (100 - (int)_data.guardian.Rating);
        }
    }

    void OnCardClick()
    {
        OnSetSelectObjPosition();
        // curGuardianInfo is assigned before the three proxies refresh, so it already holds this
        // entry when they run.
        PluginSingleton<GuardianMgr>.Instance.curGuardianInfo = giData;
        GuardianWindow.instance.domesticationProxy.OnSetValue();
        GuardianWindow.instance.growUpProxy.OnSetValue();
        GuardianWindow.instance.trainProxy.OnSetValue();
        GuardianWindow.instance.RefreshGuardianMsg(giData);
    }

    /// <summary>
    /// Unlike a card click, a chip click leaves curGuardianInfo unchanged. It only refreshes the
    /// chip proxy and the header.
    /// </summary>
    void OnChipClick()
    {
        OnSetSelectObjPosition();
        GuardianWindow.instance.chipProxy.RefreshValue(giData);
        GuardianWindow.instance.RefreshGuardianMsg(giData);

    }

    /// <summary>
    /// The single shared marker is reparented to this row and moved to its world position, so it
    /// moves with the row when the grid repositions.
    /// </summary>
    void OnSetSelectObjPosition()
    {
        GuardianWindow.instance.selectObject.transform.parent = parent.transform;
        GuardianWindow.instance.selectObject.transform.position = parent.transform.position;
    }
}
