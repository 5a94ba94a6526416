/*
 * Shows a limited-time divination activity page: the draw buttons, their crystal prices, the
 * lucky-weight and score text, a countdown, and a row of 3D card avatars built from the activity
 * manager's card list. OnPreOpen loads a background image from a URL, registers four packet
 * handlers and a per-frame timer, asks the server for rank data, and paints cached values at once.
 * OnPreClose removes the same handlers and timer. The draw buttons call LotteryMgr directly, and a
 * successful draw reply opens the result window. AvatarGroup wraps one clone of the hidden
 * template and renders a model preview into its texture.
 */
using core;
using core.ProtoEnum;
using CrystalNetClient;
using System;
using System.Collections.Generic;
using UnityEngine;
using c2g;

/// <summary>
/// 改进的限时礼包洗卡机
/// 登录活动界面的时候，向服务器请求排行榜信息
/// </summary>
public class ActivityNewDivination : ActivitySubWindow
{
    private UIButton drawOnce;
    private UIButton drawTen;
    private UILabelEx oncePrice;
    private UILabelEx tenPrice;
    private UIButton rewardRule;
    private UIButton rewardView;
    private UIButton reward;
    private UILabelEx time;
    private UILabelEx score;

    private UITexture backGround;
    private UILabelEx luckyWeight;

    private UIPanel avatarPanel;
    private UIGrid avatarTable;
    private UIScrollView avatarScroll;
    private GameObject avatarGroupTemplate;

    /// <summary>
    /// Pool of avatar groups that grows to the largest card list seen and never shrinks; entries
    /// beyond the current list are hidden, not destroyed.
    /// </summary>
    private List<AvatarGroup> avatarGroupList = new List<AvatarGroup>();

    /// <summary>
    /// Becomes true only after a non-null background texture arrives, so until then every pre-open
    /// rebuilds the avatar list and retries the download.
    /// </summary>
    private bool isLoaded = false;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        backGround = uiPrefab.GetChildControl<UITexture>("Container_Bg/Texture_Bg");

        reward = uiPrefab.GetChildControl<UIButton>("Btn_Reward");
        EventDelegate.Add(reward.onClick, new EventDelegate.Callback(this.OpenReward));

        rewardRule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        EventDelegate.Add(rewardRule.onClick, new EventDelegate.Callback(this.OpenActivityRule));
        
        drawOnce = uiPrefab.GetChildControl<UIButton>("Btn_DrawOnce");
        drawTen = uiPrefab.GetChildControl<UIButton>("Btn_DrawTen");
        // The buttons call the lottery manager directly; this window learns the outcome only
        // through the 3/34 handler, OnGetDrawCardResult.
        EventDelegate.Add(drawOnce.onClick, new EventDelegate.Callback(Singleton<LotteryMgr>.Instance.NewLimitDrawOnce));
        EventDelegate.Add(drawTen.onClick, new EventDelegate.Callback(Singleton<LotteryMgr>.Instance.NewLimitDrawTenTimes));
        oncePrice = uiPrefab.GetChildControl<UILabelEx>("Btn_DrawOnce/Lbl_Cost");
        tenPrice = uiPrefab.GetChildControl<UILabelEx>("Btn_DrawTen/Lbl_Cost");

        time = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
        score = uiPrefab.GetChildControl<UILabelEx>("Lbl_Tip");

        luckyWeight = uiPrefab.GetChildControl<UILabelEx>("Lbl_Tip2");

        string avatarStr = "UISv_Avatar/Panel";
        avatarPanel = uiPrefab.GetChildControl<UIPanel>(avatarStr);
        avatarTable = uiPrefab.GetChildControl<UIGrid>(avatarStr + "/UIGrid");
        avatarScroll = uiPrefab.GetChildControl<UIScrollView>(avatarStr);
        avatarGroupTemplate = uiPrefab.GetChildControl<Transform>("UISv_Avatar/Prefab_Avatar").gameObject;
        // The template is hidden so it never shows as an item, and clones inherit that inactive
        // state, which is why RefreshAvatarList activates each group.
        avatarGroupTemplate.SetActive(false);

        subUIPanels.Add(avatarPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        if (!isLoaded)
        {
            // Building the list before the download means the avatars appear even if the image
            // never loads; the callback builds it again once the texture is set.
            RefreshAvatarList();
            if (!string.IsNullOrEmpty(PluginSingleton<ActivityMgr>.Instance.newTimeLimitUrl))
            {
                uiWindow.StartCoroutine(BaseWindowWrapper<ActivityWindow>.instance.Co_LoadImg(PluginSingleton<ActivityMgr>.Instance.newTimeLimitUrl, delegate (Texture bg)
                {
                    // A null texture leaves isLoaded false, so the next open tries the download
                    // again.
                    if (bg != null)
                    {
                        backGround.mainTexture = bg;
                        RefreshAvatarList();
                        isLoaded = true;
                    }
                }));
            }
        }

        // Each registration here must match an UnregisterHandler call in OnPreClose with the same
        // ids and method, or packets would still reach a closed window.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(32, 16, OnGetNewTimeDivinationInfo);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(32, 17, OnGetNewDivinationRankList);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(32, 18, OnNewTimeLimitDrawCardScorePanel);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 34, OnGetDrawCardResult);

        WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);

        // The score label is filled only when a 32/17 packet reaches OnGetNewDivinationRankList,
        // not during opening.
        PluginSingleton<ActivityMgr>.Instance.Send_QueryNewTimeDivinationRank();

        // Both handlers ignore their argument, so calling them with null paints prices and lucky
        // weight from cached manager data without waiting for a packet.
        OnUpdateItem(null);
        OnGetNewTimeDivinationInfo(null);

        // RefreshTime then runs every frame while open; OnPreClose removes it with a new delegate
        // for the same method.
        EventDelegate.Add(WindowManager.Instance.onUpdate, new EventDelegate.Callback(this.RefreshTime));
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(32, 16, OnGetNewTimeDivinationInfo);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(32, 17, OnGetNewDivinationRankList);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(32, 18, OnNewTimeLimitDrawCardScorePanel);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 34, OnGetDrawCardResult);

        WinMsg.UnregisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);

        EventDelegate.Remove(WindowManager.Instance.onUpdate, new EventDelegate.Callback(this.RefreshTime));
    }

    protected override void Refresh()
    {
        // Shared by the 32/16 and 32/18 handlers and by opening, so all three paths show the same
        // lucky-weight text.
        luckyWeight.text = GameMessage.GetLang("$Win_Divination_Tip2", PluginSingleton<ActivityMgr>.Instance.newTimeDivineInfo.luckyWeight);
    }

    private void OpenReward()
    {
        BaseWindowWrapper<ActivityNewDivinationRewardWindow>.Open();
    }

    private void OpenActivityRule()
    {
        core.TDCActivityInfo.data activityInfo = PluginSingleton<ActivityMgr>.Instance.newTimeDivineInfo;
        BaseWindowWrapper<RuleWindow>.instance.OpenAndShowRule(GameMessage.GetLang("$Win_RuleTitle_NewLimitDivine"), GameMessage.GetLang("$Win_Rule_NewLimitDivine", activityInfo.scoreBasic, activityInfo.rankLimit, activityInfo.scoreLimit));
    }

    private void OnUpdateItem(object[] _objs)
    {
        RefRandomCard refRandomCard = Singleton<LotteryMgr>.Instance.NewLimitRandom;
        oncePrice.text = refRandomCard.OneCost.ToString();
        // A price turns red when the crystal balance is strictly below it; with 250 crystals and
        // OneCost 300 it is red, and with exactly 300 it stays white.
        oncePrice.color = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal < refRandomCard.OneCost ? Color.red : Color.white;
        tenPrice.text = refRandomCard.TenCost.ToString();
        tenPrice.color = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal < refRandomCard.TenCost ? Color.red : Color.white;
    }

    private void OnGetNewTimeDivinationInfo(NetworkPacket _msg)
    {
        Refresh();
    }

    private void OnGetNewDivinationRankList(NetworkPacket _msg)
    {
        score.text = GameMessage.GetLang("$LimitDivination_ScoreNow", PluginSingleton<ActivityMgr>.Instance.newDivineScore);
    }

    private void OnNewTimeLimitDrawCardScorePanel(NetworkPacket _msg)
    {
        Refresh();
    }

    private void RefreshTime()
    {
        time.text = TimeUtil.GetActivityTime(PluginSingleton<ActivityMgr>.Instance.newTimeDivineInfo.endTime);
    }

    private void RefreshAvatarList()
    {
        // Each entry is a uniform-item id; it is resolved to a RefUniformItem and then to card
        // data through that item's ItemID.
        List<int> itemList = PluginSingleton<ActivityMgr>.Instance.cardList;

        for (int i = 0; i < itemList.Count; i++)
        {
            // New groups are created only for indexes past the pool's size, so a group already
            // built keeps the card it was first given.
            if (i >= avatarGroupList.Count)
            {
                RefUniformItem items = RefUniformItem.GetRef(itemList[i]);
                AvatarGroup avatarGroup = new AvatarGroup();
                GameObject groupGo = NGUITools.AddChild(avatarTable.gameObject, avatarGroupTemplate);
                avatarGroup.InitGroup(groupGo);
                avatarGroup.SetCardGroupValue(RefCard.GetCardData(items.ItemID));
                avatarGroupList.Add(avatarGroup);
            }
            avatarGroupList[i].parent.SetActive(true);
        }
        for (int i = itemList.Count; i < avatarGroupList.Count; i++)
        {
            avatarGroupList[i].parent.SetActive(false);
        }
        // The count tested is the whole pool, hidden groups included; with 3 groups the row is
        // centred, while 0 or 4 or more use top-left.
        if (avatarGroupList.Count > 0 && avatarGroupList.Count < 4)
        {
            avatarScroll.contentPivot = UIWidget.Pivot.Center;
            avatarScroll.ResetPosition();
            avatarTable.pivot = UIWidget.Pivot.Center;
        }
        else
        {
            avatarScroll.contentPivot = UIWidget.Pivot.TopLeft;
            avatarScroll.ResetPosition();
        }
        // Asks the grid to lay out its children again after groups were shown or hidden.
        avatarTable.repositionNow = true;
    }

    private void OnGetDrawCardResult(NetworkPacket _msg)
    {
        c2g.S_DrawRandomCards.data packet = _msg.GetPacketData<c2g.S_DrawRandomCards.data>();
        GeneralErrorResult errorCode = packet.res;
        if (errorCode != GeneralErrorResult.GENERAL_SUCCESS)
        {
            // A failed draw returns without any message or window.
            return;
        }

        WindowManager.Instance.OpenAndRecordAllOpen<DivinationResultWindow>(BaseWindowWrapper<DivinationResultWindow>.instance);
        BaseWindowWrapper<DivinationResultWindow>.instance.PlayEffect();
    }
}

/// <summary>
/// One avatar slot: a cloned template whose Avatar texture shows a rendered card model.
/// </summary>
public class AvatarGroup : UIGroup
{
    public ModelPreview preview;
    public UITexture avatar;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        avatar = _parent.GetChildControl<UITexture>("Avatar");
    }

    public void SetCardGroupValue(RefCard _refcard, int _sorting = 0)
    {
        // A null card clears the slot and destroys any existing preview instead of drawing one.
        if (_refcard == null)
        {
            ClearGroup();
            return;
        }

        SetPreview(_refcard);
    }

    protected override void ClearGroup()
    {
        base.ClearGroup();
        ModelPreviewManager.Instance.DestroyModelPreview(preview, parent, avatar);
        preview = null;
    }

    protected void SetPreview(RefCard _cardData)
    {
        // The old preview is destroyed first, so setting a group twice does not leave two previews
        // alive.
        ModelPreviewManager.Instance.DestroyModelPreview(preview, parent, avatar);
        preview = null;
        preview = ModelPreviewManager.Instance.CreateModelPreview(_cardData, avatar, null, false, false, false);
        // The camera is only set when a preview was created; a null preview skips it and the click
        // handler.
        if (preview != null)
        {
            preview.camera.orthographicSize = 1.1f;
        }
        // The 1.8 scale is applied to the texture even when no preview was created.
        float scale = 1.8f;
        avatar.gameObject.transform.localScale = new Vector3(scale, scale, scale);
        if (preview != null)
        {
            UIEventListener.Get(parent).onClick = preview.ClickAvatar;
        }
    }
}
