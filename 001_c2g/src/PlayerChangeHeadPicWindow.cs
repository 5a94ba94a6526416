using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Choosing the player's head picture: the pictures of the cards the player owns; a click makes
/// it the player's picture.
/// </summary>
public class PlayerChangeHeadPicWindow : BaseWindowWrapper<PlayerChangeHeadPicWindow>
{
    UIGrid iconGrid;
    List<BagItemGroup> icons = new List<BagItemGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        iconGrid = uiPrefab.GetChildControl<UIGrid>("UISv_Icon/Panel/Grid");
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Out").onClick, DoClose);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        List<RefPlayerHeaderIcon> list = RefPlayerHeaderIcon.GetAll().FindAll(
            icon => Singleton<CardListMgr>.Instance.cardList.Exists(card => card.cardData != null && card.cardData.ID == icon.CardId));
        for (int i = 0; i < list.Count; i++)
        {
            if (i >= icons.Count)
            {
                BagItemGroup group = new BagItemGroup();
                group.InitGroup(NGUITools.AddChild(iconGrid.gameObject, Singleton<CommonControlMgr>.Instance.PrefabItem));
                icons.Add(group);
            }
            int cardId = list[i].CardId;
            icons[i].parent.SetActive(true);
            icons[i].SetData(new RewardStruct(PrizeType.Card, cardId), false);
            icons[i].SetOnClickCall(() =>
            {
                Singleton<GameSettingMgr>.Instance.SendChangePlayerIcon(cardId);
                DoClose();
            });
        }
        for (int i = list.Count; i < icons.Count; i++)
        {
            icons[i].parent.SetActive(false);
        }
        iconGrid.repositionNow = true;
    }
}
