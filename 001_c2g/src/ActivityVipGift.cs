/*
 * Shows the VIP gift activity page for the player's current VIP level: a free welfare gift and a
 * discounted honor gift bought with crystal. OnInitUIControlLogic binds the labels, buttons and
 * two six-slot reward rows. OnPreOpen and OnPreClose register and then remove handlers for three
 * server messages. Refresh reads the activity state from ActivityMgr and shows each gift's button
 * or done image by its status. Clicking a button sends a claim or buy request, and a successful
 * reply triggers Refresh again.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using CrystalNetClient;
using core;

/// <summary>
/// VIP 礼包
/// </summary>
public class ActivityVipGift : ActivitySubWindow
{

    private UILabel lbl_Title;
    private UIButton btn_Go;//'领取'按钮

    private UIButton btn_Buy;//"购买"按钮
    private UIButton spt_GetDone;//"已领取/免费"图片 
    private UIButton spt_BuyDone;// "已售罄"图片
    private UILabel lbl_OldPrice;
    private UILabel lbl_NowPrice;
    private UILabelEx lbl_Vip;
    private UIButton btn_Rule;

    private UIPanel rewardPanel2;//奖励2 Panel

    /// <summary>
    /// Group 1 shows the welfare gift's items and group 2 the honor gift's items. Both are created
    /// here so InitGroup can fill them during control setup.
    /// </summary>
    private RwdGroup rewardGroup1 = new RwdGroup();
    private RwdGroup rewardGroup2 = new RwdGroup();

    /// <summary>
    /// Holds welStatus and honorStatus: 2 shows the matching button and its effect, and 3 shows the
    /// done image. The click handlers check these values again.
    /// </summary>
    private core.VipActivityInfo.data info;
    VipGiftInfo welfareGift, honorGift;//vip礼包 福利、荣耀

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        // Must run before any Refresh, since SetGroupValue and the status methods index the slot
        // arrays that InitGroup fills.
        rewardGroup1.InitGroup(uiPrefab.GetChildControl<Transform>("UISv_Reward1").gameObject);
        rewardGroup2.InitGroup(uiPrefab.GetChildControl<Transform>("UISv_Reward2").gameObject);

        lbl_Title = uiPrefab.GetChildControl<UILabel>("Lbl_Title");
        btn_Go = uiPrefab.GetChildControl<UIButton>("Btn_Go");
        EventDelegate.Set(btn_Go.onClick, ReceiveWelReward);

        btn_Buy = uiPrefab.GetChildControl<UIButton>("Btn_Buy");
        EventDelegate.Set(btn_Buy.onClick, ReceiveHorReward);

        spt_GetDone = uiPrefab.GetChildControl<UIButton>("Btn_NextGo");
        spt_BuyDone = uiPrefab.GetChildControl<UIButton>("Btn_NextBuy");

        lbl_Vip = uiPrefab.GetChildControl<UILabelEx>("Lbl_VIP");
        btn_Rule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        EventDelegate.Set(btn_Rule.onClick, VipGiftRewardRuleWindow.Open);

        lbl_OldPrice = uiPrefab.GetChildControl<UILabel>("Btn_Buy/Lbl_OldPrice");
        lbl_NowPrice = uiPrefab.GetChildControl<UILabel>("Btn_Buy/Lbl_NowPrice");

        // scrollPanel is an inherited field. Both reward panels go into the inherited subUIPanels
        // list.
        scrollPanel = uiPrefab.GetChildControl<UIPanel>("UISv_Reward1/Panel");
        rewardPanel2 = uiPrefab.GetChildControl<UIPanel>("UISv_Reward2/Panel");

        subUIPanels.Add(scrollPanel);
        subUIPanels.Add(rewardPanel2);

    }


    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Each handler registered here is removed in OnPreClose with the same delegate, so the
        // window only reacts to these messages while it is open.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x70,
        this.S0c70_FetchVipAwardPanel, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x72,
        this.OnFetchVipWelAward, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x73,
        this.OnFetchVipHorAward, false);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x70,
           this.S0c70_FetchVipAwardPanel);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x72,
            this.OnFetchVipWelAward);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x73,
           this.OnFetchVipHorAward);
    }



    protected override void Refresh()
    {
        base.Refresh();

        // vaInfo is read without a null check, so the activity data must be loaded before the
        // window refreshes.
        info = PluginSingleton<ActivityMgr>.Instance.vaInfo;
        int playerVipLevel = Singleton<PlayerInforMgr>.Instance.GetVipInfo().VIPLevel;
        welfareGift = PluginSingleton<ActivityMgr>.Instance.GetWelfareGift(playerVipLevel);
        honorGift = PluginSingleton<ActivityMgr>.Instance.GetHonorGift(playerVipLevel);

        // An empty title leaves whatever text the label already had.
        if (!string.IsNullOrEmpty(info.title))
        {
            lbl_Title.text = GameMessage.GetLang(info.title);
        }

        lbl_Vip.text = PluginSingleton<GeneralDefine>.Instance.GetVIPIcon(playerVipLevel);

        // With no honor gift for this level, the price labels keep their previous values.
        if (honorGift != null)
        {
            lbl_OldPrice.text = honorGift.price.ToString();
            lbl_NowPrice.text = honorGift.rebatePrice.ToString();
        }

        // A status other than 2 or 3 hides both the button and the done image.
        btn_Go.gameObject.SetActive(info.welStatus == 2);
        btn_Buy.gameObject.SetActive(info.honorStatus == 2);

        spt_GetDone.gameObject.SetActive(info.welStatus == 3);
        spt_BuyDone.gameObject.SetActive(info.honorStatus == 3);


        //领取可用特效:
        if (info.welStatus == 2)
        {
            // Every refresh either starts or stops the effect, so a button that stops being
            // claimable loses its effect.
            UINormalEffect.BeginEffect(this, "UI_Universalbutton_5", btn_Go.gameObject, 0, 0, true);
        }
        else
        {
            UINormalEffect.StopEffect(btn_Go.gameObject);
        }

        if (info.honorStatus == 2)
        {
            UINormalEffect.BeginEffect(this, "UI_Universalbutton_5", btn_Buy.gameObject, 0, 0, true);
        }
        else
        {
            UINormalEffect.StopEffect(btn_Buy.gameObject);
        }


        // Runs last because it uses the gifts and info fetched above.
        RefreshRwardList();

    }



    void RefreshRwardList()
    {

        // A null gift skips its group, so that row keeps the items from the last call.
        if (welfareGift != null)
        {
            rewardGroup1.SetGroupValue(welfareGift);
            rewardGroup1.RefreshWelStatus(info.welStatus);
        }
        if (honorGift != null)
        {
            rewardGroup2.SetGroupValue(honorGift);
            rewardGroup2.RefreshHonStatus(info.honorStatus);
        }

    }


    /// <summary>
    /// The packet body is not read. Refresh reloads everything from ActivityMgr.
    /// </summary>
    private void S0c70_FetchVipAwardPanel(NetworkPacket _msg)
    {
        this.Refresh();
    }


    /// <summary>
    /// 领取福利vip礼包  消息返回 Protocol Id: C0c72 
    /// </summary>
    void OnFetchVipWelAward(NetworkPacket _msg)
    {
        // Any result other than GENERAL_SUCCESS is ignored and the window stays unchanged.
        c2g.S_FetchVipWelAward.data msg = _msg.GetPacketData<c2g.S_FetchVipWelAward.data>();
        if (msg.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            this.Refresh();
        }
    }


    void OnFetchVipHorAward(NetworkPacket _msg)
    {
        c2g.S_FetchVipHorAward.data msg = _msg.GetPacketData<c2g.S_FetchVipHorAward.data>();
        if (msg.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            this.Refresh();
        }
    }

    #region 用户事件

    public void ReceiveWelReward()
    {//领取Vip福利  

        int playerVipLevel = Singleton<PlayerInforMgr>.Instance.GetVipInfo().VIPLevel;

        // The status is checked again here. The request is sent only if CheckConsumeVipLimit also
        // passes for the current level.
        if (info.welStatus == 2 && Singleton<PlayerInforMgr>.Instance.CheckConsumeVipLimit(playerVipLevel, true))
        {
            PluginSingleton<ActivityMgr>.Instance.Send_C0c72_FetchVipWelAward();
        }
    }

    public void ReceiveHorReward()
    {//购买Vip优惠礼包

        int playerVipLevel = Singleton<PlayerInforMgr>.Instance.GetVipInfo().VIPLevel;
        // The checks run in order: status, VIP limit, then crystal against rebatePrice. The price
        // comes from the gift last given to rewardGroup2 by SetGroupValue.
        if (info.honorStatus == 2 && Singleton<PlayerInforMgr>.Instance.CheckConsumeVipLimit(playerVipLevel, true)
            && Singleton<PlayerInforMgr>.Instance.CheckConsumeCrystal(rewardGroup2.rwdInfo.rebatePrice, true))
        {
            PluginSingleton<ActivityMgr>.Instance.Sned_C0c73_FetchVipHorAward();
        }
    }

    #endregion



    #region 内部类
    /// <summary>
    /// Holds six fixed reward slots, each with a done image, and shows up to six items of one
    /// VipGiftInfo.
    /// </summary>
    public class RwdGroup : UIGroup
    {
        public VipGiftInfo rwdInfo;

        public BagItemGroup[] itemGroupList = new BagItemGroup[6];
        public GameObject[] getDone = new GameObject[6];

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            for (int i = 0; i < itemGroupList.Length; i++)
            {
                itemGroupList[i] = new BagItemGroup();
                // For example, i = 0 gives Prefab_Reward1 and i = 5 gives Prefab_Reward6. Each
                // slot's done image is the Spt_GetDone child of that path.
                string path = string.Format("Panel/UIGrid/Prefab_Reward{0}", i + 1);
                itemGroupList[i].InitGroup(_parent.GetChildControl<Transform>(path).gameObject);

                getDone[i] = _parent.GetChildControl<Transform>(path + "/Spt_GetDone").gameObject;
            }
        }

        public void SetGroupValue(VipGiftInfo _rwdInfo)
        {

            // A null gift leaves rwdInfo and every slot as they were.
            if (_rwdInfo == null)
            {
                return;
            }
            rwdInfo = _rwdInfo;

            List<RewardStruct> itemList = _rwdInfo.rwdItemList;
            // With 4 items, slots 0–3 are filled and slots 4–5 are hidden. With 8 items, only the
            // first 6 are shown.
            int showCount = Mathf.Min(itemGroupList.Length, itemList.Count);

            for (int i = 0; i < showCount; i++)
            {
                itemGroupList[i].parent.SetActive(true);
                itemGroupList[i].SetData(itemList[i], false);
                itemGroupList[i].SetCount(itemList[i].count.ToString(), false);
                // A count of 99999 keeps font size 40, while 100000 drops to 32 so larger numbers
                // fit.
                itemGroupList[i].itemNumber.fontSize = (itemList[i].count <= 99999) ? 40 : 32;
                itemGroupList[i].UseItemTips(UIWidget.Pivot.Right);
            }

            for (int i = showCount; i < itemGroupList.Length; i++)
            {
                itemGroupList[i].parent.SetActive(false);
            }
        }


        /// <summary>
        /// Needs rwdInfo from an earlier SetGroupValue. Only visible slots are updated, and hidden
        /// slots keep their old done flag.
        /// </summary>
        public void RefreshWelStatus(int welStatus)
        {
            int showCount = Mathf.Min(itemGroupList.Length, rwdInfo.rwdItemList.Count);
            for (int i = 0; i < showCount; i++)
            {
                getDone[i].SetActive(welStatus == 3);
            }

        }

        /// <summary>
        /// Works the same way as RefreshWelStatus, but takes the honor gift's status.
        /// </summary>
        public void RefreshHonStatus(int honorStatus)
        {
            int showCount = Mathf.Min(itemGroupList.Length, rwdInfo.rwdItemList.Count);
            for (int i = 0; i < showCount; i++)
            {
                getDone[i].SetActive(honorStatus == 3);
            }
        }
    }
    #endregion
}
