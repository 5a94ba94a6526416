/*
 * Rebuilds a grid of boss rows from BossLevelMgr's bossList whenever the window opens or an
 * UpdateBossLevel message arrives. OnPreOpen draws the cached list at once and asks the server for
 * a fresh one, and the message that follows redraws the grid. Each row is a copy of a hidden
 * template. The copies are kept in bossRows so the next refresh can destroy them.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The bosses that appeared to the player (the city's boss button): a row for each, Btn_Boss_sId
/// with its name, grade and HP left, that opens the boss's team screen.
/// </summary>
public class BossLevelWindow : BaseWindowWrapper<BossLevelWindow>
{
    GameObject BOSS_TEMPLATE;
    UIGrid bossGrid;
    /// <summary>
    /// Holds only the rows made by the last refresh, never the template, so destroying them leaves
    /// the template for reuse.
    /// </summary>
    List<GameObject> bossRows = new List<GameObject>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        bossGrid = uiPrefab.GetChildControl<UIGrid>("BossList/Grid");
        BOSS_TEMPLATE = uiPrefab.GetChildControl<Transform>("BossList/Btn_Boss_Template").gameObject;
        // Hidden so that only the copies, which are activated one by one, show in the grid.
        BOSS_TEMPLATE.SetActive(false);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
        WinMsg.RegisterMsg(WinMsgType.UpdateBossLevel, RefreshBossList);
        BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.BossLevel);
        Singleton<BossLevelMgr>.Instance.Send_BossLevelList();
        RefreshBossList(null);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
        // Mirrors the registration in OnPreOpen; without it a closed window would keep redrawing
        // on each UpdateBossLevel.
        WinMsg.UnregisterMsg(WinMsgType.UpdateBossLevel, RefreshBossList);
    }

    void RefreshBossList(object[] _objs)
    {
        foreach (GameObject go in bossRows)
        {
            Object.Destroy(go);
        }
        bossRows.Clear();
        foreach (int sId in Singleton<BossLevelMgr>.Instance.bossList)
        {
            BossLevelInfo info = Singleton<BossLevelMgr>.Instance.GetBossInfo(sId);
            GameObject go = NGUITools.AddChild(bossGrid.gameObject, BOSS_TEMPLATE);
            go.name = "Btn_Boss_" + sId;
            go.SetActive(true);
            go.GetChildControl<UILabelEx>("Lbl_Name").text = info.refData.BossLevelName();
            go.GetChildControl<UILabelEx>("Lbl_Level").text = "Lv." + info.bossGrade;
            go.GetChildControl<UILabelEx>("Lbl_Hp").text = info.hp.ToString();
            // info is declared inside the loop, so each lambda captures its own row's boss.
            EventDelegate.Set(go.GetComponent<UIButton>().onClick, () => BaseWindowWrapper<BossLevelInfoWindow>.instance.OpenBossLevelInfoWindow(info));
            bossRows.Add(go);
        }
        // Asks the grid to lay out the new rows on its next update.
        bossGrid.repositionNow = true;
    }
}
