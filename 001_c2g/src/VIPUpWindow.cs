/*
 * Shows the privileges of the player's current VIP level in a scrolling list, with buttons that
 * lead on to the VIP window or to the shop's magic box tab. Controls are looked up once by child
 * path in OnInitUIControlLogic. OnPreOpen registers the return handler and captures the level, and
 * OnOpen then builds the list from that level's config row. Each list line is a clone of one
 * hidden template label, kept in a dictionary by slot index and reused on later opens rather than
 * destroyed. Closing unregisters the return handler and sends an upgrade message with argument 0.
 */
using UnityEngine;
using System.Collections.Generic;

public class VIPUpWindow : BaseWindowWrapper<VIPUpWindow>
{

    private UIButton btnToGift;
    private UIButton btnBuyGift;
    private UILabel vipPrivillgeTitleLabel;

    private UIScrollView infoScroll;
    private UIPanel infoPanel;
    private UITable vipInfoTable;
    private GameObject vipInfoGO;
    /// <summary>
    /// Maps slot index to label. Entries are only ever added, so the dictionary grows to the
    /// longest list shown so far and its keys stay contiguous from 0.
    /// </summary>
    Dictionary<int, UILabel> vipInfoLabelDict = new Dictionary<int, UILabel>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();


        btnToGift = uiPrefab.GetChildControl<UIButton>("Btn_ToGitf");
        btnBuyGift = uiPrefab.GetChildControl<UIButton>("Btn_BuyGitf");
        // Leaving for the VIP window opens it first and then closes this one.
        EventDelegate.Add(btnToGift.onClick, new EventDelegate.Callback(() => { BaseWindowWrapper<VipWindow>.Open(); DoClose(); }));
        EventDelegate.Add(btnBuyGift.onClick, new EventDelegate.Callback(GoShop));

        vipPrivillgeTitleLabel = uiPrefab.GetChildControl<UILabel>("UISv_VipInfo/Lbl_Title");
        infoScroll = uiPrefab.GetChildControl<UIScrollView>("UISv_VipInfo/Panel");
        infoPanel = uiPrefab.GetChildControl<UIPanel>("UISv_VipInfo/Panel");
        vipInfoTable = uiPrefab.GetChildControl<UITable>("UISv_VipInfo/Panel/UIGrid");
        // The first introduce label serves only as a clone template, so it is hidden and never
        // given text directly.
        vipInfoGO = uiPrefab.GetChildControl<Transform>("UISv_VipInfo/Panel/Lbl_Introduce1").gameObject;
        vipInfoGO.SetActive(false);

        subUIPanels.Add(infoPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        // Paired with the Remove in OnPreClose, so the return key closes this window only while it
        // is open.
        EventDelegate.Add(Launch.OnClickReturn, new EventDelegate.Callback(DoClose));

        // RefreshVipDescInfo, run from OnOpen, reads showVipLevel, so the level must be captured
        // before that.
        showVipLevel = Singleton<PlayerInforMgr>.Instance.GetVipInfo().VIPLevel;
    }

    protected override void OnOpen()
    {
        base.OnOpen();

        RefreshVipDescInfo();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        EventDelegate.Remove(Launch.OnClickReturn, new EventDelegate.Callback(DoClose));
    }

    protected override void OnClose()
    {
        base.OnClose();

        WinMsg.SendMsg(WinMsgType.OpenVipUpgrade, 0);
    }

    private void GoShop()
    {
        // An already open market window is only switched to the magic box tab and this window
        // closes. Otherwise the shop is opened on that tab and this window stays open.
        if (ShopMarketWindow.instance.hasOpen)
        {
            ShopMarketWindow.instance.TogViewType = MarketTab.MagicBox;
            DoClose();
        }
        else
        {
            DefaultOpen.OpenMarketShopWindow(MarketTab.MagicBox);
        }
    }

    /// <summary>
    /// Config row for showVipLevel, reloaded on each refresh.
    /// </summary>
    RefVIP viewVip;

    int showVipLevel;

    /// <summary>
    /// Builds the list as a difference from the previous level: a numeric privilege line appears
    /// when prevVip is null or its value differs. For example, buy-energy counts of 5 at level 2
    /// and 5 at level 3 add no energy line at level 3, while 5 and 6 add one showing 6. Boolean
    /// privileges are listed only when they change to true. The index counter gives each shown line
    /// the next slot, so line order follows the order of these checks.
    /// </summary>
    private void RefreshVipDescInfo()
    {
        viewVip = RefVIP.GetRefVIPInfo(showVipLevel);
        // Without a config row the method returns before hiding anything, leaving the previous
        // list and title on screen.
        if (viewVip == null)
        {
            return;
        }
        vipPrivillgeTitleLabel.text = string.Format(GameMessage.GetLang("VipPrivilege"), showVipLevel);

        // Level 0 or below has no predecessor, so every numeric privilege at that level is listed
        // in full.
        RefVIP prevVip = viewVip.VIPLevel <= 0 ? null : RefVIP.GetRefVIPInfo(viewVip.VIPLevel - 1);

        // 先把所有vip特权隐藏
        foreach (var item in vipInfoLabelDict)
        {
            // Every label is hidden first. The slots reused below are shown again, and any left
            // over from a longer earlier list stay hidden.
            NGUITools.SetActive(item.Value.gameObject, false);
        }

        int index = 0;

        // 购买体力
        if (prevVip == null || prevVip.DailyFrequencyBuyEnergy != viewVip.DailyFrequencyBuyEnergy)
        {
            AddVipDescInfo(index++, string.Format(GameMessage.GetLang("DailyFrequencyBuyEnergy"), viewVip.DailyFrequencyBuyEnergy));
        }
        // 购买魔币
        if (prevVip == null || prevVip.DailyFrequencyBuyMoney != viewVip.DailyFrequencyBuyMoney)
        {
            AddVipDescInfo(index++, string.Format(GameMessage.GetLang("DailyFrequencyBuyMoney"), viewVip.DailyFrequencyBuyMoney));
        }
        // 领取活动奖励
        if (prevVip == null || prevVip.DailyReceiveActivityLimit != viewVip.DailyReceiveActivityLimit)
        {
            AddVipDescInfo(index++, string.Format(GameMessage.GetLang("DailyReceiveActivityLimit"), viewVip.DailyReceiveActivityLimit));
        }
        // 无尽之塔刷新
        if (prevVip == null || prevVip.EndlessRefreshCount != viewVip.EndlessRefreshCount)
        {
            AddVipDescInfo(index++, string.Format(GameMessage.GetLang("EndlessRefreshCount"), viewVip.EndlessRefreshCount));
        }
        // 无尽之塔最大扫荡层数
        if (prevVip == null || prevVip.ImmediateEndlessCleanSweep != viewVip.ImmediateEndlessCleanSweep)
        {
            if (viewVip.ImmediateEndlessCleanSweep)
                AddVipDescInfo(index++, string.Format(GameMessage.GetLang("ImmediateEndlessCleanSweep")));
        }
        // 剧情重置
        if (prevVip == null || prevVip.DailyTrialLevelRepeatLimit != viewVip.DailyTrialLevelRepeatLimit)
        {
            AddVipDescInfo(index++, string.Format(GameMessage.GetLang("DailyTrialLevelRepeatLimit"), viewVip.DailyTrialLevelRepeatLimit));
        }
        // 神秘商店刷新
        if (prevVip == null || prevVip.DailySecretStoreMaxRefresh != viewVip.DailySecretStoreMaxRefresh)
        {
            AddVipDescInfo(index++, string.Format(GameMessage.GetLang("DailySecretStoreMaxRefresh"), viewVip.DailySecretStoreMaxRefresh));
        }
        // 魔币商店刷新
        if (prevVip == null || prevVip.DailyGoldStoreMaxRefresh != viewVip.DailyGoldStoreMaxRefresh)
        {
            AddVipDescInfo(index++, string.Format(GameMessage.GetLang("DailyGoldStoreMaxRefresh"), viewVip.DailyGoldStoreMaxRefresh));
        }
        // 精英关卡重置
        if (prevVip == null || prevVip.DailyEliteLevelResetRepeatLimit != viewVip.DailyEliteLevelResetRepeatLimit)
        {
            AddVipDescInfo(index++, string.Format(GameMessage.GetLang("DailyEliteLevelResetRepeatLimit"), viewVip.DailyEliteLevelResetRepeatLimit));
        }
        // 命运转盘次数
        if (prevVip == null || prevVip.FateDrawCardNumAdd != viewVip.FateDrawCardNumAdd)
        {
            AddVipDescInfo(index++, string.Format(GameMessage.GetLang("DailyFateDrawMaxTime"), viewVip.FateDrawCardNumAdd));
        }
        // The gift line is added at every level; level 0 uses a separate text key, which is still
        // given the level number.
        if (viewVip.VIPLevel > 0)
            AddVipDescInfo(index++, string.Format(GameMessage.GetLang("PrivateGiftID"), viewVip.VIPLevel));
        else
            AddVipDescInfo(index++, string.Format(GameMessage.GetLang("PrivateGiftVip1"), viewVip.VIPLevel));
        // 物理攻击克段位
        if (prevVip == null || prevVip.PrivilegePhysicalDan != viewVip.PrivilegePhysicalDan)
        {
            AddVipDescInfo(index++, string.Format(GameMessage.GetLang("PrivilegePhysicalDan"), viewVip.PrivilegePhysicalDan));
        }
        // 高级召唤银宝箱权限
        if (prevVip == null || prevVip.PrivilegeSliverChests != viewVip.PrivilegeSliverChests)
        {
            AddVipDescInfo(index++, string.Format(GameMessage.GetLang("PrivilegeSliverChests"), viewVip.PrivilegeSliverChests));
        }
        // 高级召唤金宝箱权限
        if (prevVip == null || prevVip.PrivilegeGoldChests != viewVip.PrivilegeGoldChests)
        {
            AddVipDescInfo(index++, string.Format(GameMessage.GetLang("PrivilegeGoldChests"), viewVip.PrivilegeGoldChests));
        }
        // 世界广播        
        if (!PluginSingleton<VersionMgr>.Instance.jpVipViewClose)
        {
            if (prevVip == null || prevVip.DailyFreeWorldChatCount != viewVip.DailyFreeWorldChatCount)
            {
                // A count of -1 switches to a text key that takes no number.
                if (viewVip.DailyFreeWorldChatCount != -1)
                    AddVipDescInfo(index++, string.Format(GameMessage.GetLang("DailyFreeWorldChatCount"), viewVip.DailyFreeWorldChatCount));
                else
                    AddVipDescInfo(index++, string.Format(GameMessage.GetLang("DailyFreeWorldChatCount2")));
            }
        }
        // 世界BOSS自动复活
        if (prevVip == null || prevVip.WorldBossEnableAutoRevive != viewVip.WorldBossEnableAutoRevive)
        {
            if (viewVip.WorldBossEnableAutoRevive)
                AddVipDescInfo(index++, string.Format(GameMessage.GetLang("WorldBossEnableAutoRevive")));
        }
        // 世赏BOSS一键攻击
        if (prevVip == null || prevVip.WorldBossEnableAutoFight != viewVip.WorldBossEnableAutoFight)
        {
            if (viewVip.WorldBossEnableAutoFight)
                AddVipDescInfo(index++, string.Format(GameMessage.GetLang("WorldBossEnableAutoFight")));
        }
        // 关卡扫荡
        if (!PluginSingleton<VersionMgr>.Instance.jpVipViewClose)
        {
            if (prevVip == null || prevVip.DailyFreeLevelSweep != viewVip.DailyFreeLevelSweep)
            {
                if (viewVip.DailyFreeLevelSweep != -1)
                    AddVipDescInfo(index++, string.Format(GameMessage.GetLang("DailyFreeLevelSweep"), viewVip.DailyFreeLevelSweep));
                else
                    AddVipDescInfo(index++, string.Format(GameMessage.GetLang("DailyFreeLevelSweep2")));
            }
        }
        // Under the element version flag the element challenge line is left out.
        if (!PluginSingleton<VersionMgr>.Instance.jpElement)
        {
            // 每日元素挑战次数
            if (prevVip == null || prevVip.ElementLevelCount != viewVip.ElementLevelCount)
            {
                AddVipDescInfo(index++, string.Format(GameMessage.GetLang("ElementLevelCount"), viewVip.ElementLevelCount));
            }
        }
        // 技能点数是上限
        if (prevVip == null || prevVip.DailyFrequencyBuySkillPoint != viewVip.DailyFrequencyBuySkillPoint)
        {
            AddVipDescInfo(index++, string.Format(GameMessage.GetLang("DailyFrequencyBuySkillPoint"), viewVip.DailyFrequencyBuySkillPoint));
        }
        // 竞技场刷新次数
        if (prevVip == null || prevVip.DailyTJArenaChallengeCount != viewVip.DailyTJArenaChallengeCount)
        {
            AddVipDescInfo(index++, string.Format(GameMessage.GetLang("DailyTJArenaChallengeCount"), viewVip.DailyTJArenaChallengeCount));
        }
        // 空间收益
        if (prevVip == null || prevVip.TJArenaGoldRewardRate != viewVip.TJArenaGoldRewardRate)
        {
            // Listed only when the rate changed and is at least 200. The text carries no value, so
            // 150 to 200 adds the line, and 200 to 250 adds it again with the same wording.
            if (viewVip.TJArenaGoldRewardRate >= 200)
                AddVipDescInfo(index++, GameMessage.GetLang("TJArenaGoldRewardRate"));
        }
        // 扫荡劵
        if (prevVip == null || prevVip.GarrisonCardNum != viewVip.GarrisonCardNum)
        {
            AddVipDescInfo(index++, string.Format((GameMessage.GetLang("GarrisonCardNum")), viewVip.GarrisonCardNum));
        }
        //灵玉矿次数  
        if (prevVip == null || prevVip.OpenMine_LimitNum != viewVip.OpenMine_LimitNum)
        {
            AddVipDescInfo(index++, string.Format((GameMessage.GetLang("OpenMine_LimitNum")), viewVip.OpenMine_LimitNum));
        }

        // 普通洗练
        if (prevVip == null || prevVip.DailyNormalTrainCount != viewVip.DailyNormalTrainCount)
        {
            AddVipDescInfo(index++, GameMessage.GetLang("DailyNormalTrainCount", viewVip.DailyNormalTrainCount));
        }
        // 特殊洗练
        if (prevVip == null || prevVip.DailySpecialTrainCount != viewVip.DailySpecialTrainCount)
        {
            AddVipDescInfo(index++, GameMessage.GetLang("DailySpecialTrainCount", viewVip.DailySpecialTrainCount));
        }
        // 关卡挂机上线 一次获取的宝箱数
        if (prevVip == null || prevVip.SearchLevelFetchTreasureCount != viewVip.SearchLevelFetchTreasureCount)
        {
            // 关卡挂机上线 一次获取宝箱数:{0}
            AddVipDescInfo(index++, GameMessage.GetLang("SearchLevelFetchTreasureCount", viewVip.SearchLevelFetchTreasureCount));
        }
        // 关卡挂机上线 一次装备领取数
        if (prevVip == null || prevVip.SearchLevelFetchRewardCount != viewVip.SearchLevelFetchRewardCount)
        {
            // 挂机获取宝箱一次性装备领取数 {0}
            AddVipDescInfo(index++, GameMessage.GetLang("SearchLevelFetchRewardCount", viewVip.SearchLevelFetchRewardCount));
        }
        // 暴击几率提升
        if (prevVip != null)
        {
            // Only reached when a previous level exists, so level 0 gets no crit line. A length
            // change adds the line at once. Otherwise the first differing entry adds it and stops,
            // so at most one crit line appears.
            if (viewVip.CritUpLevelList.Count != prevVip.CritUpLevelList.Count)
            {
                AddVipDescInfo(index++, GameMessage.GetLang("CritUpLevelList"));
            }
            else
            {
                for (int i = 0; i < viewVip.CritUpLevelList.Count; ++i)
                {
                    if (viewVip.CritUpLevelList[i] != prevVip.CritUpLevelList[i])
                    {
                        AddVipDescInfo(index++, GameMessage.GetLang("CritUpLevelList"));
                        break;
                    }
                }
            }
        }
        // 一键扫荡
        if (!PluginSingleton<VersionMgr>.Instance.jpVipViewClose)
        {
            if (prevVip == null || prevVip.CanCleanSweep != viewVip.CanCleanSweep)
            {
                if (viewVip.CanCleanSweep)
                    AddVipDescInfo(index++, string.Format(GameMessage.GetLang("CanCleanSweep")));
            }
        }
        // 极品洗练开启
        RefEquipWashConditions eec = RefEquipWashConditions.GetEquipWashConditions(EquipWashType.WashTypeExtreme);
        // Extreme washing is announced only at exactly the VIP level its condition names, so
        // higher levels do not repeat it.
        if (eec != null && viewVip.VIPLevel == eec.VipLevel)
        {
            AddVipDescInfo(index++, GameMessage.GetLang("VipOpenExtremeWash"));
        }
        // Above level 0 a closing line names the level below as included; for example, level 4
        // passes 3.
        if (viewVip.VIPLevel > 0)
            AddVipDescInfo(index++, string.Format(GameMessage.GetLang("VIPPrivilegeContains"), (viewVip.VIPLevel - 1)));

        // Re-lays out the table after the visibility and text changes, and moves the scroll view
        // back to its start.
        vipInfoTable.Reposition();
        infoScroll.ResetPosition();
    }


    /// <summary>
    /// Fills slot _index and creates a label only when the slot has none. The new label is stored
    /// under key Count, which equals _index because each refresh asks for slots 0, 1, 2 in order
    /// and earlier slots are never removed.
    /// </summary>
    private void AddVipDescInfo(int _index, string _str)
    {
        UILabel label = null;
        if (!vipInfoLabelDict.TryGetValue(_index, out label))
        {
            label = AddVipDescInfoObject();
        }
        NGUITools.SetActive(label.gameObject, true);
        label.text = _str;
    }

    /// <summary>
    /// Clones the hidden template under the table; AddVipDescInfo activates the clone right after.
    /// </summary>
    private UILabel AddVipDescInfoObject()
    {
        GameObject go = NGUITools.AddChild(vipInfoTable.gameObject, vipInfoGO);
        UILabel label = go.GetComponent<UILabel>();
        // Names run from 1 while keys run from 0, zero-padded to the width of any int, for example
        // key 0 is named "0000000001"; the table sorts children by name, so this keeps display order.
        go.name = (vipInfoLabelDict.Count + 1).ToString("D10");
        vipInfoLabelDict.Add(vipInfoLabelDict.Count, label);
        return label;
    }
}
