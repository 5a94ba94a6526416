/*
 * Drives the match-puzzle activity page: it wires prefab parts into the shared ThreeMatchGemMgr
 * board, shows three colored score bars with three chest buttons each, and reacts to server
 * replies. OnInitUIControlLogic binds controls once. OnPreOpen and OnPreClose register and
 * unregister the network handlers, and OnOpen starts the board, draws the panel and hooks
 * per-frame work. A successful link reply runs OnBeginDisMissEffect. That coroutine plays burst
 * effects and then flying effects toward each color's bar, tells the manager to clear or refill
 * the board, and re-hooks SetScore. SetScore eases the shown scores toward panelInfo every frame
 * until the rounded total equals allScore, then unhooks itself.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using core.Puzzle;
using core.ProtoEnum;

public class ThreeMatchWindow : ActivitySubWindow
{
    /// <summary>
    /// Sizes every per-color and per-box array below: three colored bars (blue, red, purple) and
    /// three chests on each bar.
    /// </summary>
    private const int rewardCount = 3;

    /// <summary>
    /// Effect names come in pairs per color. The Boom name is played on the gem in place, and the
    /// Point name flies along a path to the score target (see GetEffectColor).
    /// </summary>
    private const string effectWhiteBoom = "UI_ThreeMatch_B_01";
    private const string effectWhitePoint = "UI_ThreeMatch_B_02";
    private const string effectYellowBoom = "UI_ThreeMatch_H_01";
    private const string effectYellowPoint = "UI_ThreeMatch_H_02";
    private const string effectBlueBoom = "UI_ThreeMatch_L_01";
    private const string effectBluePoint = "UI_ThreeMatch_L_02";
    private const string effectPurpleBoom = "UI_ThreeMatch_Z_01";
    private const string effectPurplePoint = "UI_ThreeMatch_Z_02";

    /// <summary>
    /// Chest objects per color, indexed by chest number 0..2. Blue lives under UIPrg_Progress0, red
    /// under UIPrg_Progress1 and purple under UIPrg_Progress2.
    /// </summary>
    private GameObject[] rewardListBlue = new GameObject[rewardCount];
    private GameObject[] rewardListRed = new GameObject[rewardCount];
    private GameObject[] rewardListPurple = new GameObject[rewardCount];

    private UIButton btnOneKeyLine = null;
    private UIButton btnRule = null;
    private UILabel lblTime = null;
    private UIButton btnAdd = null;
    private UILabel lblScore = null;
    private UIButton btnRank = null;
    private UIButton btnRewardLog = null;

    private UITexture avatar = null;
    private ModelPreview preview = null;
    private ThreeMatchPanlInfo panelInfo = null;

    private UILabelEx lblNpcTip = null;

    /// <summary>
    /// These are indexed by color slot, not chest number: 0 is blue, 1 is red, 2 is purple,
    /// matching the Progress0..2 nodes.
    /// </summary>
    private UIProgressBar[] progressbars = new UIProgressBar[rewardCount];
    private UILabel[] lblRewardScore = new UILabel[rewardCount];

    private List<RewardBox> BlueboxList = new List<RewardBox>();
    private List<RewardBox> RedboxList = new List<RewardBox>();
    private List<RewardBox> purpleboxList = new List<RewardBox>();

    
    /// <summary>
    /// Displayed scores that SetScore moves toward panelInfo.scoreList each frame. They keep their
    /// values between openings, so bars resume from the last shown value.
    /// </summary>
    private float tempBlueScore = 0;
    private float tempRedScore = 0;
    private float tempPurpleScore = 0;

    /// <summary>
    /// Targets that the flying Point effects travel to, in the same color-slot order as
    /// progressbars.
    /// </summary>
    private GameObject[] effectEndPosition = new GameObject[rewardCount];

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        // Hands the five board row containers from this prefab to the shared manager, whose
        // GameStart is called later in OnOpen.
        PluginSingleton<ThreeMatchGemMgr>.Instance.objRows[0] = uiPrefab.GetChildControl<Transform>("Container_Map/Row0").gameObject;
        PluginSingleton<ThreeMatchGemMgr>.Instance.objRows[1] = uiPrefab.GetChildControl<Transform>("Container_Map/Row1").gameObject;
        PluginSingleton<ThreeMatchGemMgr>.Instance.objRows[2] = uiPrefab.GetChildControl<Transform>("Container_Map/Row2").gameObject;
        PluginSingleton<ThreeMatchGemMgr>.Instance.objRows[3] = uiPrefab.GetChildControl<Transform>("Container_Map/Row3").gameObject;
        PluginSingleton<ThreeMatchGemMgr>.Instance.objRows[4] = uiPrefab.GetChildControl<Transform>("Container_Map/Row4").gameObject;

        // Slots are not filled in name order: slot 1 takes Prefab_Type3, slot 2 takes Prefab_Type2
        // and slot 3 takes Prefab_Type0.
        PluginSingleton<ThreeMatchGemMgr>.Instance.objGems[0] = uiPrefab.GetChildControl<Transform>("Container_Type/Prefab_Type1").gameObject;
        PluginSingleton<ThreeMatchGemMgr>.Instance.objGems[1] = uiPrefab.GetChildControl<Transform>("Container_Type/Prefab_Type3").gameObject;
        PluginSingleton<ThreeMatchGemMgr>.Instance.objGems[2] = uiPrefab.GetChildControl<Transform>("Container_Type/Prefab_Type2").gameObject;
        PluginSingleton<ThreeMatchGemMgr>.Instance.objGems[3] = uiPrefab.GetChildControl<Transform>("Container_Type/Prefab_Type0").gameObject;

        btnOneKeyLine = uiPrefab.GetChildControl<UIButton>("Btn_OneKeyLine");
        btnRule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        lblTime = uiPrefab.GetChildControl<UILabel>("Lbl_Time");
        btnAdd = uiPrefab.GetChildControl<UIButton>("Lbl_Time/Btn_Add");
        lblScore = uiPrefab.GetChildControl<UILabel>("Lbl_Score");

        btnRank = uiPrefab.GetChildControl<UIButton>("Btn_Rank");
        btnRewardLog = uiPrefab.GetChildControl<UIButton>("Btn_RewardLog");

        avatar = uiPrefab.GetChildControl<UITexture>("Texture_Avater");
        lblNpcTip = uiPrefab.GetChildControl<UILabelEx>("Texture_Avater/Lbl_Tip");
        // Kept active so OnBeginDisMissEffect can replay its tween on each link.
        lblNpcTip.gameObject.SetActive(true);

        EventDelegate.Set(btnOneKeyLine.onClick, OnOneKeyLink);
        EventDelegate.Set(btnRank.onClick, OnOpenRankwindow);
        EventDelegate.Set(btnRewardLog.onClick, OnOpenRewardLogwindow);
        // The add button goes straight to the manager's purchase flow; OnekeyLinkCostCheck reuses
        // it when times are short.
        EventDelegate.Set(btnAdd.onClick, PluginSingleton<ThreeMatchGemMgr>.Instance.OnBuyTimes);
        EventDelegate.Set(btnRule.onClick, delegate()
        {
            BaseWindowWrapper<RuleWindow>.instance.OpenWindow(RuleType.PuzzleLink);
        });

        // Boxes are added in index order, so each list's position equals the chest index.
        // SetBoxValue relies on this when it indexes by _box.index.
        for (int i = 0; i < rewardCount; i++)
        {
            rewardListBlue[i] = uiPrefab.GetChildControl<Transform>("Container_Reward/UIPrg_Progress0/Btn_Reward" + (i + 1)).gameObject;
            rewardListRed[i] = uiPrefab.GetChildControl<Transform>("Container_Reward/UIPrg_Progress1/Btn_Reward" + (i + 1)).gameObject;
            rewardListPurple[i] = uiPrefab.GetChildControl<Transform>("Container_Reward/UIPrg_Progress2/Btn_Reward" + (i + 1)).gameObject;
            // Here i is used as a color slot (Progress0..2) for the label, icon and bar, while
            // above it is the chest number inside each color.
            lblRewardScore[i] = uiPrefab.GetChildControl<UILabel>("Container_Reward/UIPrg_Progress" + i + "/Lbl_Content");
            effectEndPosition[i] = uiPrefab.GetChildControl<Transform>("Container_Reward/UIPrg_Progress" + i + "/Spt_Icon").gameObject;
            progressbars[i] = uiPrefab.GetChildControl<UIProgressBar>("Container_Reward/UIPrg_Progress" + i);

            RewardBox boxBlue = new RewardBox();
            boxBlue.Init(rewardListBlue[i], PuzzleColor.Blue, i);
            BlueboxList.Add(boxBlue);

            RewardBox boxRed = new RewardBox();
            boxRed.Init(rewardListRed[i], PuzzleColor.Red, i);
            RedboxList.Add(boxRed);

            RewardBox boxPurple = new RewardBox();
            boxPurple.Init(rewardListPurple[i], PuzzleColor.Purple, i);
            purpleboxList.Add(boxPurple);
        }

        Debug.Log("ThreeMatchWindow.OnInitUIControlLogic");
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Eight handlers in message group 23 are bound here and the same pairs are removed in
        // OnPreClose, so these replies reach this window only between those two calls.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 
            97, new ProtolHandler.NetMessageHandler(C1761_Puzzle_Link));
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 
            98, new ProtolHandler.NetMessageHandler(S1762_Puzzle_CrystalLink));
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 
            100, new ProtolHandler.NetMessageHandler(S1764_Puzzle_GetRankList));
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 
            105, new ProtolHandler.NetMessageHandler(S1769_Puzzle_ScoreUpdate));
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 
            101, new ProtolHandler.NetMessageHandler(C1765_Puzzle_GetPrizeLogList));
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 
            102, new ProtolHandler.NetMessageHandler(C1766_Puzzle_OpenTreasureBox));
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 
            104, new ProtolHandler.NetMessageHandler(S1768_Puzzle_LinkTimesUpdate));
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 
            106, new ProtolHandler.NetMessageHandler(S176a_Puzzle_TreasureBoxUpdate));
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        // isGameObjectPoolInit is set right after GameStart, so reopening the page keeps the
        // existing board instead of starting it again.
        if (PluginSingleton<ThreeMatchGemMgr>.Instance.isOpen && !PluginSingleton<ThreeMatchGemMgr>.Instance.isGameObjectPoolInit)
        {
            PluginSingleton<ThreeMatchGemMgr>.Instance.GameStart();
            PluginSingleton<ThreeMatchGemMgr>.Instance.isGameObjectPoolInit = true;
        }
        // SetPanelInfo must run before SetScore is hooked, because SetRewardStatue is what fills
        // panelInfo, which SetScore reads.
        SetGuardianView();
        SetPanelInfo();
        // Hooked on every open so the bars catch up to current scores; SetScore removes itself
        // once the total is reached.
        EventDelegate.Add(WindowManager.Instance.onUpdate, SetScore);
        // The board reads the touch every frame while the page is open.
        EventDelegate.Add(WindowManager.Instance.onUpdate, PluginSingleton<ThreeMatchGemMgr>.Instance.InputListener);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        // Input stops first so no touch reaches the board while the page closes.
        EventDelegate.Remove(WindowManager.Instance.onUpdate, PluginSingleton<ThreeMatchGemMgr>.Instance.InputListener);

        // Fresh delegate objects are passed here; C# delegates to the same method and target
        // compare equal.
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23,
            97, new ProtolHandler.NetMessageHandler(C1761_Puzzle_Link));
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23,
            98, new ProtolHandler.NetMessageHandler(S1762_Puzzle_CrystalLink));
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23,
            100, new ProtolHandler.NetMessageHandler(S1764_Puzzle_GetRankList));
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23,
            105, new ProtolHandler.NetMessageHandler(S1769_Puzzle_ScoreUpdate));
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23,
            101, new ProtolHandler.NetMessageHandler(C1765_Puzzle_GetPrizeLogList));
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23,
            102, new ProtolHandler.NetMessageHandler(C1766_Puzzle_OpenTreasureBox));
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23,
            104, new ProtolHandler.NetMessageHandler(S1768_Puzzle_LinkTimesUpdate));
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23,
            106, new ProtolHandler.NetMessageHandler(S176a_Puzzle_TreasureBoxUpdate));
    }

    protected override void OnClose()
    {
        base.OnClose();

        // Releases the avatar preview that SetGuardianView creates on each open.
        ModelPreviewManager.Instance.DestroyModelPreview(preview, avatar.gameObject, avatar);

        // Stops the chest glow that RewardBox.SetOpen may have started on any box.
        for (int i = 0; i < BlueboxList.Count; i++)
        {
            UIWidgetEffect.StopEffect(BlueboxList[i].parents);
        }
        for (int i = 0; i < RedboxList.Count; i++)
        {
            UIWidgetEffect.StopEffect(RedboxList[i].parents);
        }
        for (int i = 0; i < purpleboxList.Count; i++)
        {
            UIWidgetEffect.StopEffect(purpleboxList[i].parents);
        }
    }

    //设置面板数据
    private void SetPanelInfo()
    {
        // SetRewardStatue goes first because it refreshes the cached panelInfo that SetTimes
        // reads.
        SetRewardStatue();
        SetTimes();
    }

    /// <summary>
    /// 设置宝箱状态
    /// </summary>
    private void SetRewardStatue()
    {
        // Every other reader in this window uses this cached reference, so it is only as fresh as
        // the last call here.
        panelInfo = PluginSingleton<ThreeMatchGemMgr>.Instance.panelInfo;
        // Boxes of any color other than blue, red or purple match no branch and are skipped.
        for (int i = 0; i < panelInfo.boxList.Count; i++)
        {
            if (panelInfo.boxList[i].color == PuzzleColor.Blue)
            {
                SetBoxValue(panelInfo.boxList[i], BlueboxList);
            }
            else if (panelInfo.boxList[i].color == PuzzleColor.Red)
            {
                SetBoxValue(panelInfo.boxList[i], RedboxList);
            }
            else if(panelInfo.boxList[i].color == PuzzleColor.Purple)
            {
                SetBoxValue(panelInfo.boxList[i], purpleboxList);
            }
        }
    }

    /// <summary>
    /// 设置三种颜色的当前数值和百分比
    /// </summary>
    private void SetScore()
    {
        // Each frame closes 20% of the gap to the server score. From 0 toward 100 the shown value
        // goes 20, 36, 48.8 and so on, getting within 0.01 after about 42 frames.
        tempBlueScore = Mathf.Lerp(tempBlueScore, panelInfo.scoreList[PuzzleColor.Blue], 0.2f);
        tempRedScore = Mathf.Lerp(tempRedScore, panelInfo.scoreList[PuzzleColor.Red], 0.2f);
        tempPurpleScore = Mathf.Lerp(tempPurpleScore, panelInfo.scoreList[PuzzleColor.Purple], 0.2f);

        // The bar's full scale is the needScore of chest index 2. With needScore 300, a shown
        // score of 150 gives a value of 0.5.
        RefPuzzleBoxScore refBlueBoxScore = RefPuzzleBoxScore.GetPuzzleBoxScore(PuzzleColor.Blue, 2);
        RefPuzzleBoxScore refRedBoxScore = RefPuzzleBoxScore.GetPuzzleBoxScore(PuzzleColor.Red, 2);
        RefPuzzleBoxScore refPurpleBoxScore = RefPuzzleBoxScore.GetPuzzleBoxScore(PuzzleColor.Purple, 2);

        // Adding 0.01 before truncating lets the eased value count as reached. For example, 99.995
        // becomes (int)100.005 = 100 rather than 99.
        lblRewardScore[0].text = ((int)(tempBlueScore + 0.01f)).ToString();
        progressbars[0].value = tempBlueScore / refBlueBoxScore.needScore;
        
        lblRewardScore[1].text = ((int)(tempRedScore + 0.01f)).ToString();
        progressbars[1].value = tempRedScore / refRedBoxScore.needScore;

        lblRewardScore[2].text = ((int)(tempPurpleScore + 0.01f)).ToString();
        progressbars[2].value = tempPurpleScore / refPurpleBoxScore.needScore;

        lblScore.text = GameMessage.GetLang("threeMatchAllScore", (int)(tempBlueScore + tempRedScore + tempPurpleScore + 0.01f));


        // This is the only place SetScore unhooks itself. It needs the rounded sum of the three
        // eased scores to equal panelInfo.allScore exactly.
        if ((int)(tempBlueScore + tempRedScore + tempPurpleScore + 0.01f) == panelInfo.allScore)
        {
            EventDelegate.Remove(WindowManager.Instance.onUpdate, SetScore);
        }
    }

    /// <summary>
    /// 设置连连看剩余次数
    /// </summary>
    private void SetTimes()
    {
        // panelInfo.times is the remaining link count, the same value OnOneKeyLink and
        // OnekeyLinkCostCheck compare against the required times.
        lblTime.text = GameMessage.GetLang("threeMatchLinkTimes", panelInfo.times);
    }

    /// <summary>
    /// 设置宝箱真实状态
    /// </summary>
    /// <param name="_box"></param>
    /// <param name="_boxList"></param>
    private void SetBoxValue(TreaureBox _box, List<RewardBox> _boxList)
    {
        // A box with isOpen == 1 is shown as already claimed. Otherwise it is claimable when its
        // color's score reaches that chest's needScore, and locked below it. For example, with
        // needScore 200, a score of 200 gives SetOpen and 199 gives SetClose.
        if (_box.isOpen == 1)
        {
            _boxList[_box.index].SetOpened();
            return;
        }
        // Despite its name, this holds the threshold for whichever color and index the box has.
        RefPuzzleBoxScore refBlueBoxScore = RefPuzzleBoxScore.GetPuzzleBoxScore(_box.color, _box.index);
        if (panelInfo.scoreList[_box.color] >= refBlueBoxScore.needScore)
        {
            _boxList[_box.index].SetOpen();
        }
        else
        {
            _boxList[_box.index].SetClose();
        }
    }

    /// <summary>
    /// 设置当前守护精灵形象
    /// </summary>
    private void SetGuardianView()
    {
        // Builds a throwaway card description with fixed ids only to drive the avatar preview.
        RefCard card = new RefCard();
        card.ModelID = 1200;
        card.PassiveSkillID = RefGuardian.GetGuardian(1001).PassiveSkillIDList;
        preview = ModelPreviewManager.Instance.CreateModelPreview(card, avatar);
        // Click and drag hooks are attached only when a preview was created; OnBeginDisMissEffect
        // also checks preview for null.
        if (preview != null)
        {
            UIEventListener.Get(avatar.gameObject).onClick = preview.ClickAvatar;
            UIEventListener.Get(avatar.gameObject).onDrag = preview.DragAvatar;
        }
    }

    private void C1761_Puzzle_Link(CrystalNetClient.NetworkPacket _msg)
    {
        // Reply to a normal link. Only success starts the effect sequence, and any other result is
        // ignored here.
        c2g.S_Puzzle_Link.data _data = _msg.GetPacketData<c2g.S_Puzzle_Link.data>();

        if (_data.result == GeneralErrorResult.GENERAL_SUCCESS)
        {
            CoDelegator.Coroutine(OnBeginDisMissEffect(_data.dropPuzzles));
        }
    }

    private void S1762_Puzzle_CrystalLink(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_Puzzle_CrystalLink.data _data = _msg.GetPacketData<c2g.S_Puzzle_CrystalLink.data>();

        if (_data.result == GeneralErrorResult.GENERAL_SUCCESS)
        {
            // Raised before the coroutine starts; OnBeginDisMissEffect clears it at its end.
            PluginSingleton<ThreeMatchGemMgr>.Instance.isPlayingEffect = true;
            CoDelegator.Coroutine(OnBeginDisMissEffect(_data.dropPuzzles,true));
        }
    }

    private void S1764_Puzzle_GetRankList(CrystalNetClient.NetworkPacket _msg)
    {
        // The packet data is not read; the reply only opens the rank window that the button
        // request asked for.
        BaseWindowWrapper<ThreeMatchRankWindow>.Open();
    }

    /// <summary>
    /// 积分更新
    /// </summary>
    /// <param name="_msg"></param>
    private void S1769_Puzzle_ScoreUpdate(CrystalNetClient.NetworkPacket _msg)
    {
        // Refreshes chests and times. The bars themselves move only through SetScore, which this
        // handler does not hook.
        SetPanelInfo();
    }

    /// <summary>
    /// 打开中奖纪录
    /// </summary>
    /// <param name="_msg"></param>
    private void C1765_Puzzle_GetPrizeLogList(CrystalNetClient.NetworkPacket _msg)
    {
        BaseWindowWrapper<ThreeMatchLogWindow>.Open();
    }

    /// <summary>
    /// 开箱子
    /// </summary>
    /// <param name="_msg"></param>
    private void C1766_Puzzle_OpenTreasureBox(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_Puzzle_OpenTreasureBox.data _data = _msg.GetPacketData<c2g.S_Puzzle_OpenTreasureBox.data>();
        if (_data.result == GeneralErrorResult.GENERAL_SUCCESS)
        {
            // Passes the prizes to the chest window with a callback that does nothing.
            BaseWindowWrapper<OpenChestsWindow>.instance.GetChests(_data.prizes, delegate() 
            {
            });
        }
    }

    /// <summary>
    /// 可连连看次数更新
    /// </summary>
    /// <param name="_msg"></param>
    private void S1768_Puzzle_LinkTimesUpdate(CrystalNetClient.NetworkPacket _msg)
    {
        // Only the times label changes; panelInfo is not refreshed here.
        SetTimes();
    }

    /// <summary>
    /// 宝箱状态更新
    /// </summary>
    /// <param name="_msg"></param>
    private void S176a_Puzzle_TreasureBoxUpdate(CrystalNetClient.NetworkPacket _msg)
    {
        // Re-reads panelInfo from the manager and redraws all nine chests.
        SetRewardStatue();
    }

    /// <summary>
    /// 打开排行
    /// </summary>
    private void OnOpenRankwindow()
    {
        // Only sends the request; the rank window opens when the S1764 reply arrives.
        PluginSingleton<ThreeMatchGemMgr>.Instance.Send_C1764_Puzzle_GetRankList();
    }

    /// <summary>
    /// 打开中奖纪录
    /// </summary>
    private void OnOpenRewardLogwindow()
    {
        // The log window opens from the C1765 reply handler, not here.
        PluginSingleton<ThreeMatchGemMgr>.Instance.Send_C1765_Puzzle_GetPrizeLogList();
    }

    /// <summary>
    /// 一键连接
    /// </summary>
    private void OnOneKeyLink()
    {
        // One-key link needs two costs: a number of link times and an amount of crystal currency.
        int needTimes = RefFactor.GetRefFactor("CrystalLinkCostTimes").Value;
        int needTimesValue = RefFactor.GetRefFactor("CrystalLinkCostCrystal").Value;

        // Each cost the player cannot cover is wrapped in an NGUI color tag so it stands out in
        // the prompt.
        string notice1 = (panelInfo.times >= needTimes ? needTimes.ToString() : "[FF0033]" + needTimes + "[-]");
        // The same currency check runs again in OnekeyLinkCostCheck with its third argument set to
        // true.
        string notice2 = (Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Crystal, needTimesValue, false)) ? needTimesValue.ToString() : "[FF0033]" + needTimesValue + "[-]";

        BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(
            GameMessage.GetLang("threeMatchOneKeyLinkNotice", notice1, notice2),
            delegate() {
                // Confirm runs the cost check again at click time, and cancel does nothing.
                OnekeyLinkCostCheck();
            },
            delegate() {
            });
    }

    private void OnekeyLinkCostCheck()
    {
        // When times are short, the player is sent to buy times instead of linking. Otherwise the
        // crystal link request goes out only if the currency check passes, and its reply lands in
        // S1762_Puzzle_CrystalLink.
        if (panelInfo.times < RefFactor.GetRefFactor("CrystalLinkCostTimes").Value)
        {
            PluginSingleton<ThreeMatchGemMgr>.Instance.OnBuyTimes();
        }
        else
        {
            if (Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Crystal, RefFactor.GetRefFactor("CrystalLinkCostCrystal").Value, true))
            {
                PluginSingleton<ThreeMatchGemMgr>.Instance.Send_C1762_Puzzle_CrystalLink();
            }
        }
    }

    public IEnumerator OnBeginDisMissEffect(List<PuzzleItem> _dropPuzzles, bool isCrystalLink = false)
    {
        // The avatar reacts as soon as a link succeeds.
        if (preview != null) preview.ClickAvatar(true);
        // The tip key follows the drop count. For example, 4 drops read "threeMatchNPCTip4", and 7
        // or more all share "threeMatchNPCTip7".
        string notice = _dropPuzzles.Count < 7 ? GameMessage.GetLang("threeMatchNPCTip" + _dropPuzzles.Count) : GameMessage.GetLang("threeMatchNPCTip7");
        List<Vector2> SelectedStatusArrary = new List<Vector2>();
        // A normal link animates the cells the player selected. A crystal link animates every
        // cell, row by row from ROW_COUNT-1 down to 0 and columns 0 up to COLUMN_COUNT-1; with 2
        // rows and 2 columns the order is (0,1), (1,1), (0,0), (1,0), where x is the column and y
        // is the row.
        if (isCrystalLink == false)
        {
            SelectedStatusArrary = PluginSingleton<ThreeMatchGemMgr>.Instance.SelectedStatusArrary;
        }
        else
        {
            for (int j = ThreeMatchGemMgr.ROW_COUNT - 1; j >= 0; j--)
            {
                for (int i = 0; i < ThreeMatchGemMgr.COLUMN_COUNT; i++)
                {
                    SelectedStatusArrary.Add(new Vector2(i, j));
                }
            }
			// Stays disabled until the board is refilled at the end of this coroutine.
			btnOneKeyLine.isEnabled = false;
            notice = GameMessage.GetLang("threeMatchNPCTipOneKey");
        }

        lblNpcTip.text = notice;
        // The tween is reset before it begins so the tip animates again on every link.
        lblNpcTip.gameObject.ResetTween();
        lblNpcTip.gameObject.BeginTween();

        // First pass: a burst effect on each gem, staggered by 0.05 s, so 10 gems take 0.5 s.
        for (int i = 0; i < SelectedStatusArrary.Count;i++)
        {
            int x = (int)SelectedStatusArrary[i].x;
            int y = (int)SelectedStatusArrary[i].y;
            GameObject obj = PluginSingleton<ThreeMatchGemMgr>.Instance.GetObject(x, y);
            UINormalEffect boomEffect = UINormalEffect.BeginEffect(BaseWindowWrapper<ActivityWindow>.instance, GetEffectColor(PluginSingleton<ThreeMatchGemMgr>.Instance.GetPuzzleItem(x, y).color), obj.GetChildControl<Transform>("Spt_Icon").gameObject);

            yield return new WaitForSeconds(0.05f);
        }

        // Second pass: each gem sends a one-second flying effect from its cell to its color's
        // target, also staggered by 0.05 s.
        for (int i = 0; i < SelectedStatusArrary.Count; i++)
        {
            int x = (int)SelectedStatusArrary[i].x;
            int y = (int)SelectedStatusArrary[i].y;
             GameObject obj = PluginSingleton<ThreeMatchGemMgr>.Instance.GetObject(x, y);
            PuzzleItem gem = PluginSingleton<ThreeMatchGemMgr>.Instance.GetPuzzleItem(x, y);

            Vector3[] path = new Vector3[]
            {
                obj.transform.position,
                GetScoreLableObj(gem.color).transform.position,
            };

            UIPathEffect effect = UIPathEffect.BeginEffect(BaseWindowWrapper<ActivityWindow>.instance, GetEffectColor(gem.color,false), obj.GetChildControl<Transform>("Spt_Icon").gameObject,
                iTween.Hash("path", path, "time", 1f));
            // Only the last-started flight re-hooks SetScore, so the bars start easing once that
            // final flight ends.
            if (i == SelectedStatusArrary.Count - 1)
            {
                EventDelegate.Set(effect.OnFinished,delegate() {
                    EventDelegate.Add(WindowManager.Instance.onUpdate, SetScore);
                });
            }
            yield return new WaitForSeconds(0.05f);
        }

        // The board is changed 0.25 s after the last flight starts, while that one-second flight
        // is still moving.
        yield return new WaitForSeconds(0.2f);

        // A normal link removes the selected gems using the server's drops. A crystal link resets
        // the board, waits, stores the drops as tempPuzzles and then fills the board from them.
        if (!isCrystalLink)
        {
            PluginSingleton<ThreeMatchGemMgr>.Instance.OnSureDismissSelectedGem(_dropPuzzles);
        }
        else
        {
            PluginSingleton<ThreeMatchGemMgr>.Instance.Reset();
            yield return new WaitForSeconds(0.2f);
            PluginSingleton<ThreeMatchGemMgr>.Instance.tempPuzzles = _dropPuzzles;
            PluginSingleton<ThreeMatchGemMgr>.Instance.AddToFull();
            btnOneKeyLine.isEnabled = true;
        }
        // Cleared on both paths, after the board update.
        PluginSingleton<ThreeMatchGemMgr>.Instance.isPlayingEffect = false;
    }

    /// <summary>
    /// Returns the burst name when isBoom is true and the flying name otherwise. Red maps to the
    /// Yellow-named effects, and any color outside the four cases gets an empty string.
    /// </summary>
    private string GetEffectColor(PuzzleColor _color,bool isBoom = true)
    {
        string _string = string.Empty;
        switch (_color)
        {
            case PuzzleColor.Blue:
                if (isBoom)
                {
                    _string = effectBlueBoom;
                }
                else
                {
                    _string = effectBluePoint;
                }
                break;
            case PuzzleColor.Purple:
                if (isBoom)
                {
                    _string = effectPurpleBoom;
                }
                else
                {
                    _string = effectPurplePoint;
                }
                break;
            case PuzzleColor.Red:
                if (isBoom)
                {
                    _string = effectYellowBoom;
                }
                else
                {
                    _string = effectYellowPoint;
                }
                break;
            case PuzzleColor.White:
                if (isBoom)
                {
                    _string = effectWhiteBoom;
                }
                else
                {
                    _string = effectWhitePoint;
                }
                break;
        }
        return _string;
    }

    /// <summary>
    /// Blue, red and purple fly to their own bar icons in slots 0, 2 and 1 order as coded. White
    /// flies to the avatar's EffectPosition child, and any other color falls back to the avatar
    /// itself.
    /// </summary>
    private GameObject GetScoreLableObj(PuzzleColor _color)
    {
        switch (_color)
        {
            case PuzzleColor.Blue:
                return effectEndPosition[0];
            case PuzzleColor.Purple:
                return effectEndPosition[2];
            case PuzzleColor.Red:
                return effectEndPosition[1];
            case PuzzleColor.White:
                return avatar.gameObject.GetChildControl<Transform>("EffectPosition").gameObject;
        }
        return avatar.gameObject;
    }

    /// <summary>
    /// One chest button. Its status is set only by SetOpen, SetClose and SetOpened, and each of
    /// these shows exactly one of the three sprites.
    /// </summary>
    private class RewardBox
    {
        private UISprite sptOpen = null;
        private UISprite sptLock = null;
        private UISprite sptOpened = null;
        private UIButton btnOpen = null;
        private PuzzleColor color;
        private int index;

        public GameObject parents;
        public boxStatus status = boxStatus.CLOSE;

        public void Init(GameObject _parents, PuzzleColor _color, int _index)
        {
            parents = _parents;
            sptOpen = _parents.GetChildControl<UISprite>("Spt_Open");
            sptLock = _parents.GetChildControl<UISprite>("Spt_Lock");
            sptOpened = _parents.GetChildControl<UISprite>("Spt_Opened");
            // The button is taken from the chest object itself, not a child.
            btnOpen = _parents.GetComponent<UIButton>();
            color = _color;
            index = _index;
            EventDelegate.Set(btnOpen.onClick, OnOpen);
        }

        /// <summary>
        /// 打开领奖界面
        /// </summary>
        private void OnOpen()
        {
            // The reward window receives the current status together with the color and chest
            // index.
            BaseWindowWrapper<ThreeMatchRewardWindow>.instance.OnShowReward(status,color, index);
        }

        public void SetOpen()
        {
            this.status = boxStatus.OPEN;
            sptOpen.gameObject.SetActive(true);
            sptLock.gameObject.SetActive(false);
            sptOpened.gameObject.SetActive(false);
            // The chest glow starts only while the activity window is open; SetClose, SetOpened
            // and the page's OnClose stop it.
            if (BaseWindowWrapper<ActivityWindow>.instance.hasOpen)
            {
                UIWidgetEffect.BeginEffect(BaseWindowWrapper<ActivityWindow>.instance, "UI_Chest_1", parents, true);
            }
        }

        public void SetClose()
        {
            this.status = boxStatus.CLOSE;
            sptOpen.gameObject.SetActive(false);
            sptLock.gameObject.SetActive(true);
            sptOpened.gameObject.SetActive(false);
            UIWidgetEffect.StopEffect(parents);
        }

        public void SetOpened()
        {
            this.status = boxStatus.OPENED;
            sptOpen.gameObject.SetActive(false);
            sptLock.gameObject.SetActive(false);
            sptOpened.gameObject.SetActive(true);
            UIWidgetEffect.StopEffect(parents);
        }
    }
}
