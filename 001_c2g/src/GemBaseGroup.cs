using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A gem's cell in a list: its icon, quality frame and level. A null gem empties it.
/// </summary>
public class GemBaseGroup : UIGroup
{
    public GemInfo gem;
    public CardInfo card;
    public UISprite gemSprite;
    public UISprite qualitySprite;
    public UILabelEx levelLabel;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        groupButton = _parent.AddMissingComponent<UIEventTrigger>();
        gemSprite = _parent.GetChildControl<UISprite>("Spt_Icon");
        qualitySprite = _parent.GetChildControl<UISprite>("Spt_Quality");
        levelLabel = _parent.GetChildControl<UILabelEx>("Lbl_Level");
    }

    public virtual void SetGroup(GemInfo _gem, CardInfo _card = null)
    {
        gem = _gem;
        card = _card;
        if (_gem == null)
        {
            ClearGroup();
            return;
        }
        gemSprite.gameObject.SetActive(true);
        RefIcon.SetSprite(gemSprite, _gem.refData.Icon);
        qualitySprite.gameObject.SetActive(true);
        RefIcon.SetSprite(qualitySprite, _gem.QualityLevelIconString());
        levelLabel.SetActive(true);
        levelLabel.text = _gem.Level.ToString();
    }

    protected override void ClearGroup()
    {
        gemSprite.gameObject.SetActive(false);
        qualitySprite.gameObject.SetActive(false);
        levelLabel.SetActive(false);
    }
}

/// <summary>
/// A gem in the upgrade window's lists, with a mark ("SelectIcon" when chosen to be spent).
/// </summary>
public class GemGroup : GemBaseGroup
{
    public UISprite checkSprite;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        checkSprite = _parent.GetChildControl<UISprite>("Spt_Check");
    }

    /// <summary>
    /// An empty name hides the mark.
    /// </summary>
    public void SetCheckSprite(string _sprite)
    {
        checkSprite.gameObject.SetActive(!string.IsNullOrEmpty(_sprite));
        if (!string.IsNullOrEmpty(_sprite))
        {
            RefIcon.SetSprite(checkSprite, _sprite);
        }
    }

    /// <summary>
    /// Lifts the cell's widgets to start at _depth, keeping their order.
    /// </summary>
    public void SetDepth(int _depth)
    {
        foreach (UIWidget widget in parent.GetComponentsInChildren<UIWidget>(true))
        {
            widget.depth += _depth;
        }
    }

    /// <summary>
    /// Fades the cell out over _duration seconds after _delay.
    /// </summary>
    public void FadeOut(float _duration, float _delay)
    {
        TweenAlpha tween = TweenAlpha.Begin(parent, _duration, 0f);
        tween.delay = _delay;
    }
}

/// <summary>
/// A gem in the signet window's list. Selected while a slot is chosen, it offers to set the gem
/// in that slot, to take it out, or to put it in place of the slot's gem; the change is local
/// until the window saves the signet, and is told to the window by WinMsgType.GemSetting
/// (the setting type, then the sid of the gem it replaced and the gem when one was set).
/// </summary>
public class GemGroupEx : GemBaseGroup
{
    public GemSlotInfo slot;
    public UILabelEx lblHeroName;
    public UIButton btnEquip;
    public UIButton btnUnEquip;
    public UIButton btnReplace;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        lblHeroName = _parent.GetChildControl<UILabelEx>("Lbl_HeroName");
        btnEquip = _parent.GetChildControl<UIButton>("Btn_Equip");
        btnUnEquip = _parent.GetChildControl<UIButton>("Btn_UnEquip");
        btnReplace = _parent.GetChildControl<UIButton>("Btn_Replace");
        EventDelegate.Set(btnEquip.onClick, () => SetGem(GemSettingType.Equip));
        EventDelegate.Set(btnUnEquip.onClick, () => SetGem(GemSettingType.UnEquip));
        EventDelegate.Set(btnReplace.onClick, () => SetGem(GemSettingType.Replace));
        OnSelected(null, null);
    }

    public override void SetGroup(GemInfo _gem, CardInfo _card = null)
    {
        base.SetGroup(_gem, _card);
        lblHeroName.SetActive(_gem != null && _gem.IsEquiped());
        if (_gem != null && _gem.IsEquiped())
        {
            lblHeroName.text = GameMessage.GetLang("Gem_Equiped_Hero", _gem.GetGemUserName());
        }
    }

    /// <summary>
    /// A null slot hides the buttons. The gem already in the slot can be taken out; another gem
    /// goes in, in place of the slot's gem if it holds one.
    /// </summary>
    public void OnSelected(GemSlotInfo _slot, CardInfo _card)
    {
        slot = _slot;
        if (_card != null)
        {
            card = _card;
        }
        bool inSlot = _slot != null && gem != null && _slot.gemSid == gem.gemSid;
        btnEquip.gameObject.SetActive(_slot != null && gem != null && !inSlot && _slot.gemSid == 0);
        btnReplace.gameObject.SetActive(_slot != null && gem != null && !inSlot && _slot.gemSid != 0);
        btnUnEquip.gameObject.SetActive(inSlot);
    }

    void SetGem(GemSettingType _type)
    {
        if (slot == null || gem == null || card == null)
            return;
        if (_type == GemSettingType.UnEquip)
        {
            gem.equipedCardSid = 0;
            gem.equipedIdx = 0;
            slot.gemSid = 0;
            slot.gemRefId = 0;
            WinMsg.SendMsg(WinMsgType.GemSetting, (int)_type);
            return;
        }
        GemInfo old = slot.gemSid == 0 ? null : Singleton<ItemMgr>.Instance.GetGemInfo(slot.gemSid);
        if (old != null)
        {
            old.equipedCardSid = 0;
            old.equipedIdx = 0;
        }
        // A gem worn by another card, or in another slot of this one, leaves its old place.
        foreach (CardInfo owner in Singleton<CardListMgr>.Instance.cardList)
        {
            foreach (GemSlotInfo other in owner.cardSignet.slotInfoList)
            {
                if (other.gemSid == gem.gemSid)
                {
                    other.gemSid = 0;
                    other.gemRefId = 0;
                }
            }
        }
        slot.gemSid = gem.gemSid;
        slot.gemRefId = gem.gemRefId;
        gem.equipedCardSid = card.sId;
        gem.equipedIdx = slot.index;
        WinMsg.SendMsg(WinMsgType.GemSetting, (int)_type, old == null ? 0L : old.gemSid, gem);
    }
}
