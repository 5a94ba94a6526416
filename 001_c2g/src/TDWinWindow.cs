using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shown when a mine's fight is won and the mine taken: the mine and what it gave. Closing it goes
/// back to the mine screen the player came from.
/// </summary>
public class TDWinWindow : BaseWindowWrapper<TDWinWindow>
{
    UILabelEx lblMineName;
    UIGrid rewardGrid;
    GameObject rewardPrefab;
    UIButton btnClose;
    List<BagItemGroup> rewardList = new List<BagItemGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        lblMineName = uiPrefab.GetChildControl<UILabelEx>("Lbl_MineName");
        rewardGrid = uiPrefab.GetChildControl<UIGrid>("Container_Reward/UIGrid");
        rewardPrefab = uiPrefab.GetChildControl<Transform>("Container_Reward/Item").gameObject;
        rewardPrefab.SetActive(false);
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        EventDelegate.Set(btnClose.onClick, Return);
    }

    // Back from the fight to the city and the windows the team screen was opened over.
    void Return()
    {
        DoClose();
        Send.SendMsg(SendType.ReturnCity, new System.Action(WindowManager.Instance.OpenRecordAndCloseAll<TDTeamWindow>));
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, Return);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, Return);
    }

    public void OpenWindow(int _mineId, int _refMineId, List<core.UniformItem.data> _prizeList)
    {
        TDMineInfo mine = new TDMineInfo();
        mine.refTDMine = RefTDMine.GetRef(_refMineId);
        lblMineName.text = mine.GetMineName();
        for (int i = 0; i < _prizeList.Count; i++)
        {
            if (rewardList.Count <= i)
            {
                BagItemGroup item = new BagItemGroup();
                item.InitGroup(NGUITools.AddChild(rewardGrid.gameObject, rewardPrefab));
                rewardList.Add(item);
            }
            rewardList[i].parent.SetActive(true);
            rewardList[i].SetGroupValue(new RewardStruct(RefUniformItem.GetRef(_prizeList[i].itemID), _prizeList[i].count));
        }
        for (int i = _prizeList.Count; i < rewardList.Count; i++)
        {
            rewardList[i].parent.SetActive(false);
        }
        rewardGrid.Reposition();
        WindowManager.Instance.OpenAndRecordAllOpen(instance);
    }
}
