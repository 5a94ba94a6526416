/*
 * Shows a card's base HP, attack and third stat, element icon and active skill icon before and
 * after awakening, side by side, plus a draggable model of the awakened card. The enum indexes the
 * two-slot label and sprite arrays. OpenWindow opens the window, fills both slots through
 * RefreshAttrUI and rebuilds the model preview. The awaken effect runs from pre-open to pre-close.
 */
using UnityEngine;

//觉醒成功
public class WakeUpSuccessWindow : BaseWindowWrapper<WakeUpSuccessWindow>
{
    /// <summary>
    /// Indexes the two-element arrays: slot 0 is before, slot 1 is after. Cnt is the bound that
    /// RefreshAttrUI checks.
    /// </summary>
    enum eWakeUpUIItemType
    {
        eWUUIIT_Before  = 0,
        eWUUIIT_after   = 1,
        eWUUIIT_Cnt     = 2,
    }
    private UILabel[] hpLabel = new UILabel[2];
    private UILabel[] attackLabel = new UILabel[2];
    private UILabel[] defendLabel = new UILabel[2];
    private UISprite[] skillSprite = new UISprite[2];
    private UISprite[] elemSprite = new UISprite[2];
    private UITexture avater;
    private ModelPreview avatarPreview;

    /// <summary>
    /// Nothing opens if either card is null. Any earlier preview is destroyed before a model of the
    /// after card is built. The texture's drag and click events go to the new preview.
    /// </summary>
    public void OpenWindow(CardInfo _beforeCardInfo, CardInfo _afterCardInfo)
    {
        if( _beforeCardInfo == null || _afterCardInfo == null )
        {
            return;
        }
        WakeUpSuccessWindow.Open();
        RefreshAttrUI(eWakeUpUIItemType.eWUUIIT_Before, _beforeCardInfo);
        RefreshAttrUI(eWakeUpUIItemType.eWUUIIT_after, _afterCardInfo);
        ModelPreviewManager.Instance.DestroyModelPreview(avatarPreview, avater.parent.gameObject, avater);
        avatarPreview = ModelPreviewManager.Instance.CreateModelPreview(_afterCardInfo.cardData, avater);
        UIEventListener.Get(avater.gameObject).onDrag = avatarPreview.DragAvatar;
        UIEventListener.Get(avater.gameObject).onClick = avatarPreview.ClickAvatar;
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        hpLabel[(int)eWakeUpUIItemType.eWUUIIT_Before]           =  uiPrefab.GetChildControl<UILabel>("Container_Num/Lbl_Hp");
        attackLabel[(int)eWakeUpUIItemType.eWUUIIT_Before]       =  uiPrefab.GetChildControl<UILabel>("Container_Num/Lbl_Atk");
        defendLabel[(int)eWakeUpUIItemType.eWUUIIT_Before]       =  uiPrefab.GetChildControl<UILabel>("Container_Num/Lbl_Energy");
        skillSprite[(int)eWakeUpUIItemType.eWUUIIT_Before]       =  uiPrefab.GetChildControl<UISprite>("Effect/Spt_SkillBefore/Spt_Icon");
        elemSprite[(int)eWakeUpUIItemType.eWUUIIT_Before]        =  uiPrefab.GetChildControl<UISprite>("Effect/Spt_Before");

        hpLabel[(int)eWakeUpUIItemType.eWUUIIT_after]            =  uiPrefab.GetChildControl<UILabel>("Container_Num/Lbl_HpNext");
        attackLabel[(int)eWakeUpUIItemType.eWUUIIT_after]        =  uiPrefab.GetChildControl<UILabel>("Container_Num/Lbl_AtkNext");
        defendLabel[(int)eWakeUpUIItemType.eWUUIIT_after]        =  uiPrefab.GetChildControl<UILabel>("Container_Num/Lbl_EnergyNext");
        skillSprite[(int)eWakeUpUIItemType.eWUUIIT_after]        =  uiPrefab.GetChildControl<UISprite>("Effect/Spt_SkillAfter/Spt_Icon");
        elemSprite[(int)eWakeUpUIItemType.eWUUIIT_after]         =  uiPrefab.GetChildControl<UISprite>("Effect/Spt_After");
        avater                                                   =  uiPrefab.GetChildControl<UITexture>("Texture_Hero");
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Started against uiPrefab here and stopped against the same object in OnPreClose.
        UIWidgetEffect.BeginEffect(this, "UI_awaken", uiPrefab);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        UIWidgetEffect.StopEffect(uiPrefab);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
    }

    protected override void OnClose()
    {
        base.OnClose();
        // Releases the preview model when the window closes. OpenWindow destroys it again before
        // creating a new one.
        ModelPreviewManager.Instance.DestroyModelPreview(avatarPreview, avater.parent.gameObject, avater);
    }

    private void RefreshAttrUI(eWakeUpUIItemType _type,CardInfo _cardInfo)
    {
        // Values outside Before to After are ignored instead of indexing past the arrays.
        if (_type >= eWakeUpUIItemType.eWUUIIT_Cnt ||_type < eWakeUpUIItemType.eWUUIIT_Before )
        {
            return;
        }

        if (_cardInfo == null)
        {
            return;
        }
        // "F0" rounds to a whole number, so 1234.6 shows as 1235.
        hpLabel[(int)_type].text                = _cardInfo.GetBasicHp().ToString("F0");
        attackLabel[(int)_type].text            = _cardInfo.GetBasicAtk().ToString("F0");
        defendLabel[(int)_type].text            = _cardInfo.GetBasicDef().ToString("F0");
        // Both icons are read from the card's data, so each slot shows the element and skill of
        // its own card.
        RefIcon.SetSprite(elemSprite[(int)_type],PluginSingleton<GeneralDefine>.Instance.GetElementIcon(_cardInfo.cardData.ElementID));
        RefIcon.SetSprite(skillSprite[(int)_type], RefSkillInfo.GetRefSkillInfo(_cardInfo.cardData.ActiveSkillID).IconId);
    }
}
