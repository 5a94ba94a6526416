/*
 * Shows one row per reward tier listed in HeroStoryLevelMgr.rewardDiff, each built from a prefab,
 * and lets the player claim a tier. On open the window registers handlers for HSActivity subtypes
 * 5 and 6, sends the 2005 record query and builds the rows. When the 2005 reply arrives, the
 * handler applies the manager's recordList to the rows by position. A claim sends 2006 with the
 * tier's awardID, and a successful 2006 reply opens GetRewardWindow with the returned items. Once
 * any record is marked received, the shared checkFeatch flag disables the claim buttons on every
 * row.
 */
using System.Collections.Generic;
using c2g;
using core;
using CrystalNetClient;
using UnityEngine;

// 活跃度报酬窗口
public class HeroStoryRewardWindow : BaseWindowWrapper<HeroStoryRewardWindow>
{
    private UIButton close = null;
    private UIPanel panel = null;
    private UITable rewardTable = null;
    private GameObject rewardPrefab = null;
    /// <summary>
    /// Set to true by RefreshRewardState once any record reports isReceive; nothing in this class
    /// sets it back, so every later refresh disables all rows' buttons.
    /// </summary>
    private bool checkFeatch = false;
    private List<HeroStoryRewardGroup> rewardGroups = new List<HeroStoryRewardGroup>();
    /// <summary>
    /// One tier row bound to a prefab instance: title, progress label, three state buttons and six
    /// item slots; diff holds the tier's awardID and is what OnGet sends.
    /// </summary>
    private class HeroStoryRewardGroup :UIGroup
    {
	    private UILabelEx title = null;
	    private UILabelEx progress = null;
	    private UIButton btnUnable = null;
	    private UIButton btnGet = null;
	    private UISprite btnGetDone = null;
	    private int diff;
	    /// <summary>
	    /// Six fixed slots bound to children RewardList/Reward1 through Reward6; InitGroup creates
	    /// a slot only when it is still null, so calling it again rebinds the existing objects.
	    /// </summary>
	    private ItemGroup[] rewardList = new ItemGroup[6];
        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            title = _parent.GetChildControl<UILabelEx>("Lbl_Title");
            progress = _parent.GetChildControl<UILabelEx>("Lbl_Num");
            btnUnable = _parent.GetChildControl<UIButton>("Btn_Unable");
            btnGet = _parent.GetChildControl<UIButton>("Btn_Get");
            btnGetDone = _parent.GetChildControl<UISprite>("Btn_GetDone");

            EventDelegate.Set(btnGet.onClick, OnGet);

            for (var i = 0; i < rewardList.Length; i++)
            {
                if (rewardList[i] == null)
                {
                    rewardList[i] = new ItemGroup();
                }
                rewardList[i].InitGroup(_parent.GetChildControl<Transform>(string.Format("RewardList/Reward{0}", i + 1)).gameObject);
            }
        }

        public void SetReward(core.HSActivityAward.data _data)
        {
            // OnGet sends diff, so SetReward must have run before the Get button can request a
            // meaningful tier.
            diff = _data.awardID;
            title.text = GameMessage.GetLang("$HeroStoryReward_Diff" + diff);
            for (var i = 0; i < _data.itemList.Count; i++)
            {
                var _list = RefReward.GetRewardList(_data.itemList);
                rewardList[i].SetGroupValue(_list[i],false);
                rewardList[i].UseItemTips(UIWidget.Pivot.Top);
            }
            // Slots past the item count are hidden: with 4 items, slots 0–3 are filled and 4 and 5
            // are hidden.
            for (var i = _data.itemList.Count; i < rewardList.Length; i++)
            {
                rewardList[i].Show(false);
            }
        }

        //获取英雄事件副本通关记录返回
        public void SetRewardState(core.HeroStoryRecord.data _data)
        {
	        // The target count comes from the general table key, with 5 as the fallback; with 3
	        // completions the label reads "3/5".
	        var count = RefGeneral.GetIntValue("HeroStoryLevelNum", 5);

            progress.text = _data.completionTimes + "/" + count;

            if (_data.isReceive)
            {
                btnGetDone.gameObject.SetActive(true);
                btnUnable.gameObject.SetActive(false);
                btnGet.gameObject.SetActive(false);
            }
            else
            {
                btnGetDone.gameObject.SetActive(false);
                // At most one of the three buttons shows. Done shows once claimed; otherwise Get
                // shows once completions reach count, and Unable while below it.
                btnUnable.gameObject.SetActive(_data.completionTimes < count);
                btnGet.gameObject.SetActive(_data.completionTimes >= count);
            }
        }

        public void SetBtnUnable()
        {
            // Only the enabled state changes, so whichever button SetRewardState made visible
            // stays visible but cannot be clicked.
            btnUnable.isEnabled = false;
            btnGet.isEnabled = false;
        }

        private void OnGet()
        {
            // The reply comes back as HSActivity subtype 6 and is handled by
            // S2006_PickUpHeroStoryReward while the window is open.
            Singleton<HeroStoryLevelMgr>.Instance.Send_C2006_PickUpHeroStoryReward(diff);
        }
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        // Rows from an earlier init are dropped so RefreshPanel builds new rows under the newly
        // bound table.
        rewardGroups.Clear();

        close = uiPrefab.GetChildControl<UIButton>("Btn_Out");
        EventDelegate.Set(close.onClick, DoClose);

        panel = uiPrefab.GetChildControl<UIPanel>("UISv_Reward/Panel");
        rewardTable = uiPrefab.GetChildControl<UITable>("UISv_Reward/Panel/UIGrid");
        rewardPrefab = uiPrefab.GetChildControl<Transform>("UISv_Reward/Prefab_Reward").gameObject;

        subUIPanels.Add(panel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Both handlers are registered before the query is sent so the reply is caught; OnPreClose
        // removes the same pairs.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)core.ProtoEnum.ProtoType.HSActivity, 5, S2005_QueryHeroStoryRecord);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)core.ProtoEnum.ProtoType.HSActivity, 6, S2006_PickUpHeroStoryReward);

        Singleton<HeroStoryLevelMgr>.Instance.Send_C2005_QueryHeroStoryRecord();

        // Rows get their titles and items right away from cached data; progress and button states
        // are filled only when the 2005 reply calls RefreshRewardState.
        RefreshPanel();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)core.ProtoEnum.ProtoType.HSActivity, 5, S2005_QueryHeroStoryRecord);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)core.ProtoEnum.ProtoType.HSActivity, 6, S2006_PickUpHeroStoryReward);
    }

    void RefreshPanel()
    {
        // Rows are reused by index, and a new row is made from rewardPrefab only when rewardDiff
        // outgrows the pool; surplus rows are hidden, not destroyed, and the table is then
        // repositioned.
        for (var i = 0; i < Singleton<HeroStoryLevelMgr>.Instance.rewardDiff.Count; i++)
        {
            if (i >= rewardGroups.Count)
            {
                var _obj = NGUITools.AddChild(rewardTable.gameObject, rewardPrefab);
                var _group = new HeroStoryRewardGroup();
                _group.InitGroup(_obj);
                rewardGroups.Add(_group);
            }
            rewardGroups[i].SetReward(Singleton<HeroStoryLevelMgr>.Instance.rewardDiff[i]);
            rewardGroups[i].parent.SetActive(true);
        }
        for (var i = Singleton<HeroStoryLevelMgr>.Instance.rewardDiff.Count; i < rewardGroups.Count; i++)
        {
            rewardGroups[i].parent.SetActive(false);
        }
        rewardTable.Reposition();
    }

    void RefreshRewardState()
    {
        // Record i goes to row i, so recordList must follow the order of rewardDiff and be at
        // least as long as rewardGroups.
        for (var i = 0;i< rewardGroups.Count; i++)
        {
            rewardGroups[i].SetRewardState(Singleton<HeroStoryLevelMgr>.Instance.recordList[i]);
            if (Singleton<HeroStoryLevelMgr>.Instance.recordList[i].isReceive)
                checkFeatch = true;
        }

        if(checkFeatch)
        {
            for (var i = 0; i < rewardGroups.Count; i++)
            {
                rewardGroups[i].SetBtnUnable();
            }
        }
    }

    #region 协议相关

    private void S2005_QueryHeroStoryRecord(NetworkPacket _msg)
    {
        RefreshRewardState();
    }

    private void S2006_PickUpHeroStoryReward(NetworkPacket _msg)
    {
        var data = _msg.GetPacketData<c2g.S_PickUpHeroStoryReward.data>();
        // Only GENERAL_SUCCESS opens the reward popup; any other result changes nothing in this
        // window.
        if (data.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GetRewardWindow.Open();
            GetRewardWindow.instance.SetData(RefReward.GetRewardList(data.item));
        }
    }

    #endregion
}
