/*
 * Shows the honor arena reward list, with one row per non-null RefHonourArenaRankingPrize record
 * read from the database table. The rows are built while the window sets up its controls, and
 * opening the window only asks the table to reposition.
 */
using System.Collections.Generic;
using UnityEngine;

public class HonorRewardWindow : BaseWindowWrapper<HonorRewardWindow>
{

    #region UI
    UIButton btnClose;
    UIPanel panel;
    UITable table;
    GameObject prefab;
    #endregion

    #region 逻辑
    protected override void OnInitUIControlLogic()
    {
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Out");
        panel = uiPrefab.GetChildControl<UIPanel>("UISv_RankList/Panel");
        table = uiPrefab.GetChildControl<UITable>("UISv_RankList/Panel/UIGrid");
        prefab = uiPrefab.GetChildControl<Transform>("UISv_RankList/Prefab_Reward").gameObject;

        proxyList.Clear();

        EventDelegate.Set(btnClose.onClick, DoClose);
        subUIPanels.Add(panel);

        // The rows are created here, once, during control setup rather than on each open.
        Refresh();
    }

	protected override void OnOpen()
    {
        base.OnOpen();
        table.repositionNow = true;
    }

    /// <summary>
    /// 强制刷新界面（更改数值配置后需要调用）
    /// </summary>
    public void Refresh()
    {
        List<RefHonourArenaRankingPrize> RankingList = new List<RefHonourArenaRankingPrize>(SQLDataBase<int, RefHonourArenaRankingPrize>.GetAll());
        // Null records are skipped; each other record gets a new active child row filled by its
        // own proxy.
        for (int i = RankingList.Count - 1; i >= 0; i--)
        {
            RefHonourArenaRankingPrize Ranking = RankingList[i];
            if (Ranking == null) continue;
            GameObject item = NGUITools.AddChild(table.gameObject, prefab);
            item.SetActive(true);
           
            HonorRewardProxy Proxy = new HonorRewardProxy(item);
            Proxy.SetData(Ranking);
        }
    }
    #endregion

    private List<HonorRewardProxy> proxyList = new List<HonorRewardProxy>();
}
