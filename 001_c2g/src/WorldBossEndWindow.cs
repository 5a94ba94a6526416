/*
 * Shows the world boss battle result screen: the player's damage and its share of the boss's HP,
 * gold won, revive prices, and the inspiring buff. Button and return-key handlers either start
 * another fight through WorldBossMgr or leave for the city. OnPreOpen/OnPreClose and
 * OnOpen/OnClose subscribe to and unsubscribe from the manager events and the per-second timer in
 * matching pairs. While open, RefreshTimer runs each second to switch between the paid revive
 * countdown and the tip. A completed inspiring request comes back through the manager event and
 * redraws the buff label and button.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 战斗结算界面
/// 战斗结算界面落地
/// </summary>

public class WorldBossEndWindow : BaseWindowWrapper<WorldBossEndWindow>
{
    private UILabelEx lbl_Time;
    private UILabelEx lbl_Tip;

    private UIButtonEx btn_Revive;
    private UIButtonEx btn_Inspiring;
    private UIButtonEx btn_BackBoss;

    private UILabelEx lbl_Dps;
    private UILabelEx lbl_DpsP;
    private UILabelEx lbl_Gold;
    private UILabelEx lbl_Cost;
    private UILabelEx lbl_HiCost;
    private UISprite spt_Crystal2;
    private GameObject roleOne;
    private GameObject roleTwo;
    private GameObject roleThree;
    private GameObject roleFour;
    private UILabelEx lbl_HiBuff;
    private UIButton damageButton;
    private List<ResultRoleProxy> resultRoleProxyList = new List<ResultRoleProxy>();

    protected override void OnInitUIControlLogic()
    {
        lbl_Time = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
        lbl_Tip = uiPrefab.GetChildControl<UILabelEx>("Lbl_Tip");
        lbl_Dps = uiPrefab.GetChildControl<UILabelEx>("Container_DPS/Lbl_Dps");
        lbl_DpsP = uiPrefab.GetChildControl<UILabelEx>("Container_DPS/Lbl_DpsP");

        btn_Revive = uiPrefab.GetChildControl<UIButtonEx>("Container_Button/Btn_Revive");
        EventDelegate.Set(btn_Revive.onClick, Revive);
        btn_Inspiring = uiPrefab.GetChildControl<UIButtonEx>("Container_Button/Btn_HighRevive");
        EventDelegate.Set(btn_Inspiring.onClick, DoInspiring);
        btn_BackBoss = uiPrefab.GetChildControl<UIButtonEx>("Container_Button/Btn_BackBoss");
        EventDelegate.Set(btn_BackBoss.onClick, BackBoss);
        lbl_HiBuff = uiPrefab.GetChildControl<UILabelEx>("Container_Button/Lbl_HiBuff");
        lbl_Cost = uiPrefab.GetChildControl<UILabelEx>("Container_Button/Lbl_Cost");
        lbl_HiCost = uiPrefab.GetChildControl<UILabelEx>("Container_Button/Lbl_HiCost");
        spt_Crystal2 = uiPrefab.GetChildControl<UISprite>("Container_Button/Spt_Crystal2");

        lbl_Gold = uiPrefab.GetChildControl<UILabelEx>("Lbl_Gold");

        // The list is cleared first so that running initialization again does not leave earlier
        // proxies ahead of the four new ones.
        resultRoleProxyList.Clear();
        roleOne = uiPrefab.GetChildControl<Transform>("RoleList/UISpr_Role_0").gameObject;
        roleTwo = uiPrefab.GetChildControl<Transform>("RoleList/UISpr_Role_1").gameObject;
        roleThree = uiPrefab.GetChildControl<Transform>("RoleList/UISpr_Role_2").gameObject;
        roleFour = uiPrefab.GetChildControl<Transform>("RoleList/UISpr_Role_3").gameObject;

        ResultRoleProxy resultRoleProxyOne = new ResultRoleProxy(roleOne);
        ResultRoleProxy resultRoleProxyTwo = new ResultRoleProxy(roleTwo);
        ResultRoleProxy resultRoleProxyThree = new ResultRoleProxy(roleThree);
        ResultRoleProxy resultRoleProxyFour = new ResultRoleProxy(roleFour);
        resultRoleProxyList.Add(resultRoleProxyOne);
        resultRoleProxyList.Add(resultRoleProxyTwo);
        resultRoleProxyList.Add(resultRoleProxyThree);
        resultRoleProxyList.Add(resultRoleProxyFour);

        damageButton = uiPrefab.GetChildControl<UIButton>("Container_Button/Btn_Damage");
        // The damage button is bound straight to ElementDamageWindow.Open, so it does not pass
        // through this window's own logic.
        EventDelegate.Set(damageButton.onClick, ElementDamageWindow.Open);
    }

    protected override void OnPreOpen()
    {
        // Subscribing here and unsubscribing in OnPreClose keeps the window from handling
        // inspiring results or the return key after it has closed; the return key leads to the
        // same exit as the back button.
        Singleton<WorldBossMgr>.Instance.OnWorldBossInspiring += RefreshInspiringData;
        EventDelegate.Add(Launch.OnClickReturn, BackBoss);
    }

    protected override void OnPreClose()
    {
        Singleton<WorldBossMgr>.Instance.OnWorldBossInspiring -= RefreshInspiringData;
        EventDelegate.Remove(Launch.OnClickReturn, BackBoss);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        // The status handler and the one-second timer are removed again in OnClose.
        Singleton<WorldBossMgr>.Instance.OnUpdateWorldBossStatus += WorldBossOver;
        Launch.TimerInSecond += RefreshTimer;

        lbl_Dps.text = Singleton<WorldBossMgr>.Instance.currentDamage.ToString();
        // The damage share is currentDamage divided by the boss's HP at its current grade, shown
        // in brackets with the "P" percent format.
        lbl_DpsP.text = string.Format("({0:P})", Singleton<WorldBossMgr>.Instance.currentDamage / Singleton<WorldBossMgr>.Instance.worldBossInfo.cardData.GetGrowHp(Singleton<WorldBossMgr>.Instance.worldBossInfo.bossGrade));
        // The price row is chosen by how many instant revives have been used so far, so the
        // displayed cost can change from one revive to the next.
        RefCrystalPrice refCrystalPrice = RefCrystalPrice.GetRefCrystalPrice(Singleton<WorldBossMgr>.Instance.instantlyReviveTimes);
        lbl_Cost.text = refCrystalPrice.WorldBossInstantlyRevivePrice.ToString();
        lbl_HiCost.text = refCrystalPrice.WorldBossInstantlyMassRevivePrice.ToString();

        // If several gold entries exist, the last one sets the label; if none exists, the label
        // keeps its earlier text.
        for (int i = 0; i < Singleton<WorldBossMgr>.Instance.fightPrizeList.Count; i++)
        {
            if (Singleton<WorldBossMgr>.Instance.fightPrizeList[i].prizeType == 2)       //PrizeType.Gold
            {
                lbl_Gold.text = Singleton<WorldBossMgr>.Instance.fightPrizeList[i].amount.ToString();
            }
        }

        // This runs last, so lbl_HiCost ends up showing the next inspiring cost rather than the
        // mass revive price set just above.
        RefreshInspiringData();
    }



    /// <summary>
    /// 界面关闭调用事件
    /// </summary>
    protected override void OnClose()
    {
        base.OnClose();
        Singleton<WorldBossMgr>.Instance.OnUpdateWorldBossStatus -= WorldBossOver;
        Launch.TimerInSecond -= RefreshTimer;
    }

    private void RefreshTimer()
    {
        // While seconds remain, the countdown, the revive cost and the crystal icon are shown; at
        // zero or below only the tip is shown, and the time text keeps its last value while
        // hidden.
        if (Singleton<WorldBossMgr>.Instance.ReviveRemainSec > 0)
        {
            lbl_Time.text = Singleton<WorldBossMgr>.Instance.ReviveRemainSec.ToString();
        }
        lbl_Time.gameObject.SetActive(Singleton<WorldBossMgr>.Instance.ReviveRemainSec > 0);
        lbl_Tip.gameObject.SetActive(Singleton<WorldBossMgr>.Instance.ReviveRemainSec <= 0);
        lbl_Cost.gameObject.SetActive(Singleton<WorldBossMgr>.Instance.ReviveRemainSec > 0);
        spt_Crystal2.gameObject.SetActive(Singleton<WorldBossMgr>.Instance.ReviveRemainSec > 0);
    }

    protected void Fight(bool _mass)
    {
        // A dead boss cannot be fought again, so the player is sent back to the city instead.
        if (Singleton<WorldBossMgr>.Instance.worldBossInfo.isBossDead)
        {
            BackBoss();
            return;
        }

        // Crystals are needed only while the countdown is still running, which is the paid instant
        // revive; once it reaches zero the fight starts without this check.
        if (Singleton<WorldBossMgr>.Instance.ReviveRemainSec > 0 && !Singleton<WorldBossMgr>.Instance.IsEnoughCrystal(_mass))
        {
            GameMessage.ShowMessage("CrystalNoEnough");
            return;
        }
        // The second argument tells the manager whether this is a paid revive, judged by the same
        // countdown test.
        Singleton<WorldBossMgr>.Instance.Fight(false, Singleton<WorldBossMgr>.Instance.ReviveRemainSec > 0, _mass, false);
    }

    // 宝石复活方法
    protected void Revive()
    {
        // The crystal check is run for a single, non-mass revive before Fight runs its own checks.
        if (Singleton<WorldBossMgr>.Instance.ReviveRemainSec > 0 && !Singleton<WorldBossMgr>.Instance.IsEnoughCrystal(false))
        {
            GameMessage.ShowMessage("CrystalNoEnough");
            return;
        }
        Fight(false);
    }

    protected void DoInspiring()
    {
        int cost = Singleton<WorldBossMgr>.Instance.nextInspiringCost;

        // The request is sent only when the player holds at least the next inspiring cost in
        // crystals; the result arrives later through OnWorldBossInspiring.
        if (ItemMgr.CheckItemCount(PrizeType.Crystal, cost, 0, true, 0) == true)
        {
            Singleton<WorldBossMgr>.Instance.Send_WorldBossInspiring();
        }
    }

    /// <summary>
    /// 退出
    /// </summary>
    public void BackBoss()
    {
        // Sends the return-to-city message and, as its callback, opens CombatWindow through
        // OpenRecordAndCloseAll.
        Send.SendMsg(SendType.ReturnCity, new System.Action(WindowManager.Instance.OpenRecordAndCloseAll<CombatWindow>));
    }

    protected void WorldBossOver()
    {
        // Status updates that do not report the boss as dead leave the window open.
        if(Singleton<WorldBossMgr>.Instance.worldBossInfo.isBossDead)
        {
            BackBoss();
        }
    }

    public void RefreshInspiringData()
    {
        // Inspiring is disabled once damagePercent reaches 1.0; the buff label shows that value
        // times 100, so 0.3 appears as 30 in the DamageBuff text.
        btn_Inspiring.isEnabled = Singleton<WorldBossMgr>.Instance.damagePercent < 1.0f;
        lbl_HiBuff.text = string.Format(GameMessage.GetLang("DamageBuff"), Singleton<WorldBossMgr>.Instance.damagePercent * 100.0f);
        lbl_HiCost.text = Singleton<WorldBossMgr>.Instance.nextInspiringCost.ToString();
    }
}
