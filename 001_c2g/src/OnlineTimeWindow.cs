/*
 * Lists the rewards of the next online award and lets the player claim it once its countdown
 * reaches zero. OnInitUIControlLogic binds controls and loads the reward row prefab. OnPreOpen
 * registers two server reply handlers, the return key and the per-second timer, then calls
 * RefreshUI, and OnPreClose undoes each of those registrations. On success, both reply handlers
 * look up the next reward again, open GetRewardWindow with its list and close this window. Reward
 * rows are pooled in itemDict and reused across refreshes.
 */
using UnityEngine;
using System.Collections.Generic;
using c2g;
using CrystalNetClient;
using core.ProtoEnum;

public class OnlineTimeWindow : BaseWindowWrapper<OnlineTimeWindow>
{
    private UILabel haveRwdLabel;
    private UILabel noRwdLabel;
    private UILabel leftTimeLabel;
    private UILabel dailyOnlineTitle;
    private UIButton getRwdButton;
    private UITable table;
    private UIScrollView scorllView;

    private GameObject itemPrefab;
    private Dictionary<int, TableItem> itemDict = new Dictionary<int,TableItem>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        
        haveRwdLabel = uiPrefab.GetChildControl<UILabel>("Lbl_TipGetReward");
        noRwdLabel = uiPrefab.GetChildControl<UILabel>("Lbl_Tip");
        leftTimeLabel = uiPrefab.GetChildControl<UILabel>("Lbl_Time");
        dailyOnlineTitle = uiPrefab.GetChildControl<UILabel>("Container_Bg/Lbl_Title");
        leftTimeLabel.gameObject.SetActive(true);
        
        getRwdButton = uiPrefab.GetChildControl<UIButton>("Btn_Get");
        // The claim request goes straight to OnlineRewardMgr. The reply comes back through
        // OnFetchOnlineReward or OnFetchDailyOnlineRward.
        EventDelegate.Set(getRwdButton.onClick, Singleton<OnlineRewardMgr>.Instance.SendFetchOnlineRwd);

        table = uiPrefab.GetChildControl<UITable>("UISv_Reward/Panel/UIGrid");
        scorllView = uiPrefab.GetChildControl<UIScrollView>("UISv_Reward/Panel");
        itemPrefab = Singleton<LocalAssetMgr>.Instance.Load_UI("Prefab_Reward", false, true);
        subUIPanels.Add(uiPrefab.GetChildControl<UIPanel>("UISv_Reward/Panel"));
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Handlers are registered under the pairs (12, 1) and (12, 3). OnPreClose unregisters the
        // same pairs, so a change to either pair must be made in both methods.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 1, OnFetchOnlineReward, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 3, OnFetchDailyOnlineRward, true);
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
        Launch.TimerInSecond += UpdateInSecond;

        RefreshUI();
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        // RefreshUI has already added or reused rows in OnPreOpen, so layout and scroll position
        // are reset here on open.
        table.Reposition();
        scorllView.ResetPosition();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 1, OnFetchOnlineReward);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 3, OnFetchDailyOnlineRward);
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
        Launch.TimerInSecond -= UpdateInSecond;
    }

    void UpdateInSecond()
    {
        // Repeats the label and button switch from the top of RefreshUI every second, so the claim
        // button enables on the tick where the remaining time reaches zero or below.
        int remainSeconds = Singleton<OnlineRewardMgr>.Instance.GetRemainSeconds();

        if (remainSeconds > 0)
        {
            haveRwdLabel.gameObject.SetActive(false);
            noRwdLabel.gameObject.SetActive(true);
            getRwdButton.isEnabled = false;
            leftTimeLabel.gameObject.SetActive(true);
            leftTimeLabel.text = TimeUtil.SecondsToTime_Twe(remainSeconds);
        }
        else
        {
            haveRwdLabel.gameObject.SetActive(true);
            noRwdLabel.gameObject.SetActive(false);
            getRwdButton.isEnabled = true;
            leftTimeLabel.gameObject.SetActive(false);
        }
    }

    void RefreshUI()
    {
        int remainSeconds = Singleton<OnlineRewardMgr>.Instance.GetRemainSeconds();

        if (remainSeconds > 0)
        {
            haveRwdLabel.gameObject.SetActive(false);
            noRwdLabel.gameObject.SetActive(true);
            getRwdButton.isEnabled = false;
            leftTimeLabel.gameObject.SetActive(true);
            leftTimeLabel.text = TimeUtil.SecondsToTime_Twe(remainSeconds);
        }
        else
        {
            haveRwdLabel.gameObject.SetActive(true);
            noRwdLabel.gameObject.SetActive(false);
            getRwdButton.isEnabled = true;
            leftTimeLabel.gameObject.SetActive(false);
        }
     
        int rwId = Singleton<OnlineRewardMgr>.Instance.GetNextRwdId();
        RefOnlineAward refOLRwd = RefOnlineAward.GetRef(rwId);

        // With no award record the countdown part is still updated, but the title and reward rows
        // keep their previous content.
        if (refOLRwd == null)
            return;
        
        // IsCycle selects the daily title over the plain online title.
        dailyOnlineTitle.text = refOLRwd.IsCycle ? "$Win_DailyOnlineTime_Title" : "$Win_OnlineTime_Title";
      
        // Every pooled row is hidden first. The loop below shows only the first itemList.Count
        // rows, so rows beyond the new list length stay hidden.
        foreach (KeyValuePair<int, TableItem> item in itemDict)
            item.Value.SetActive(false);

        List<RewardStruct> itemList = RefReward.GetRewardList(refOLRwd.RewardID);

        for (int i = 0; i < itemList.Count; i++)
        {
            TableItem newItem = null;

            // Rows are created in index order, so when index i is missing itemDict.Count equals i
            // and the new row is stored under key i. Example: with 3 pooled rows and a 5-item
            // list, rows 0 to 2 are reused with new values and rows 3 and 4 are created.
            if (!itemDict.TryGetValue(i, out newItem))
            {
                GameObject go = NGUITools.AddChild(table.gameObject, itemPrefab);
                newItem = new TableItem(go);
                newItem.Init(itemList[i]);
                itemDict.Add(itemDict.Count, newItem);
            }
            else
                newItem.Init(itemList[i]);

            newItem.SetActive(true);
            table.repositionNow = true;
        }
    }

    void OnFetchOnlineReward(NetworkPacket _msg)
    {
        c2g.S_FetchOnlineAward.data msg = _msg.GetPacketData<c2g.S_FetchOnlineAward.data>();

        // Replies other than GENERAL_SUCCESS are ignored and the window stays open.
        if (msg.ret == GeneralErrorResult.GENERAL_SUCCESS)
        {
            int rwId = Singleton<OnlineRewardMgr>.Instance.GetNextRwdId();
            RefOnlineAward refOLRwd = RefOnlineAward.GetRef(rwId);

            if (refOLRwd == null)
                return;

            BaseWindowWrapper<GetRewardWindow>.Open();
            BaseWindowWrapper<GetRewardWindow>.instance.SetData(RefReward.GetRewardList(refOLRwd.RewardID));
            BaseWindowWrapper<OnlineTimeWindow>.Close();
        }
    }

    void OnFetchDailyOnlineRward(NetworkPacket _msg)
    {
        c2g.S_FetchDailyOnlineAward.data msg = _msg.GetPacketData<c2g.S_FetchDailyOnlineAward.data>();

        if (msg.ret == GeneralErrorResult.GENERAL_SUCCESS)
        {
            int rwId = Singleton<OnlineRewardMgr>.Instance.GetNextRwdId();
            RefOnlineAward refOLRwd = RefOnlineAward.GetRef(rwId);

            if (refOLRwd == null)
                return;

            BaseWindowWrapper<GetRewardWindow>.Open();
            BaseWindowWrapper<GetRewardWindow>.instance.SetData(RefReward.GetRewardList(refOLRwd.RewardID));
            BaseWindowWrapper<OnlineTimeWindow>.Close();
        }
    }

    /// <summary>
    /// Wraps one cloned reward row in an ItemGroup that shows a RewardStruct, with item tips
    /// anchored at the right pivot.
    /// </summary>
    private class TableItem
    {
        protected GameObject parentGO;
        private ItemGroup itemGroup;

        public TableItem(GameObject _parent)
        {
            parentGO = _parent;
            itemGroup = new ItemGroup();
            itemGroup.InitGroup(_parent);
            itemGroup.UseItemTips(UIWidget.Pivot.Right);
        }

        public void Init(RewardStruct _value)
        {
            itemGroup.SetGroupValue(_value, false);
        }

        public void SetActive(bool _value)
        {
            parentGO.SetActive(_value);
        }
    }
}
