/*
 * Has two entry points, and each calls Open, sets the title and hands a reward list to SetRewards.
 * SetRewards reuses reward cells across openings and creates more from the shared item prefab only
 * when a list is longer than any before. Surplus cells are hidden. OpenSuccessWindow shows the
 * sold item list as given, and OpenMergeResultWindow builds its list from a composite result.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// What a recycling gave: the things a rebirth or recast returned, or what a melt made (the
/// rune or equipment made, or the chips left when it failed) and the gold it gave.
/// </summary>
public class RecyleSuccessWindow : BaseWindowWrapper<RecyleSuccessWindow>
{
    UILabelEx lblTitle;
    UIGrid rewardGrid;
    GameObject rewardTemplate;
    List<RewardItemGroup> rewardGroups = new List<RewardItemGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        lblTitle = uiPrefab.GetChildControl<UILabelEx>("Lbl_Title");
        rewardGrid = uiPrefab.GetChildControl<UIGrid>("UISv_Reward/Panel/Grid");
        rewardTemplate = Singleton<CommonControlMgr>.Instance.PrefabItem;
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Confirm").onClick, DoClose);
    }

    public void OpenSuccessWindow(SellResultData _result)
    {
        Open();
        lblTitle.text = GameMessage.GetLang("Recyle_Success");
        SetRewards(_result.itemList);
    }

    public void OpenMergeResultWindow(c2g.S_CompositeItem.data _result)
    {
        Open();
        List<RewardStruct> rewards = new List<RewardStruct>();
        // Any composite type other than rune is treated as equipment.
        PrizeType made = _result.type == core.ProtoEnum.ItemCompositeType.COMPOSITE_TYPE_RUNE ? PrizeType.Rune : PrizeType.Equip;
        if (_result.success)
        {
            rewards.Add(new RewardStruct(made, _result.successobjid));
        }
        else if (_result.failedchip != 0)
        {
            // On failure, the returned chips keep the rune type for runes and become equipment
            // chips otherwise; a failedchip of 0 adds nothing. Example: a failed equipment merge
            // with failedchip 12 and chipnum 3 gives an Equipchip reward with id 12 and count 3.
            rewards.Add(new RewardStruct(made == PrizeType.Rune ? PrizeType.Rune : PrizeType.Equipchip, _result.failedchip, _result.chipnum));
        }
        if (_result.gold > 0)
        {
            // Gold uses id 0 and carries the amount as its count.
            rewards.Add(new RewardStruct(PrizeType.Gold, 0, _result.gold));
        }
        lblTitle.text = GameMessage.GetLang(_result.success ? "Recyle_MergeSuccess" : "Recyle_MergeFailed");
        SetRewards(rewards);
    }

    void SetRewards(List<RewardStruct> _rewards)
    {
        for (int i = 0; i < _rewards.Count; ++i)
        {
            if (i >= rewardGroups.Count)
            {
                RewardItemGroup group = new RewardItemGroup();
                group.InitGroup(NGUITools.AddChild(rewardGrid.gameObject, rewardTemplate));
                rewardGroups.Add(group);
            }
            // Re-activated because a shorter earlier list may have hidden this cell.
            rewardGroups[i].parent.SetActive(true);
            rewardGroups[i].SetData(_rewards[i]);
        }
        for (int i = _rewards.Count; i < rewardGroups.Count; ++i)
        {
            // Cells past the current list stay in rewardGroups for later reuse and are only
            // hidden.
            rewardGroups[i].parent.SetActive(false);
        }
        rewardGrid.repositionNow = true;
    }
}
