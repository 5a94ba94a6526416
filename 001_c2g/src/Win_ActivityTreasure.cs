/*
 * Runs the main panel of the treasure activity from TreasureKingMgr state: a score bar with
 * threshold labels, remaining daily picks, refresh item count or crystal cost, up to four shown
 * cards and five selectable cards. Clicking a selectable card sends a select request, and a
 * successful 0x86 response starts a chain of effects. Each step is started from the previous
 * effect's OnFinished and ends in Refresh, a per-frame bar animation from lastSelectScore to
 * curScore, and a check that may open ActivityTreasureReward. The refresh button checks picks and
 * crystals and warns about matching cards before it asks the server for new cards. The 0x85
 * response redraws the selectable cards only when the manager flags it. Packet and message
 * handlers live from OnPreOpen to OnPreClose.
 */
using CrystalNetClient;
using UnityEngine;
using System.Collections.Generic;
using c2g;
using core;
using System.Linq;

// 超级财宝活动主界面
public class ActivityTreasure : ActivitySubWindow
{
    #region ui参数大小
    // 当前展示4张
    const int ShowNum = 4;
    // 选择5张
    const int SelectNum = 5;
    // 总积分数目
    const int MaxScoreNum = 8;
    #endregion

    #region ui控件
    // 玩法介绍
    UIButton btnIntroduce;
    // 积分奖励
    UIButton btnReward;
    // 刷新卡牌
    UIButton btnRefresh;

    // 玩法介绍
    UILabel lblIntroduce;
    // 当前积分
    UILabel lblCurScore;
    // 剩余次数
    UILabel lblCurTime;
    // 刷新数量
    UILabel lblRefreshItemNum;
    // 刷新消耗
    UILabel lblCost;

    // 积分进度精灵
    UISprite sptPgs;
    // 积分进度条
    UIProgressBar pgsScore;  
    // 背景精灵
    UISprite sptRefreshBg;
    // 红色标记
    UISprite sptRedFlag;
    // 展示Bg
    GameObject goShowBg;
    #endregion

    #region 其他变量
    // 积分条插值
    float lerpScoreTime = 1;
    // 展示卡牌容器
    List<TreasureShowProxy> showProxyList = new List<TreasureShowProxy>();
    // 选择卡牌容器
    List<TreasureSelectProxy> selectProxyList = new List<TreasureSelectProxy>();
    // 积分数据容器
    List<UILabel> lblScoreList = new List<UILabel>();
    #endregion

    #region 重写行为
    // OnInitUIControlLogic
    protected override void OnInitUIControlLogic()
    {
        // father
        base.OnInitUIControlLogic();
        // 玩法介绍
        btnIntroduce = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        // 积分奖励
        btnReward = uiPrefab.GetChildControl<UIButton>("Btn_Reward");
        // 刷新
        btnRefresh = uiPrefab.GetChildControl<UIButton>("Btn_Refresh");
        // 介绍
        lblIntroduce = uiPrefab.GetChildControl<UILabel>("Lbl_Tip1");
        // 当前积分
        lblCurScore = uiPrefab.GetChildControl<UILabel>("Btn_Reward/Lbl_Time");
        // 剩余次数
        lblCurTime = uiPrefab.GetChildControl<UILabel>("Lbl_Time");
        // 刷新数量
        lblRefreshItemNum = uiPrefab.GetChildControl<UILabel>("Lbl_RefreshNum");
        // 刷新消耗
        lblCost = uiPrefab.GetChildControl<UILabel>("Btn_Refresh/Lbl_Cost");
        // 进度
        pgsScore = uiPrefab.GetChildControl<UIProgressBar>("UIPrg_RewardOther");
        // 进度条精灵
        sptPgs = uiPrefab.GetChildControl<UISprite>("UIPrg_RewardOther/ForeGround");
        // 背景精灵
        sptRefreshBg = uiPrefab.GetChildControl<UISprite>("Spt_Bg/Texture_Bg/Bg2");
        // 展示背景
        goShowBg = uiPrefab.GetChildControl<Transform>("Spt_Bg/Texture_Bg/Texture_Bg2").gameObject;
        // 红色红点
        sptRedFlag = uiPrefab.GetChildControl<UISprite>("Btn_Reward/Spt_Icon");
        // The red dot starts hidden; RefreshRefFlag sets it from HasReward on each Refresh and
        // panel packet.
        sptRedFlag.gameObject.SetActive(false);
      
        // 展示proxy
        showProxyList.Clear();
        // All three lists are cleared so a repeated init rebuilds exactly 4, 5 and 8 entries
        // instead of appending.
        selectProxyList.Clear();
        lblScoreList.Clear();
        for (int i = 1; i <= ShowNum; i++)
        {
            TreasureShowProxy temp = new TreasureShowProxy();
            temp.InitGroup(uiPrefab.GetChildControl<Transform>("Reward/Reward" + i).gameObject);
            showProxyList.Add(temp);
        }

        // 选择proxy
        for (int i = 1; i <= SelectNum; i++)
        {
            TreasureSelectProxy temp = new TreasureSelectProxy();
            temp.InitGroup(uiPrefab.GetChildControl<Transform>("Select/Select" + i).gameObject);
            selectProxyList.Add(temp);
        }

        // 积分Lbl
        for(int i = 1; i <= MaxScoreNum; i++)
        {
            // Labels "Lbl_1" to "Lbl_8" are matched by index to rewardList entries in
            // RefreshCurScore.
            UILabel temp = uiPrefab.GetChildControl<UILabel>("UIPrg_RewardOther/Lbl_" + i);
            lblScoreList.Add(temp);
        }

        // Set replaces earlier callbacks, so buttons keep one handler each.
        EventDelegate.Set(btnIntroduce.onClick, new EventDelegate.Callback(OnIntroduceClick));
        EventDelegate.Set(btnRefresh.onClick, new EventDelegate.Callback(OnRefreshClick));
        EventDelegate.Set(btnReward.onClick, new EventDelegate.Callback(OnRewardClick));
    }

    // OnPreOpen
    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // 超级财宝主界面
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x85, OnTreasureActivityPanel, false);
        // Only this response starts the selection animation chain.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x86, OnTreasureSelectCard, false);
        // 改变个数
        WinMsg.RegisterMsg(WinMsgType.DailyRefreshValueChanged, OnDailyChalengeCountUpdate);
        // 改变刷新个数
        WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
    }
   
    // OnPreClose
    protected override void OnPreClose()
    {
        base.OnPreClose();
        // The bar animation hangs on the WindowManager-wide update list, so it is removed here in
        // case the window closes mid-animation.
        EventDelegate.Remove(WindowManager.Instance.onUpdate, new EventDelegate.Callback(OnPgsScoreUpdate));
        // 超级财宝主界面
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x85, OnTreasureActivityPanel);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x86, OnTreasureSelectCard);
        // 改变个数
        WinMsg.UnregisterMsg(WinMsgType.DailyRefreshValueChanged, OnDailyChalengeCountUpdate);
        // 改变刷新个数
        WinMsg.UnregisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
    }
   
    // OnOpen
    protected override void OnOpen()
    {
        base.OnOpen();
        // Refresh does not set the bar value, so RefreshPgsScore follows it and sets the bar
        // straight to the current score with no animation.
        Refresh();
        RefreshPgsScore();
        // The key is the player id plus a fixed suffix, so the first-time tip appears once per
        // player on this device.
        if (!LocalSave.GetBool(Singleton<PlayerInforMgr>.Instance.playerInfo.id + "TreasureKingFirstTip"))
        {
            GameMessage.ShowMessage("TreasureKingTip");
            LocalSave.SetBool(Singleton<PlayerInforMgr>.Instance.playerInfo.id + "TreasureKingFirstTip", true);
        }      
    }
    #endregion

    #region 各种事件

    // 选择卡牌返回
    void OnTreasureSelectCard(NetworkPacket _msg)
    {
        c2g.S_TreasureSelectCard.data data = _msg.GetPacketData<c2g.S_TreasureSelectCard.data>();
        // A failed selection plays no effect and leaves the panel unchanged.
        if (data.success)
        {
            SelectEffectOne();

            // If an earlier bar animation is still running, it is stopped and the bar snapped to
            // the current score before the new chain; SelectEffectEndRefresh later restarts it
            // from 0.
            if (lerpScoreTime < 1)
            {
                EventDelegate.Remove(WindowManager.Instance.onUpdate, new EventDelegate.Callback(OnPgsScoreUpdate));
                RefreshPgsScore();
            }
        }
    }

    // 选择效果 老卡牌提亮
    void SelectEffectOne()
    {
        // The shade stays on for the whole chain and is turned off in SelectEffectEndRefresh.
        UIEffectControl.Instance.ShadeNGUI(true);  
        // lastSelectIndex must be 0 to 4 to address one of the five select slots.
        TreasureSelectProxy proxy = selectProxyList[ Singleton<TreasureKingMgr>.Instance.lastSelectIndex];
        UINormalEffect ef = UINormalEffect.BeginEffect(this, "UI_Kingtreasure_1", proxy.parent, 0f, 0.25f, true);
        // The next step starts only when this effect finishes, so the steps run one after another.
        EventDelegate.Add(ef.OnFinished, new EventDelegate.Callback(SelectEffectTwo));
    }

    // 选择效果 老卡牌飞向积分条
    void SelectEffectTwo()
    {
        TreasureSelectProxy proxy = selectProxyList[Singleton<TreasureKingMgr>.Instance.lastSelectIndex];
        // Two-point world-space path from the chosen card to the score bar, flown in 0.5 seconds.
        Vector3[] path = { proxy.parent.transform.position, pgsScore.gameObject.transform.position };  
        UIPathEffect uiPath = UIPathEffect.BeginEffect(this, "UI_Kingtreasure_2", proxy.parent, iTween.Hash("path", path, "time", .5f), true);
        EventDelegate.Add(uiPath.OnFinished, new EventDelegate.Callback(SelectEffectThree));      
        // When the card group has changed, the show-panel effect runs alongside this flight and is
        // not part of the chain.
        if (Singleton<TreasureKingMgr>.Instance.lastSelectGroup != Singleton<TreasureKingMgr>.Instance.curGroup)
        {
            SelectFourEffect();
        }
    }

    // 选择效果  选择的积分条闪烁
    void SelectEffectThree()
    {       
        UINormalEffect ef = UINormalEffect.BeginEffect(this, "UI_Kingtreasure_3", pgsScore.gameObject, 0f, 0.25f, true);
        // The chain ends with the redraw once the bar flash finishes.
        EventDelegate.Add(ef.OnFinished, new EventDelegate.Callback(SelectEffectEndRefresh));
    }

    // 选择效果  刷新界面
    void SelectEffectEndRefresh()
    {
        UIEffectControl.Instance.ShadeNGUI(false);
        // Refresh runs before the animation restarts. Resetting lerpScoreTime to 0 makes
        // OnPgsScoreUpdate animate again from lastSelectScore.
        Refresh();
        lerpScoreTime = 0;
        EventDelegate.Add(WindowManager.Instance.onUpdate, new EventDelegate.Callback(OnPgsScoreUpdate));
        // The reward check runs now, not after the bar animation finishes.
        CheckOpenRewardWindow();
    }

    // 更新积分界面
    void OnPgsScoreUpdate()
    {
        if (lerpScoreTime < 1)
        {
            // The step is real time at one unit per second, so a full animation takes about one
            // second regardless of frame rate, capped at 1.
            lerpScoreTime += 1 * RealTime.deltaTime;
            lerpScoreTime = Mathf.Min(1, lerpScoreTime);
            // Example: lastSelectScore 100, curScore 300, lerpScoreTime 0.5 gives 200; with
            // maxScore 1000 the bar shows 0.2.
            float curScore = Mathf.Lerp(Singleton<TreasureKingMgr>.Instance.lastSelectScore, Singleton<TreasureKingMgr>.Instance.curScore, lerpScoreTime);
            pgsScore.value = curScore / Singleton<TreasureKingMgr>.Instance.maxScore;
        }
        else
        {
            // On the first frame at 1 the callback removes itself and sets the exact final value.
            EventDelegate.Remove(WindowManager.Instance.onUpdate, new EventDelegate.Callback(OnPgsScoreUpdate));
            RefreshPgsScore();
        }
    }

    // 检查领取奖励窗口
    void CheckOpenRewardWindow()
    {
        core.UniformItem.data uniData = Singleton<TreasureKingMgr>.Instance.GetCurReward();
        if(uniData == null)
        {
            // No current reward means no reward window opens.
            return;
        }
        if (uniData.score == Singleton<TreasureKingMgr>.Instance.maxScore)
        {         
            // Reaching the top threshold always opens the reward window. The third argument to Add
            // makes the max-score effect callback fire only once, on this open.
            EventDelegate.Add(BaseWindowWrapper<ActivityTreasureReward>.instance.OnOpenCallBack, BaseWindowWrapper<ActivityTreasureReward>.instance.PlayMaxScoreRewardEffect, true);
            BaseWindowWrapper<ActivityTreasureReward>.instance.DoOpen();
        }else
        { 
            // For other thresholds the key is player id, "TreasureKing" and the score, so id 42 at
            // score 200 uses "42TreasureKing200" and opens the window only the first time.
            if (!LocalSave.GetBool(Singleton<PlayerInforMgr>.Instance.playerInfo.id + "TreasureKing" + uniData.score))
            {
                BaseWindowWrapper<ActivityTreasureReward>.instance.DoOpen();
                LocalSave.SetBool(Singleton<PlayerInforMgr>.Instance.playerInfo.id + "TreasureKing" + uniData.score, true);
            }
            else
            {
                // 如果次数用完了
                if (Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.TreasureSelectNum) == PluginSingleton<GeneralDefine>.Instance.TreasureSelectTimes)
                {
                    // Once that key is set, the window still opens when the used picks exactly
                    // equal the daily limit.
                    BaseWindowWrapper<ActivityTreasureReward>.instance.DoOpen();
                }
            }
        }
    }

    // 选择 效果 展示面板出现
    void SelectFourEffect()
    {
        // Show-panel branch: the background effect plays first and its flight starts when it
        // finishes.
        UINormalEffect ef = UINormalEffect.BeginEffect(this, "UI_Kingtreasure_5", goShowBg, 0f, 0.5f, true);
        EventDelegate.Add(ef.OnFinished, new EventDelegate.Callback(SelectFourFlyEffect));
    }

    // 选择效果 展示面板飞向积分条
    void SelectFourFlyEffect()
    {
        Vector3[] path = { goShowBg.transform.position, pgsScore.gameObject.transform.position };
        // Same two-point path style as the card flight but twice as fast, 0.25 seconds.
        UIPathEffect.BeginEffect(this, "UI_Kingtreasure_6", goShowBg, iTween.Hash("path", path, "time", .25f), true);
    }
    #endregion

    #region 刷新界面

    // 刷新
    protected override void Refresh()
    {
        // The bar value is left out here; callers set it directly or animate it.
        base.Refresh();
        RefreshCurScore();
        RefreshCurTime();
        RefreshRefreshItemNum();
        RefreshShowProxy();
        RefreshSelectProxy();
        RefreshIntroduce();
        RefreshRefFlag();
    }
    
    // 刷新当前积分
    void RefreshCurScore()
    {
        // 先把所有的隐藏
        for(int i = 0; i < lblScoreList.Count; i++)
        {
            UILabel lbl = lblScoreList[i];
            // All labels are hidden first so labels beyond the reward count stay hidden.
            lbl.gameObject.SetActive(false);
        }

        // 开始刷新Lbl
        int iMin = Mathf.Min(lblScoreList.Count, Singleton<TreasureKingMgr>.Instance.rewardList.Count);
        for (int i = 0; i < iMin; i++)
        {
            // 分数
            int iScore = Singleton<TreasureKingMgr>.Instance.rewardList[i].score;
            // 当前积分条的位置占了积分条的百分之几
            UILabel lblScore = lblScoreList[i];
            lblScore.text = iScore.ToString();
            lblScore.gameObject.SetActive(true);
            // X position is score over maxScore times bar width, with the float cast preventing
            // integer division: score 250, maxScore 1000, width 400 gives x = 100.
            lblScore.gameObject.transform.localPosition = lblScore.gameObject.transform.localPosition.SetX((((float)iScore / Singleton<TreasureKingMgr>.Instance.maxScore)) * sptPgs.width);
        }

        lblCurScore.text = string.Format(RefLanguage.GetLang("$TreasureKingCurScore"), Singleton<TreasureKingMgr>.Instance.curScore);
    }

    // 刷新积分条
    void RefreshPgsScore()
    {
        // Both casts matter: in integer math 250 / 1000 would give 0.
        pgsScore.value = (float)Singleton<TreasureKingMgr>.Instance.curScore / (float)Singleton<TreasureKingMgr>.Instance.maxScore;
    }

    // 刷新时间
    void RefreshCurTime()
    {
        // Remaining picks are limit minus used today, so a limit of 5 with 3 used gives 2.
        int count = PluginSingleton<GeneralDefine>.Instance.TreasureSelectTimes - Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.TreasureSelectNum);
        // Zero or fewer is wrapped in the configured red color code and the NGUI "[-]" closing
        // tag.
        string str = count <= 0 ? PluginSingleton<GeneralDefine>.Instance.RedColor + count + "[-]" : count.ToString();
        lblCurTime.text = string.Format(RefLanguage.GetLang("$TreasureKingRemainTime"), str , PluginSingleton<GeneralDefine>.Instance.TreasureSelectTimes);
    }

    // 刷新道具数量
    void RefreshRefreshItemNum()
    {
        RefUniformItem refItem = RefUniformItem.GetRef(PluginSingleton<GeneralDefine>.Instance.TreasureRefreshItem);
        if(refItem == null)
        {
            // An unknown refresh item id leaves both labels as they were.
            return;
        }
        int iItemCount = Singleton<ItemMgr>.Instance.GetItemCount(refItem.ItemID);
        lblRefreshItemNum.text = iItemCount.ToString();
        // With refresh items owned, only the count shows; with none, only the crystal cost shows,
        // in red when the crystal check fails.
        lblRefreshItemNum.gameObject.SetActive(iItemCount != 0);
        lblCost.gameObject.SetActive(iItemCount == 0);
        lblCost.text = PluginSingleton<GeneralDefine>.Instance.TreasureRefreshCost.ToString();
        lblCost.color = !Singleton<PlayerInforMgr>.Instance.CheckConsumeCrystal(PluginSingleton<GeneralDefine>.Instance.TreasureRefreshCost, false) ? Color.red : Color.white;
    }

    // 刷新展示
    void RefreshShowProxy()
    {
        for (int i = 0; i < showProxyList.Count; i++)
        {
            // All slots are hidden first; SetData reactivates each slot that receives data.
            showProxyList[i].parent.gameObject.SetActive(false);
        }

        int itemp = Mathf.Min(Singleton<TreasureKingMgr>.Instance.showCardList.Count, showProxyList.Count);
        for(int i = 0; i < itemp; i++)
        {
            core.TreasureCardInfo.data data = Singleton<TreasureKingMgr>.Instance.showCardList[i];
            TreasureShowProxy proxy = showProxyList[i];
            // A null entry still activates the slot but keeps its old icon and stops its effect.
            proxy.SetData(this, data);
        }
    }

    // 刷新卡组
    void RefreshSelectProxy()
    {
        for (int i = 0; i < selectProxyList.Count; i++)
        {
            selectProxyList[i].parent.gameObject.SetActive(false);
        }

        int itemp = Mathf.Min(Singleton<TreasureKingMgr>.Instance.selectCardList.Count, selectProxyList.Count);
        for (int i = 0; i < itemp; i++)
        {
            int id = Singleton<TreasureKingMgr>.Instance.selectCardList[i];
            TreasureSelectProxy proxy = selectProxyList[i];
            // The slot index goes with the card id so a click can report both to the manager.
            proxy.SetData(this, id, i);
        }
    }

    // 活动面板返回后 刷新
    void OnTreasureActivityPanel(NetworkPacket _msg)
    {
        // The select cards redraw only when the manager sets this flag. Clearing it here stops
        // later panel packets from replaying the effect.
        if(Singleton<TreasureKingMgr>.Instance.needRefreshSelectCard)
        {
            UINormalEffect.BeginEffect(this, "UI_Kingtreasure_4", sptRefreshBg.gameObject, 0f, 1f, true);
            RefreshSelectProxy();
            Singleton<TreasureKingMgr>.Instance.needRefreshSelectCard = false;
        }
        // The red dot is updated on every panel packet, flagged or not.
        RefreshRefFlag();
    }

    // 改变个数
    void OnDailyChalengeCountUpdate( object[] _objs)
    {
        // The first message argument is unboxed as int and then cast; only the pick-count type
        // triggers a redraw.
        DailyRefresh_ValueType tType = (DailyRefresh_ValueType)((int)_objs[0]);
        if(tType == DailyRefresh_ValueType.TreasureSelectNum)
        {
            RefreshCurTime();
        }
    }
    
    // 改变刷新道具个数
    void OnUpdateItem(object[] _objs)
    {
        // Any item change redraws the refresh count and cost, whatever item changed.
        RefreshRefreshItemNum();
    }

    // 刷新介绍
    void RefreshIntroduce()
    {
        // Formats the tip with the four shown cards and the add number for the current group.
        lblIntroduce.text = string.Format( GameMessage.GetLang("$Win_ActivityTreasure_Tip1"), ShowNum, RefTreasureCount.GetCurAddNum(Singleton<TreasureKingMgr>.Instance.curGroup));
    }
    #endregion   

    #region 点击方法

    // 点击介绍
    void OnIntroduceClick()
    {
        BaseWindowWrapper<RuleWindow>.instance.OpenWindow(RuleType.TreasureKing);
    }

    // 刷新红点
    void RefreshRefFlag()
    {
        sptRedFlag.gameObject.SetActive(Singleton<TreasureKingMgr>.Instance.HasReward());
    }

    // 点击刷新
    void OnRefreshClick()
    {
        // 如果没有次数
        if (Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.TreasureSelectNum) >= PluginSingleton<GeneralDefine>.Instance.TreasureSelectTimes)
        {
            // With no picks left, only the tooltip shows; no crystal check or request happens.
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("TreasureKingNoTime"));
            return;
        }

        // 扣钱
        if(!Singleton<PlayerInforMgr>.Instance.CheckConsumeCrystal(PluginSingleton<GeneralDefine>.Instance.TreasureRefreshCost, true))
        {
            // A failed crystal check stops here with nothing sent; the true argument differs from
            // the display-only check in RefreshRefreshItemNum.
            return;
        } 

		// Looks for a selectable card that matches a shown card still in state 0, the same test
		// TreasureSelectProxy uses to highlight cards. Such a match brings up a warning before the
		// refresh.
		for (int i = 0; i < Singleton<TreasureKingMgr>.Instance.selectCardList.Count; i++)
		{
			int id = Singleton<TreasureKingMgr>.Instance.selectCardList[i];
			for (int j = 0; j < Singleton<TreasureKingMgr>.Instance.showCardList.Count; j++)
			{
				core.TreasureCardInfo.data data = Singleton<TreasureKingMgr>.Instance.showCardList[j];
				if (data == null)
				{
					continue;
				}
				else if (data.state == 1)
				{
					continue;
				}
				// 如果2张卡牌代表是一个卡牌
				if(data.cardID == id)
				{
					BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("TreasureKingHasTrue"), ()=> 
                    {
                        // With jpTwoConfirmation on, a second prompt showing the cost must also be
                        // accepted before the request goes out.
                        if (PluginSingleton<VersionMgr>.Instance.jpTwoConfirmation)
                        {
                            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("RefreshTreasureItem", PluginSingleton<GeneralDefine>.Instance.TreasureRefreshCost), Singleton<TreasureKingMgr>.Instance.SendTreasureRefreshCard, UnityEngineExtends.DoNothing);
                        }
                        else
                        {
                            Singleton<TreasureKingMgr>.Instance.SendTreasureRefreshCard();
                        }
                    }, UnityEngineExtends.DoNothing);
					// Returning after the first match shows one warning and keeps the refresh
					// request below from also being sent.
					return;
				}
			}
		}

		// 发送刷新信息
        if (PluginSingleton<VersionMgr>.Instance.jpTwoConfirmation)
        {
            // With no matching card, the refresh follows the same one- or two-prompt path.
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("RefreshTreasureItem", PluginSingleton<GeneralDefine>.Instance.TreasureRefreshCost), Singleton<TreasureKingMgr>.Instance.SendTreasureRefreshCard, UnityEngineExtends.DoNothing);
        }
        else
        {
            Singleton<TreasureKingMgr>.Instance.SendTreasureRefreshCard();
        }
    }

    // 点击奖励
    void OnRewardClick()
    {
        // Opens the reward window directly with no state check; the window disables its own claim
        // button.
        BaseWindowWrapper<ActivityTreasureReward>.instance.DoOpen();
    }

    #endregion
}

// 展示反向
public class TreasureShowProxy : UIGroup
{
    // 展示的卡牌
    UISprite sptItem;
    // 确定标记
    UISprite sptSure;
    // 卡牌数据
    core.TreasureCardInfo.data info = null;
    
    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        sptItem = parent.GetChildControl<UISprite>("Spt_Item");
        sptSure = parent.GetChildControl<UISprite>("Spt_Sure");
    }

    // 设置数据
    public void SetData(BaseWindow baseWindow, core.TreasureCardInfo.data _info)
    {
        // Reactivates the slot that RefreshShowProxy hid.
        parent.gameObject.SetActive(true);
        info = _info;
        if (info != null)
        {
            // A null entry skips the icon, so the sprite keeps its previous card.
            RefIcon.SetSprite(sptItem, info.cardID);
        }
        RefreshState(baseWindow);
    }

    // 刷新状态
    void RefreshState(BaseWindow baseWindow)
    {
        if (info == null)
        {
            StopEffect();
            return;
        }
        // State 1 shows the confirm mark and the surround effect; any other state hides the mark
        // and stops the effect.
        sptSure.gameObject.SetActive( info.state == 1);
        if (info.state == 1)
        {
            PlayEffect(baseWindow, "UI_Surround_1", 1f);
        }else
        {
            StopEffect();
        }
    }
}

// 选择反向
public class TreasureSelectProxy : UIGroup
{
    // 展示的卡牌
    UISprite sptItem;
    // 卡牌Id
    int cardId;
    // 卡牌下标
    int selectIndex;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        sptItem = parent.GetChildControl<UISprite>("Spt_Item");
    }

    // 设置数据
    public void SetData(BaseWindow baseWindow, int _cardId, int _selectIndex)
    {
        parent.gameObject.SetActive(true);
        cardId = _cardId;
        selectIndex = _selectIndex;
        RefIcon.SetSprite(sptItem, _cardId);
        // Adds the event trigger only if the object lacks one, so repeated SetData calls reuse the
        // same component.
        groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(parent);
        SetOnClickCall(SelectHandle, false);
        RefreshState(baseWindow);
    }

    // 点击处理
    void SelectHandle()
    {
        // Checks the daily limit on the client first, so no request is sent when picks are used
        // up.
        if (Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.TreasureSelectNum) >= PluginSingleton<GeneralDefine>.Instance.TreasureSelectTimes)
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("TreasureKingNoTime"));
            return;
        }
        Singleton<TreasureKingMgr>.Instance.SendTreasureSelectCard(cardId, selectIndex);
    }

    // 刷新状态
    void RefreshState(BaseWindow baseWindow)
    {
        // The effect is stopped first, so it plays only when a shown card in state 0 has this
        // card's id; the loop does not stop at the first match.
        StopEffect();
        for (int i = 0; i < Singleton<TreasureKingMgr>.Instance.showCardList.Count; i++)
        {
            core.TreasureCardInfo.data data = Singleton<TreasureKingMgr>.Instance.showCardList[i];
            if (data == null)
            {
                continue;
            }
            else if (data.state == 1)
            {
                continue;
            }
            if (data.cardID == cardId)
            {
                PlayEffect(baseWindow, "UI_Surround_1", 1f);
            }
        }
    }
}
