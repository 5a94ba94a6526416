/*
 * Runs the board-game map screen. Map, position, dice and buff state live in the RichRiskMgr
 * singleton. This window builds one node widget per map node, parents each under a grid cell
 * looked up by row and column, and shows the player's model on the current node. A dice press is
 * checked against activity time, pending moves and dice or crystal stock, then sent; replies come
 * back through the protocol handlers registered in OnPreOpen and removed in OnPreClose. A roll
 * reply plays the dice and then CheckTargetNode either sends the only reachable node or highlights
 * several for the player to tap. The select reply stores rewards and starts BeginMoveAvatar; its
 * iTween path ends in OnMoveEnd, then RefreshCurrentNode(true), then ViewReward, which starts the
 * flow for the node type landed on.
 */
using UnityEngine;

using System;
using System.Collections;
using System.Collections.Generic;
using c2g;
using core.ProtoEnum;

/// <summary>
/// Nested NodeGroup code reads instance.nodeTransMap and instance.selectList, so node groups only
/// work after OnInitUIControlLogic has filled the grid map on this window's instance.
/// </summary>
public class RichRiskWindow : BaseWindowWrapper<RichRiskWindow>
{
    #region 常量定义


    #endregion

    #region 变量定义
    GameObject effectGo;//图片背景
    UIButton btnRule;//规则按钮
    UIButton btnDaily;//奖励按钮
    UILabelEx score;
    UILabelEx dailyTag;
    /// <summary>
    /// Floating "+N" label shown on a score gain; when its tween finishes, the real score text is
    /// updated and the label is hidden again.
    /// </summary>
    UILabelEx scoreAddEffect;
    /// <summary>
    /// Null means no score has been shown since the window opened. OnPreOpen resets it, so the
    /// first refresh writes the text directly instead of animating a gain.
    /// </summary>
    int? scoreOld;//上次显示的分数

    UIButton btnRank;
    UILabelEx lblRank;

    UIButton btnBarrier;//挑战按钮
    UIButton btnShop;//商店按钮

    UIButton luckyDice;//幸运骰子按钮
    UILabelEx luckyNumber;//幸运骰子数量
    /// <summary>
    /// Button index i moves i + 1 steps when a lucky die is used, so the six buttons cover moves 1
    /// to 6.
    /// </summary>
    UIButton[] btnNumber = new UIButton[6];//选择按钮
    UIPanel numberPanel;
    TweenPosition numberTween;

    UIButton normalDice;//再来一次按钮
    UILabelEx freeTimes;//免费次数
    UILabelEx dicePrice;//消耗

    UILabelEx sectionTip;

    /// <summary>
    /// Grows on demand in RefreshRichRiskInfo and never shrinks; entries beyond the current buff
    /// count are hidden rather than destroyed.
    /// </summary>
    List<EventGroup> eventTipList = new List<EventGroup>();//事件提示列表
    GameObject eventTipPrefab;//事件提示预设体
    UITable eventTipTable;//事件提示表格

    Transform avatarTrans;//角色节点
    UITexture avatar;//角色图标
    ModelPreview preview;
    /// <summary>
    /// Avatar local position at the previous movement update; OnMoving compares it with the new
    /// position to find the walking direction, then overwrites it.
    /// </summary>
    Vector3 avatarPos = Vector3.zero;//上一次的角色位置

    Transform mapRoot;//地图根节点
    /// <summary>
    /// Scrolled by the negative of the current cell's offset, so the map moves under a fixed view
    /// to keep the player's node in place.
    /// </summary>
    Transform scorllTrans;//地图拖拽节点
    UIPanel mapPanel;//地图显示区域

    //7种节点类型
    GameObject startPrefab;
    GameObject endPrefab;
    GameObject luckyPrefab;
    GameObject eventPrefab;
    GameObject barrierPrefab;
    GameObject rewardPrefab;
    GameObject shopPrefab;
    GameObject transferPrefab;

    /// <summary>
    /// Start and end groups are created once at init and moved into their grid cells by
    /// SetGroupValue; other node types are created lazily in RefreshNodeList.
    /// </summary>
    NodeGroup startNode = new NodeGroup();//起点
    NodeGroup endNode = new NodeGroup();//终点
    List<NodeGroup> luckyNodeList = new List<NodeGroup>();//幸运骰子点
    List<NodeGroup> eventNodeList = new List<NodeGroup>();//事件事件点
    List<NodeGroup> barrierNodeList = new List<NodeGroup>();//挑战点
    List<NodeGroup> rewardNodeList = new List<NodeGroup>();//好处点
    List<NodeGroup> shopNodeList = new List<NodeGroup>();//商店点
    List<NodeGroup> transferNodeList = new List<NodeGroup>();//传送点
    List<NodeGroup> emptyNodeList = new List<NodeGroup>();//空节点

    Transform dicePosEnd;//中间掷出骰子的位置
    Transform dicePosStart;//骰子出来的位置

    /// <summary>
    /// Rebuilt on every RefreshMapView; GetNodeGroup searches it by reference, so only node objects
    /// from the current map data can be found.
    /// </summary>
    List<NodeGroup> allNodeList = new List<NodeGroup>();//节点列表
    /// <summary>
    /// Nodes the player may choose after a roll. OnClickNode sends a selection only for nodes in
    /// this list; BeginMoveAvatar clears it once the server accepts a choice.
    /// </summary>
    List<RichRiskNode> selectList = new List<RichRiskNode>();//可选择的节点列表
    /// <summary>
    /// Outer key is the row (node y, the "Line" index), inner key is the column (node x, the "Row"
    /// index). Every lookup is written as [y][x].
    /// </summary>
    Dictionary<int, Dictionary<int, Transform>> nodeTransMap = new Dictionary<int, Dictionary<int, Transform>>();//节点对象映射表

    /// <summary>
    /// One visual node bound to a RichRiskNode. Groups are reused across map refreshes:
    /// SetGroupValue rebinds them and null hides them.
    /// </summary>
    class NodeGroup : UIGroup
    {
        public ModelPreview preview;
        public UITexture avatar;
        public UISprite dead;

        public UISprite build;
        public UISprite icon;
        public UIButton look;
        public UISprite buildGo;

        public RichRiskNode nodeData;



        /// <summary>
        /// A click on the node body goes through OnClickNode, which may select it; the Btn_Look
        /// child always opens details. The prefab must contain Btn_Look, since its onClick is used
        /// without a null check.
        /// </summary>
        public override void InitGroup(GameObject _parent)
        {
            //查找对应的组件
            base.InitGroup(_parent);
            groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(_parent);

            EventDelegate.Add(groupButton.onClick, OnClickNode);

            avatar = GetChildControl<UITexture>(_parent, "Avater");
            dead = GetChildControl<UISprite>(_parent, "Spt_Dead");

            build = GetChildControl<UISprite>(_parent, "Spt_Build");
            icon = GetChildControl<UISprite>(_parent, "Spt_Icon");

            look = GetChildControl<UIButton>(_parent, "Btn_Look");
            buildGo = GetChildControl<UISprite>(_parent, "Spt_BuildGo");
            EventDelegate.Add(look.onClick, ViewNode);

            if(dead != null)
            {
                dead.gameObject.SetActive(false);
            }

        }


        /// <summary>
        /// Null data hides the node, drops any hero model and stops the build effect. Otherwise the
        /// node is moved into its grid cell, widget depths are reset, and the type-specific visuals
        /// are applied. Any previous model is cleared first, so a reused group never keeps a former
        /// hero.
        /// </summary>
        public void SetGroupValue(RichRiskNode _nodeData)
        {
            //事件节点
            nodeData = _nodeData;
            parent.SetActive(_nodeData != null);

            ClearNodeAvatar();

            if (_nodeData == null)
            {
                UIWidgetEffect.StopEffect(build.gameObject);//如果为空，停止对应的特效
                return;
            }

            //把parent放在正确的位置
            parent.transform.parent = RichRiskWindow.instance.nodeTransMap[nodeData.y][nodeData.x];
            parent.transform.localPosition = Vector3.zero;



            look.gameObject.SetActive(false);

            // Inactive children are included, so hidden parts such as the dead mark or look button
            // also get ordered depths. Example: three widgets get depths 5, 6 and 7;
            // RefreshMapView later shifts the whole cell.
            var widgets = parent.GetComponentsInChildren<UIWidget>(true);
            for (int i = 0, len = widgets.Length; i < len; ++i)
            {
                var widget = widgets[i];
                widget.depth = 5 + i;
            }


            if (buildGo != null)
            {
                // The build tween is rewound so the one-shot build animation that BeginMoveAvatar
                // plays on the departure node starts from its first frame.
                buildGo.gameObject.ResetTween(true);
            }

            //根据类型设置显示
            build.gameObject.SetActive(true);

            switch (_nodeData.eventType)
            {
                case RichRiskNodeType.NodeType_None:
                    break;
                case RichRiskNodeType.NodeType_Empty:
                    break;
                case RichRiskNodeType.NodeType_StartPoint:
                    break;
                case RichRiskNodeType.NodeType_EndPoint:
                    UIWidgetEffect.BeginEffect(RichRiskWindow.instance, "UI_RichRisk_EndReward", build.gameObject, true);
                    
                    break;
                case RichRiskNodeType.NodeType_LuckyDice:
                    break;
                case RichRiskNodeType.NodeType_Event:
                    break;
                case RichRiskNodeType.NodeType_Hero:
                    // Without avatar data the node keeps the cleared state from above, with no
                    // model and no dead mark change.
                    if (_nodeData.avatar == null)
                        return;

                    avatar.gameObject.SetActive(_nodeData.avatar.isAlive);
                    dead.gameObject.SetActive(!_nodeData.avatar.isAlive);

                    if (_nodeData.avatar.isAlive)
                    {
                        // A model is made only for a living hero. It is kept in preview so
                        // ClearNodeAvatar can destroy it on the next rebind or when the window
                        // closes.
                        preview = ModelPreviewManager.Instance.CreateModelPreview(RefCard.GetCardData(_nodeData.avatar.refid), avatar
                        , null, false, false, false);

                        if (preview != null)
                        {
                            preview.EnableAutoRndIdle(true, 3, 8);
                        }
                    }
                    else
                    {
                        ClearNodeAvatar();
                    }



                    break;
                case RichRiskNodeType.NodeType_Prize:
                case RichRiskNodeType.NodeType_Store:
                    // Prize and store nodes share one layout: the build sprite and the optional
                    // animated copy use BuildIcon, and the small icon uses EventIcon from the
                    // node's event data.
                    RefIcon.SetSprite(build, nodeData.nodeEvent.BuildIcon);

                    RefIcon.SetSprite(icon, nodeData.nodeEvent.EventIcon);
                    if (buildGo != null)
                    {
                        RefIcon.SetSprite(buildGo, nodeData.nodeEvent.BuildIcon);
                    }
                    break;
                case RichRiskNodeType.NodeType_Teleport:
                    UIWidgetEffect.BeginEffect(RichRiskWindow.instance, "UI_TransferLight", build.gameObject, true);
                    break;
            }


        }

        /// <summary>
        /// Destroys this node's hero model, if any, and forgets it so the next hero node can create
        /// a fresh one.
        /// </summary>
        public void ClearNodeAvatar()
        {
            ModelPreviewManager.Instance.DestroyModelPreview(preview, avatar.gameObject, avatar);
            preview = null;
        }

        /// <summary>
        /// Also registered as a one-shot callback after a player info query. The retry therefore
        /// comes back here, and a node still in selectList is then selected instead of viewed.
        /// </summary>
        void OnClickNode()
        {
            if (RichRiskWindow.instance.selectList.Contains(nodeData))
            {
                PluginSingleton<RichRiskMgr>.Instance.Send_SelectNode(nodeData.x, nodeData.y);
            }
            else
            {
                ViewNode();
            }
        }


        public void ViewNode()
        {
            //开起节点的详情窗口
            switch (nodeData.eventType)
            {
                case RichRiskNodeType.NodeType_Empty:
                    //播放提示
                    GameMessage.ShowSystemNotice("$RichRisk_EmptyPoint", MessageWindowType.FlyUp);
                    break;
                case RichRiskNodeType.NodeType_StartPoint:
                    GameMessage.ShowSystemNotice("$RichRisk_StartPoint", MessageWindowType.FlyUp);
                    break;
                case RichRiskNodeType.NodeType_EndPoint:
                    // The end reward is looked up from the current chapter's RewardId and the
                    // player's team level.
                    var reward = RefRichRiskReward.GetNodeReward(RefRichRiskChapter.GetRichRiskChapter(PluginSingleton<RichRiskMgr>.Instance.mapIndex).RewardId, Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel);
                    RichRiskTipWindow.instance.OpenEndTip(reward);
                    break;
                case RichRiskNodeType.NodeType_LuckyDice:
                    RichRiskTipWindow.instance.OpenLuckyDiceTip();
                    break;
                case RichRiskNodeType.NodeType_Event:
                    RichRiskTipWindow.instance.OpenEventTip(nodeData.nodeEvent);
                    break;
                case RichRiskNodeType.NodeType_Hero:
                    // Hero nodes are expected to carry avatar data here; a dead hero only shows a
                    // message.
                    if (nodeData.avatar.isAlive)
                    {
                        // Team and arena info come from the OtherPlayerMgr cache; both must be
                        // present to open the tip.
                        var teamData = Singleton<OtherPlayerMgr>.Instance.GetCardTeamData(nodeData.avatar.cid, TeamType.Arena, false);
                        var info = Singleton<OtherPlayerMgr>.Instance.GetArenaInfo(nodeData.avatar.cid);
                        if (teamData != null && info != null)
                        {
                            RichRiskTipWindow.instance.OpenHeroTip(info, teamData, nodeData.avatar.score);
                        }
                        else
                        {
                            Singleton<OtherPlayerMgr>.Instance.Send_QueryOtherPlayerInfo(nodeData.avatar.cid, TeamType.Arena);
                            // One-shot callback: once the query reply arrives, OnClickNode runs
                            // again and should find the cached data.
                            EventDelegate.Add(Singleton<OtherPlayerMgr>.Instance.GetPlayerInfoCall, OnClickNode, true);
                        }
                    }
                    else
                    {
                        GameMessage.ShowMessage("$RichRisk_BadManDead");
                    }

                    break;
                case RichRiskNodeType.NodeType_Prize:
                    RichRiskTipWindow.instance.OpenRewardTip(nodeData.nodeEvent);
                    break;
                case RichRiskNodeType.NodeType_Store:
                    //播放打开商店界面
                    RichRiskShopWindow.instance.OpenShop(nodeData);
                    break;
                case RichRiskNodeType.NodeType_Teleport:
                    //播放提示
                    RichRiskTipWindow.instance.OpenTeleportTip();
                    break;
            }
        }


    }


    #endregion

    #region 父类重载及继承接口


    /// <summary>
    /// Binds every control once, when the window is first built. The grid map is filled before any
    /// node group can be bound, because SetGroupValue and RefreshNodeList index it.
    /// </summary>
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        effectGo = uiPrefab.GetChildControl<Transform>("Spt_Bg").gameObject;
        btnRule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        EventDelegate.Add(btnRule.onClick, () =>
        {
            RuleWindow.instance.OpenWindow(RuleType.RichRisk);
        });

        //奖励按钮
        btnDaily = uiPrefab.GetChildControl<UIButton>("Btn_Reward");
        score = uiPrefab.GetChildControl<UILabelEx>("Btn_Reward/Lbl_Info");
        dailyTag = uiPrefab.GetChildControl<UILabelEx>("Btn_Reward/Lbl_Tag");
        scoreAddEffect = uiPrefab.GetChildControl<UILabelEx>("Btn_Reward/Prefab_Add");
        // When the "+N" animation ends, the score text catches up, scoreOld is updated, and the
        // label is hidden and rewound for the next gain.
        scoreAddEffect.gameObject.TweenFinishAction(true, () =>
        {
            RefrechScoreText();
            scoreAddEffect.gameObject.SetActive(false);
            scoreAddEffect.gameObject.ResetTween(true);
        });

        EventDelegate.Add(btnDaily.onClick, RichRiskRewardWindow.Open);

        //排名按钮
        btnRank = uiPrefab.GetChildControl<UIButton>("Btn_Rank");
        lblRank = uiPrefab.GetChildControl<UILabelEx>("Btn_Rank/Lbl_Rank");
        EventDelegate.Add(btnRank.onClick, RichRiskRankWindow.Open);

        btnBarrier = uiPrefab.GetChildControl<UIButton>("Btn/Btn_Boss");
        EventDelegate.Add(btnBarrier.onClick, OnClickBarrier);

        btnShop = uiPrefab.GetChildControl<UIButton>("Btn/Btn_Mall");
        EventDelegate.Add(btnShop.onClick, () =>
        {
            RichRiskShopWindow.instance.OpenShop(PluginSingleton<RichRiskMgr>.Instance.currentNode);

        });



        //左侧的两个按钮
        luckyDice = uiPrefab.GetChildControl<UIButton>("Btn_ControlGo");
        luckyNumber = uiPrefab.GetChildControl<UILabelEx>("Btn_ControlGo/Lbl_Num");
        numberPanel = uiPrefab.GetChildControl<UIPanel>("Btn_ControlGo/Numbers");
        numberTween = uiPrefab.GetChildControl<TweenPosition>("Btn_ControlGo/Numbers/Numbers");
        // The number panel starts at its tween's beginning; RefreshRichRiskInfo plays it in
        // reverse when lucky dice run out.
        numberTween.ResetToBeginning();
        for (int i = 0; i < btnNumber.Length; ++i)
        {
            btnNumber[i] = uiPrefab.GetChildControl<UIButton>("Btn_ControlGo/Numbers/Numbers/Btn_Num" + (i + 1));
            // A fresh local per iteration gives each lambda its own count. Capturing i itself
            // would give every button the loop's final value.
            int moveCount = i + 1;
            EventDelegate.Add(btnNumber[i].onClick, () => { UseDice(true, moveCount); });
        }

        normalDice = uiPrefab.GetChildControl<UIButton>("Btn_Go");
        freeTimes = uiPrefab.GetChildControl<UILabelEx>("Btn_Go/Lbl_Free");
        dicePrice = uiPrefab.GetChildControl<UILabelEx>("Btn_Go/Lbl_Cost");
        // Normal dice pass 0 steps, so the rolled number is left to the server reply.
        EventDelegate.Add(normalDice.onClick, () => { UseDice(false, 0); });

        sectionTip = uiPrefab.GetChildControl<UILabelEx>("Lbl_ScoreBuff");


        //事件提示列表
        eventTipPrefab = uiPrefab.GetChildControl<Transform>("MutiTip/Prefab_Reward").gameObject;
        eventTipPrefab.SetActive(false);
        eventTipTable = uiPrefab.GetChildControl<UITable>("MutiTip");
        eventTipList.Clear();

        //角色地图相关
        mapRoot = uiPrefab.GetChildControl<Transform>("Container_Map");
        scorllTrans = uiPrefab.GetChildControl<Transform>("PanelBg/Texture_BG");
        avatarTrans = uiPrefab.GetChildControl<Transform>("Container_Map/Avater");
        avatar = uiPrefab.GetChildControl<UITexture>("Container_Map/Avater/Avater");
        mapPanel = uiPrefab.GetChildControl<UIPanel>("Container_Map/Map");

        //地图节点映射
        for (int h = 0; h < PluginSingleton<GeneralDefine>.Instance.RichRiskMaxHeight; ++h)
        {
            nodeTransMap[h] = new Dictionary<int, Transform>();
            for (int w = 0; w < PluginSingleton<GeneralDefine>.Instance.RichRiskMaxWidth; ++w)
            {
                var path = string.Format("Container_Map/Map/Line{0}/Row{1}", h, w);
                nodeTransMap[h][w] = uiPrefab.GetChildControl<Transform>(path);
            }
        }
        //骰子的两个位置
        dicePosEnd = uiPrefab.GetChildControl<Transform>("DicePosEnd");
        dicePosStart = uiPrefab.GetChildControl<Transform>("DicePosStart");

        //处理节点
        luckyNodeList.Clear();
        eventNodeList.Clear();
        barrierNodeList.Clear();
        rewardNodeList.Clear();
        shopNodeList.Clear();
        transferNodeList.Clear();
        emptyNodeList.Clear();


        startPrefab = uiPrefab.GetChildControl<Transform>("Container_Type/Prefab_Start").gameObject;
        endPrefab = uiPrefab.GetChildControl<Transform>("Container_Type/Prefab_EndReward").gameObject;
        luckyPrefab = uiPrefab.GetChildControl<Transform>("Container_Type/Prefab_LuckDice").gameObject;
        eventPrefab = uiPrefab.GetChildControl<Transform>("Container_Type/Prefab_Things").gameObject;
        barrierPrefab = uiPrefab.GetChildControl<Transform>("Container_Type/Prefab_BadMan").gameObject;
        rewardPrefab = uiPrefab.GetChildControl<Transform>("Container_Type/Prefab_Reward").gameObject;
        shopPrefab = uiPrefab.GetChildControl<Transform>("Container_Type/Prefab_Shop").gameObject;
        transferPrefab = uiPrefab.GetChildControl<Transform>("Container_Type/Prefab_Transfer").gameObject;

        //隐藏所有预设体
        startPrefab.SetActive(false);
        endPrefab.SetActive(false);
        luckyPrefab.SetActive(false);
        eventPrefab.SetActive(false);
        barrierPrefab.SetActive(false);
        rewardPrefab.SetActive(false);
        shopPrefab.SetActive(false);
        transferPrefab.SetActive(false);

        //起点跟终点与普通节点分离
        startNode.InitGroup(NGUITools.AddChild(uiPrefab, startPrefab));
        endNode.InitGroup(NGUITools.AddChild(uiPrefab, endPrefab));

        subUIPanels.Add(mapPanel);
        subUIPanels.Add(numberPanel);
        subUIPanels.Add(uiPanel);
    }



    /// <summary>
    /// Handlers are registered before Send_GetMoveInfo, so its reply is handled by
    /// S1743_GetMoveInfo. scoreOld is cleared so the first score shown after opening is not
    /// animated as a gain.
    /// </summary>
    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        //服务器消息注册回调
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 64, S1740_GetRichRiskMap, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 65, S1741_RichRiskDiceResult, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 66, S1742_RichRiskSelectNode, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 70, S1746_OnNodeChanged, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 74, S174a_RichRiskActivityRank, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 67, S1743_GetMoveInfo, false);

        WinMsg.RegisterMsg(WinMsgType.UpdateActivityCount, OnUpdateActivityCount);

        //资源条
        PlayerResourceBarWindow.instance.SwitchWindow(ToggleWindow.RickRisk);

        //绑定退出事件
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);

        scoreOld = null;

        //请求地图数据
        PluginSingleton<RichRiskMgr>.Instance.Send_GetMoveInfo();
        // The rank list is only requested while the rank activity icon is not hidden; its reply
        // fills the rank label.
        if(PluginSingleton<ActivityMgr>.Instance.GetIconShowType(ActivityType.RichRiskRank) != IconShowType.HIDE)
            PluginSingleton<ActivityMgr>.Instance.Send_C174a_RichRiskRankList();
    }

    /// <summary>
    /// Fills the panel, builds the map, snaps the avatar to the current node without the scroll
    /// animation, then runs CheckTargetNode. If the manager already lists target nodes, the choice
    /// is offered or sent right away.
    /// </summary>
    protected override void OnOpen()
    {
        base.OnOpen();
        UIWidgetEffect.BeginEffect(this, "UI_RichRisk_Map", uiPrefab, true).ForceBringToFront(-1);
        RefreshRichRiskInfo();

        RefreshMapView();

        RefreshCurrentNode(false);

        CheckTargetNode();

        OnUpdateActivityCount(null);

        //检测
        WinMsg.SendMsg(WinMsgType.EnterNewSystem, UnlockType.RichRisk.ToString());
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 64, S1740_GetRichRiskMap);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 65, S1741_RichRiskDiceResult);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 66, S1742_RichRiskSelectNode);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 70, S1746_OnNodeChanged);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 74, S174a_RichRiskActivityRank);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 67, S1743_GetMoveInfo);

        WinMsg.UnregisterMsg(WinMsgType.UpdateActivityCount, OnUpdateActivityCount);
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
    }

    /// <summary>
    /// Destroys the hero models on challenge nodes and the player's model. preview becomes null, so
    /// the next RefreshCurrentNode creates the player model again.
    /// </summary>
    protected override void OnClose()
    {
        base.OnClose();
        PluginSingleton<RichRiskMgr>.Instance.RefreshCurrentNode(PluginSingleton<RichRiskMgr>.Instance.moveNumber);

        foreach (var node in barrierNodeList)
        {
            node.ClearNodeAvatar();
        }

        ModelPreviewManager.Instance.DestroyModelPreview(preview, avatar.gameObject, avatar);
        preview = null;
    }



    public override void OnReturn()
    {

        base.OnReturn();
    }

    #endregion

    #region 初始化处理

    /// <summary>
    /// 刷新信息
    /// </summary>
    void RefreshRichRiskInfo()
    {
        //刷新四个按键显示
        freeTimes.gameObject.SetActive(PluginSingleton<RichRiskMgr>.Instance.dice > 0);
        dicePrice.gameObject.SetActive(PluginSingleton<RichRiskMgr>.Instance.dice <= 0);

        if (PluginSingleton<RichRiskMgr>.Instance.dice > 0)
        {
            freeTimes.text = string.Format("{0}({1})", GameMessage.GetLang("Free"), PluginSingleton<RichRiskMgr>.Instance.dice);
        }
        else
        {
            var dayTimes = Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.RichRiskBuyDiceTimes);
            int cost = RefCrystalPrice.GetRefCrystalPrice(dayTimes).BuyRichRiskDicePrice;

            dicePrice.color = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal < cost ? Color.red : Color.white;
            dicePrice.text = cost.ToString();
        }


        // When lucky dice reach zero while the button is showing, the number panel slides back and
        // the button is hidden only when that reverse tween finishes, by a one-shot handler.
        if (PluginSingleton<RichRiskMgr>.Instance.luckyDice <= 0)
        {
            if(NGUITools.GetActive(luckyDice.gameObject))
            {
                EventDelegate.Add(numberTween.onFinished, () =>
                {
                    luckyDice.gameObject.SetActive(false);
                }, true);
                numberTween.PlayReverse();
            }
        }
        else
        {
            luckyDice.gameObject.SetActive(true);
        }
        luckyNumber.text = PluginSingleton<RichRiskMgr>.Instance.luckyDice.ToString();

        //分数
        if(scoreOld != null && PluginSingleton<RichRiskMgr>.Instance.score > scoreOld.Value)
        {
            var _color = PluginSingleton<RichRiskMgr>.Instance.buffLastMove.Exists((id)=> { return RefRichRiskBuff.GetNodeBuff(id).BuffType == RichRiskBuffType.MultipleScore; }) ? "ff0000" : "00ff00";
            scoreAddEffect.text = string.Format("[{0}]+{1}[-]", _color, PluginSingleton<RichRiskMgr>.Instance.score - scoreOld.Value);
            scoreAddEffect.gameObject.SetActive(true);
            scoreAddEffect.gameObject.BeginTween(true, true);
        }
        else
        {
            RefrechScoreText();
        }


        //增益提示
        for (int i = 0; i < PluginSingleton<RichRiskMgr>.Instance.buff.Count; ++i)
        {
            if (i >= eventTipList.Count)
            {
                EventGroup newTip = new EventGroup();
                newTip.InitGroup(NGUITools.AddChild(eventTipTable.gameObject, eventTipPrefab));
                eventTipList.Add(newTip);
            }

            eventTipList[i].SetGroupValue(RefRichRiskBuff.GetNodeBuff(PluginSingleton<RichRiskMgr>.Instance.buff[i]));
        }

        for (int i = PluginSingleton<RichRiskMgr>.Instance.buff.Count; i < eventTipList.Count; ++i)
        {
            eventTipList[i].parent.SetActive(false);
        }

        // The table is repositioned after tips change, so the layout follows the current tip
        // count.
        eventTipTable.Reposition();

        //每日奖励，有没有未领取的
        dailyTag.gameObject.SetActive(PluginSingleton<RichRiskMgr>.Instance.CanFetchRewardCount()>0);



    }

    /// <summary>
    /// Replays the score label tween, writes the current score, and records it as scoreOld so the
    /// next gain is measured from here.
    /// </summary>
    void RefrechScoreText()
    {
        score.gameObject.ResetTween(true);
        score.gameObject.BeginTween(true, true);
        score.text = GameMessage.GetLang("RichRiskScore", PluginSingleton<RichRiskMgr>.Instance.score);
        scoreOld = PluginSingleton<RichRiskMgr>.Instance.score;
    }

    //刷新地图显示
    void RefreshMapView()
    {
        // allNodeList is rebuilt from scratch: start and end first, then each typed list in order.
        // Empty nodes reuse the start node's object as their prefab.
        allNodeList.Clear();

        //获取章节数据
        var chapter = RefRichRiskChapter.GetRichRiskChapter(PluginSingleton<RichRiskMgr>.Instance.mapIndex);
        PlayerResourceBarWindow.instance.SetSceneTitle(GameMessage.GetLang(chapter.ChapterTitle));//标题

        sectionTip.gameObject.SetActive(!string.IsNullOrEmpty( chapter.ChapterDesc ) );//章节描述
        sectionTip.text = GameMessage.GetLang(chapter.ChapterDesc);

        //起点
        startNode.SetGroupValue(PluginSingleton<RichRiskMgr>.Instance.mapInfo.start);
        allNodeList.Add(startNode);

        //终点
        endNode.SetGroupValue(PluginSingleton<RichRiskMgr>.Instance.mapInfo.end);
        allNodeList.Add(endNode);

        //幸运骰子
        RefreshNodeList(luckyNodeList, PluginSingleton<RichRiskMgr>.Instance.mapInfo.luckyNodeList, luckyPrefab);

        //事件节点
        RefreshNodeList(eventNodeList, PluginSingleton<RichRiskMgr>.Instance.mapInfo.eventNodeList, eventPrefab);

        //挑战节点
        RefreshNodeList(barrierNodeList, PluginSingleton<RichRiskMgr>.Instance.mapInfo.barrierNodeList, barrierPrefab);

        //奖励节点
        RefreshNodeList(rewardNodeList, PluginSingleton<RichRiskMgr>.Instance.mapInfo.rewardNodeList, rewardPrefab);

        //商店节点
        RefreshNodeList(shopNodeList, PluginSingleton<RichRiskMgr>.Instance.mapInfo.shopNodeList, shopPrefab);

        //传送节点
        RefreshNodeList(transferNodeList, PluginSingleton<RichRiskMgr>.Instance.mapInfo.transferNodeList, transferPrefab);

        //空节点
        RefreshNodeList(emptyNodeList, PluginSingleton<RichRiskMgr>.Instance.mapInfo.emptyNodeList, startNode.parent);


        // Depths are set per cell: rows in order, columns right to left, each cell 6 above the
        // previous. Example with width 4: row 0 columns 3, 2, 1, 0 get 12, 18, 24, 30, and row 1
        // column 3 gets 36, so later cells draw over earlier ones.
        var tmpMapDepth = 6;
        for (int h = 0; h < PluginSingleton<GeneralDefine>.Instance.RichRiskMaxHeight; ++h)
        {
            for (int w = PluginSingleton<GeneralDefine>.Instance.RichRiskMaxWidth - 1; w >= 0; --w)
            {
                tmpMapDepth += 6;
                NGUITools.AdjustDepth(nodeTransMap[h][w].gameObject, tmpMapDepth);
            }
        }
    }

    /// <summary>
    /// Linear search by reference; it returns null for nodes not in the current map. Callers use
    /// the result without a null check, so they must pass node objects from the same mapInfo.
    /// </summary>
    NodeGroup GetNodeGroup(RichRiskNode _nodeData)
    {
        for (int i = 0; i < allNodeList.Count; ++i)
        {
            if(allNodeList[i].nodeData == _nodeData)
            {
                return allNodeList[i];
            }
        }

        return null;
    }

    //刷新节点列表
    void RefreshNodeList(List<NodeGroup> _nodeGroupList, List<RichRiskNode> _nodeDataList, GameObject _prefab)
    {
        for (int i = 0; i < _nodeDataList.Count; ++i)
        {
            var eventNode = _nodeDataList[i];

            //判断数量，补充
            if (i >= _nodeGroupList.Count)
            {
                //添加新的节点
                NodeGroup node = new NodeGroup();
                node.InitGroup(NGUITools.AddChild(nodeTransMap[eventNode.y][eventNode.x].gameObject, _prefab));
                _nodeGroupList.Add(node);
            }

            _nodeGroupList[i].SetGroupValue(eventNode);
            allNodeList.Add(_nodeGroupList[i]);
        }

        //清除没有用到的节点
        for (int i = _nodeDataList.Count; i < _nodeGroupList.Count; ++i)
        {
            _nodeGroupList[i].SetGroupValue(null);
        }
    }



    /// <summary>
    /// Does nothing until the manager has a current node. On first use it creates the player's
    /// model; later it returns the model to idle, undoing the run animation used while moving.
    /// Smooth mode scrolls and then calls ViewReward; the other mode snaps, with a transfer effect.
    /// </summary>
    void RefreshCurrentNode(bool _smooth)
    {
        var current = PluginSingleton<RichRiskMgr>.Instance.currentNode;

        if (current == null)
            return;

        //刷新角色信息
        if (preview == null)
        {
            var card = RefCard.GetCardData(Singleton<PlayerInforMgr>.Instance.playerInfo.iconId);

            preview = ModelPreviewManager.Instance.CreateModelPreview(card, avatar
            , null, false, false, false);
        }
        else
        {
            preview.PlayAnim("Idle_1");
            preview.EnableAutoRndIdle(true, 3, 8);
        }

        Transform trans = nodeTransMap[current.y][current.x];
        // The cell's offset from the window root in the map's current scrolled state. Subtracting
        // it from the scroll position brings that cell to the root's origin.
        Vector3 localPos = uiPrefab.transform.InverseTransformPoint(trans.position);

        var group = GetNodeGroup(current);
        // For nodes with an animated build sprite, the static build sprite is hidden while the
        // player stands on it.
        if(group.buildGo != null)
        {
            group.build.gameObject.SetActive(false);
        }

        //刷新当前选择的节点
        if (_smooth)
        {
            avatarTrans.gameObject.SetActive(true);

            // Scrolls over 0.5 seconds; ViewReward is attached one-shot, so the landing result
            // opens only after the map settles.
            TweenPosition tween = TweenPosition.Begin(scorllTrans.gameObject, 0.5f, scorllTrans.localPosition - localPos);

            EventDelegate.Add(tween.onFinished, ViewReward, true);
        }
        else
        {
            UINormalEffect eff = null;
            //闪电桩，挑战头像的特效
            if (current.eventType == RichRiskNodeType.NodeType_Hero && current.avatar.isAlive)
            {
                UIWidgetEffect.BeginEffect(RichRiskWindow.instance, "UI_RichRisk_BadMan", nodeTransMap[current.y][current.x].gameObject, true).ForceBringToFront(10);
            }

            // The avatar stays hidden until the transfer effect finishes, so it appears together
            // with the effect.
            avatarTrans.gameObject.SetActive(false);
            eff = UINormalEffect.BeginEffect(RichRiskWindow.instance, "UI_RichRisk_Transfer", trans.gameObject, 1.0f, 0.5f, true);
            EventDelegate.Add(eff.OnFinished, () =>
            {
                avatarTrans.gameObject.SetActive(true);
            });

            // The avatar is placed in the map root's space, while the scroll uses window space;
            // both come from the same cell position.
            avatarTrans.localPosition = mapRoot.transform.InverseTransformPoint(trans.position);
            scorllTrans.localPosition -= localPos;
        }


        //更新按钮显示
        btnShop.gameObject.SetActive(PluginSingleton<RichRiskMgr>.Instance.moveNumber <= 0 && current.eventType == RichRiskNodeType.NodeType_Store);
        btnBarrier.gameObject.SetActive(PluginSingleton<RichRiskMgr>.Instance.moveNumber <= 0 && current.eventType == RichRiskNodeType.NodeType_Hero && current.avatar.isAlive);


    }


    #endregion

    #region 点击处理

    /// <summary>
    /// Runs on open, after a map reply and after the dice animation. With no targets it does
    /// nothing more; with exactly one it sends that selection at once; with several it highlights
    /// each cell, shows its look button and shows a hint. The input shade is lifted first in every
    /// case.
    /// </summary>
    void CheckTargetNode()
    {
        selectList = PluginSingleton<RichRiskMgr>.Instance.GetTargetNodeList();
        //节点列表为空，或者就只有一个节点，直接走
        UIEffectControl.Instance.ShadeNGUI(false);
        if (selectList.Count <= 0)
        {
            return;
        }
        else if (selectList.Count == 1)
        {
            PluginSingleton<RichRiskMgr>.Instance.Send_SelectNode(selectList[0].x, selectList[0].y);
            return;
        }
        else if(selectList.Count > 1)
        {
            //高亮分析
            foreach (var node in selectList)
            {
                UIWidgetEffect.BeginEffect(RichRiskWindow.instance, "UI_RichRisk_Select", nodeTransMap[node.y][node.x].gameObject, true);
            }

        }

        for (int i = 0; i < selectList.Count; ++i)
        {
            GetNodeGroup(selectList[i]).look.gameObject.SetActive(true);
        }

        GameMessage.ShowMessage("RichRisk_SelectPointTip");
    }


    /// <summary>
    /// Starts walking once the server accepts a selection. It clears the selection highlights,
    /// plays the build animation on the departure node, and feeds iTween a path of the start cell
    /// followed by every path cell. Auto idle is turned off so the run animation is not replaced
    /// while moving.
    /// </summary>
    void BeginMoveAvatar()
    {
        foreach (var node in selectList)
        {
            var group = GetNodeGroup(node);
            group.look.gameObject.SetActive(false);
            UIWidgetEffect.StopEffect(nodeTransMap[node.y][node.x].gameObject);
        }

        selectList.Clear();

        var pathList = PluginSingleton<RichRiskMgr>.Instance.GetPathNodeList();
        // An empty path logs an error and returns before the shade is raised, so no movement or
        // callbacks follow.
        if (pathList.Count <= 0)
        {
            Debug.LogError("走了0个节点");
            return;
        }

        UIEffectControl.Instance.ShadeNGUI(true);
        List<Transform> transList = new List<Transform>();

        //开始移动
        var start = PluginSingleton<RichRiskMgr>.Instance.currentNode;

        //先出初建完成的动画,播放一次
        var startGroup = GetNodeGroup(start);
        if(startGroup.buildGo != null)
        {
            startGroup.buildGo.gameObject.ResetTween(true);
            startGroup.buildGo.gameObject.BeginTween(true, true);
        }

        //结束位置的特效，音效
        if (start.eventType == RichRiskNodeType.NodeType_Hero)
        {
            UIWidgetEffect.StopEffect(nodeTransMap[start.y][start.x].gameObject);
        }

        transList.Add(nodeTransMap[start.y][start.x]);
        for (int i = 0; i < pathList.Count; ++i)
        {
            var node = pathList[i];
            transList.Add(nodeTransMap[node.y][node.x]);
        }

        avatarPos = avatarTrans.localPosition;
        // iTween calls "OnMoveEnd" and "OnMoving" by name on this object, so renaming those
        // methods silently stops the callbacks.
        Hashtable param = iTween.Hash("path", transList.ToArray(), "speed", 0.65f, "oncomplete", "OnMoveEnd", "oncompletetarget", this, "onupdate", "OnMoving", "onupdatetarget", this);
        iTween.MoveTo(avatarTrans.gameObject, param);

        preview.EnableAutoRndIdle(false, 3, 8);
    }

    //移动过程中的朝向
    void OnMoving()
    {
        // The heading is the rotation from screen up to the step just taken. Example: a step to
        // the right gives a z angle of 270, applied as a yaw of -270 on the model.
        preview.PlayAnim("Run_1");
        //调整节点的朝向，和上一次本地坐标差点，跟向上量判断夹角，直接转过来
        Vector3 localPos1 = avatarPos;
        Vector3 localPos2 = avatarPos = avatarTrans.localPosition;

        var quaternion = Quaternion.FromToRotation(Vector3.up, localPos2 - localPos1);
        preview.SetModelRotationAngle(new Vector3(0, -quaternion.eulerAngles.z, 0f));

    }

    //移动到指定节点的处理
    void OnMoveEnd()
    {
        // Equal selected and destination nodes mean a normal landing. Otherwise the selected node
        // is a teleporter: an effect plays there, the hidden avatar is moved to the destination,
        // and after the effect the destination effect plays and the view refreshes. The manager's
        // current node is updated before the window refresh reads it.
        if (PluginSingleton<RichRiskMgr>.Instance.selectNode == PluginSingleton<RichRiskMgr>.Instance.destNode)
        {
            PluginSingleton<RichRiskMgr>.Instance.RefreshCurrentNode(0);
            RefreshCurrentNode(true);
        }
        else//传送
        {
            var selectNode = PluginSingleton<RichRiskMgr>.Instance.selectNode;
            var destNode = PluginSingleton<RichRiskMgr>.Instance.destNode;

            var selectTrans = nodeTransMap[selectNode.y][selectNode.x];
            Transform destTrans = nodeTransMap[destNode.y][destNode.x];
            Vector3 destPos = mapRoot.transform.InverseTransformPoint(destTrans.position);

            var tween = UINormalEffect.BeginEffect(RichRiskWindow.instance, "UI_RichRisk_Transfer", selectTrans.gameObject, 0.0f, 1.0f, true);
            avatarTrans.gameObject.SetActive(false);
            avatarTrans.localPosition = destPos;

            EventDelegate.Add(tween.OnFinished, () =>
            {
                UINormalEffect.BeginEffect(RichRiskWindow.instance, "UI_RichRisk_Transfer", destTrans.gameObject, 0.0f, 1.0f, true);
                PluginSingleton<RichRiskMgr>.Instance.RefreshCurrentNode(0);
                RefreshCurrentNode(true);
            });
        }
    }


    //查看点的奖励
    void ViewReward()
    {
        // Called after the smooth scroll. It reads rewardList stored by the select reply and
        // starts the result flow for the landed node type.
        UIEffectControl.Instance.ShadeNGUI(false);

        var node = PluginSingleton<RichRiskMgr>.Instance.currentNode;

        //需要处理不同节点events模板,出现点的详情之类的播放光效
        switch (node.eventType)
        {
            case RichRiskNodeType.NodeType_None:
                break;
            case RichRiskNodeType.NodeType_Empty:
                break;
            case RichRiskNodeType.NodeType_StartPoint:
                break;
            case RichRiskNodeType.NodeType_EndPoint:
                //开宝箱（播放宝箱的特效）
                if(rewardList.Count > 0)
                {
                    // The end-point chest window runs CheckEndPoint when done; without rewards
                    // CheckEndPoint runs at once.
                    OpenChestsWindow.instance.GetChests(rewardList, CheckEndPoint);
                }
                else
                    CheckEndPoint();
                break;
            case RichRiskNodeType.NodeType_Event:
                //打开奖励窗口，带特效
                RichRiskThingsWindow.instance.ViewEventReward();
                //刷新显示
                EventDelegate.Add(RichRiskThingsWindow.instance.OnCloseCallBack, RefreshRichRiskInfo, true);
                break;
            case RichRiskNodeType.NodeType_Hero:
                //无特效，头像踩上去有特效
                if (node.avatar.isAlive)
                {
                    var eff = UINormalEffect.BeginEffect(RichRiskWindow.instance, "UI_RichRisk_BadMan", nodeTransMap[node.y][node.x].gameObject, 0, 2f, true);
                    eff.ForceBringToFront(10);
                    // After the hero effect, the challenge flow opens as if the challenge button
                    // had been pressed.
                    EventDelegate.Add(eff.OnFinished, OnClickBarrier);
                }
                RefreshRichRiskInfo();
                break;
            case RichRiskNodeType.NodeType_LuckyDice:
            case RichRiskNodeType.NodeType_Prize:
                //开宝箱（播放宝箱的特效）
                if (rewardList.Count > 0)
                {
                    GetRewardWindow.Open();
                    GetRewardWindow.instance.SetData(rewardList);
                    //刷新显示
                    EventDelegate.Add(GetRewardWindow.instance.OnCloseCallBack, RefreshRichRiskInfo, true);
                }
                break;
            case RichRiskNodeType.NodeType_Store:
                //商店，播放打开商店界面
                RichRiskShopWindow.instance.OpenShop(node);
                RefreshRichRiskInfo();
                break;
            case RichRiskNodeType.NodeType_Teleport:
                //推入下一条路线，播放特效
                //如果最后路线中，全部都是已经配置为传送点，那么就会死循环，或者不停出动画。
                //那么在后台会限制一下，选路的时候，看看可选路线有没有最后一个非传送节点
                break;
        }

    }

    //过关逻辑处理
    void CheckEndPoint()
    {
        //检查是否还有下一关
        if (PluginSingleton<RichRiskMgr>.Instance.mapIndex < PluginSingleton<RichRiskMgr>.Instance.mapCount)
        {
            //播放能动画
            var eff = UINormalEffect.BeginEffect(RichRiskWindow.instance, "UI_RichRisk_NextLevel", uiPrefab, 0, 1f, true);
            // The shade blocks input during the next-level effect. When the effect finishes, the
            // shade is lifted and Send_GetRichRiskMap is sent; its reply reaches
            // S1740_GetRichRiskMap, which rebuilds the map.
            UIEffectControl.Instance.ShadeNGUI(true);
            EventDelegate.Add(eff.OnFinished, () =>
            {
                UIEffectControl.Instance.ShadeNGUI(false);
            });
            //动画结束时，切换地图
            EventDelegate.Add(eff.OnFinished, PluginSingleton<RichRiskMgr>.Instance.Send_GetRichRiskMap);
        }
        else
        {
            //报一句，已经到最终点了
            GameMessage.ShowMessage("$RichRisk_ArriveEnd");
        }
        // The info panel is refreshed in both branches, so end rewards show up on the score and
        // dice counts.
        RefreshRichRiskInfo();


    }


    /// <summary>
    /// 请求对应骰子结果
    /// </summary>
    /// <param name="_lucky"></param>
    /// <param name="_number"></param>
    void UseDice(bool _lucky, int _number)
    {
        // Remaining activity time in seconds; endTime is multiplied by 1000 before
        // TimeUtil.FromUTC and compared with local now. The checks run in order: time, map end,
        // pending move, dice stock or purchase limit and crystals, then leave confirmations.
        var seconds = (int)TimeUtil.FromUTC(PluginSingleton<ActivityMgr>.Instance.richriskActInfo.endTime * 1000).Subtract(DateTime.Now).TotalSeconds;

        if (seconds <= 0)
        {
            GameMessage.ShowMessage("ActivityTimeOut");
            return;
        }

        if (PluginSingleton<RichRiskMgr>.Instance.CheckRichRiskEnded())
        {
            GameMessage.ShowMessage("$RichRisk_ArriveEnd");
            return;
        }

        // A positive moveNumber means a previous roll still waits for a node choice, so no new
        // roll is allowed.
        if (PluginSingleton<RichRiskMgr>.Instance.moveNumber > 0)
        {
            GameMessage.ShowMessage("$RichRisk_NoSelectPoint");
            return;
        }


        if (_lucky)
        {
            if (PluginSingleton<RichRiskMgr>.Instance.luckyDice <= 0)
            {
                GameMessage.ShowMessage("$RichRisk_LuckyDiceNotEnough");
                return;
            }
        }
        else
        {
            if (PluginSingleton<RichRiskMgr>.Instance.dice <= 0)
            {
                var dayTimes = Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.RichRiskBuyDiceTimes);

                //当日的购买次数已到上限
                if (dayTimes >= Singleton<PlayerInforMgr>.Instance.GetVipInfo().DailyRichRiskBuyDiceLimit)
                {
                    if (Singleton<PlayerInforMgr>.Instance.GetVipInfo().IsMaxLv)
                    {
                        GameMessage.ShowMessage("RichRiskBuyDiceMax");
                    }
                    else
                    {
                        RefVIP nextVip = RefVIP.GetRefVIPInfo(Singleton<PlayerInforMgr>.Instance.GetVipInfo().VIPLevel + 1);

                        var tip = GameMessage.GetLang("RichRisk_DiceTimeUp", nextVip.VIPLevel, nextVip.DailyRichRiskBuyDiceLimit);

                        SystemPromptWindow.instance.OpenAndShowTooltip(tip, GameMessage.GetLang("Cancel"), GameMessage.GetLang("GotoNow"), UnityEngineExtends.DoNothing, DefaultOpen.OpenRechargeWindow, false);
                    }

                    return;
                }


                // The price depends on how many dice were bought today; a false result from
                // CheckConsumeCrystal stops the roll.
                int cost = RefCrystalPrice.GetRefCrystalPrice(dayTimes).BuyRichRiskDicePrice;

                if (!Singleton<PlayerInforMgr>.Instance.CheckConsumeCrystal(cost, true))
                    return;

            }
        }

        //如果需要清除已使用兑换次数，则弹窗
        if (PluginSingleton<RichRiskMgr>.Instance.ShopSurplusExchange() > 0)
        {
            SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("$RichRisk_LeaveShopConfirm"), () =>
            {
                PluginSingleton<RichRiskMgr>.Instance.Send_UseDice(_lucky, _number);

            }, UnityEngineExtends.DoNothing, false);
        }
        else if (PluginSingleton<RichRiskMgr>.Instance.CurrentNodeAlive())
        {
            SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("$RichRisk_LeaveHeroConfirm"), () =>
            {
                PluginSingleton<RichRiskMgr>.Instance.Send_UseDice(_lucky, _number);

            }, UnityEngineExtends.DoNothing, false);
        }
        else
        {
            PluginSingleton<RichRiskMgr>.Instance.Send_UseDice(_lucky, _number);
        }




    }

    /// <summary>
    /// Challenges the living hero on the current node. With cached arena data, the player's Arena
    /// lineup is copied into BarrierArena before the team window opens. Otherwise the data is
    /// queried and this method runs again through a one-shot callback.
    /// </summary>
    void OnClickBarrier()
    {
        var node = PluginSingleton<RichRiskMgr>.Instance.currentNode;
        if (node == null)
        {
            Debug.LogError("当前数据为空");
            return;
        }

        if(!node.avatar.isAlive)
        {
            GameMessage.ShowMessage("$RichRisk_BadManDead");
            return;
        }

        var teamData = Singleton<OtherPlayerMgr>.Instance.GetCardTeamData(node.avatar.cid, TeamType.Arena, false);
        var info = Singleton<OtherPlayerMgr>.Instance.GetArenaInfo(node.avatar.cid);
        if (teamData != null && info != null)
        {
            CardTeamData currentTeam = Singleton<CardTeamMgr>.Instance.GetTeam(TeamType.Arena);
            Singleton<CardTeamMgr>.Instance.SetTeam(TeamType.BarrierArena, currentTeam.GetBattle(), currentTeam.GetReserve(), currentTeam.GetCheer());
            //这里切换阵容，都需要先把现有阵容转移到BarrierArena，把数据传过去
            CardTeamWindow.instance.OpenTeamWindow(TeamType.BarrierArena, teamData, info);
        }
        else
        {
            Singleton<OtherPlayerMgr>.Instance.Send_QueryOtherPlayerInfo(node.avatar.cid, TeamType.Arena);
            EventDelegate.Add(Singleton<OtherPlayerMgr>.Instance.GetPlayerInfoCall, OnClickBarrier, true);
        }
    }








    #endregion 

    #region 服务器交互接口

    /// <summary>
    /// On success the map is rebuilt, the avatar snaps to its node, and any pending node choice is
    /// offered; on failure the result code's name is shown.
    /// </summary>
    void S1740_GetRichRiskMap(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_RichRiskMap.data data = _msg.GetPacketData<c2g.S_RichRiskMap.data>();
        if (data.rslt == ESlotAttackerErrorCode.ERR_SUCCEED)
        {
            RefreshMapView();
            RefreshCurrentNode(false);
            CheckTargetNode();
        }
        else
        {
            GameMessage.ShowMessage(data.rslt.ToString());
        }
    }

    /// <summary>
    /// The dice model is moved into the NGUI layer, and its collider is disabled. Its clip is
    /// picked by the rolled number, e.g. 4 plays "UI_RichRisk_Dice4", and AlwaysAnimate keeps it
    /// playing even when culled. It flies to the center in 0.8 seconds, shrinks to nothing after 2
    /// seconds, then CheckTargetNode runs and the object is destroyed.
    /// </summary>
    void S1741_RichRiskDiceResult(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_RichRiskDice.data data = _msg.GetPacketData<c2g.S_RichRiskDice.data>();
        if (data.rslt == ESlotAttackerErrorCode.ERR_SUCCEED)
        {
            GameObject dice = Singleton<LocalAssetMgr>.Instance.Load_Mob("Race_SZ", true);
            dice.transform.eulerAngles = new Vector3(60, 180, 0);
            dice.transform.position = dicePosStart.position;

            var collider = dice.GetComponentInChildrenFast<Collider>();
            collider.enabled = false;

            Animation anim = dice.GetComponentInChildrenFast<Animation>();
            anim.cullingType = AnimationCullingType.AlwaysAnimate;
            anim.Play("UI_RichRisk_Dice" + data.number);

            NGUITools.SetLayer(dice, Layer.NGUILayer);
            TweenPosition.Begin(dice, 0.8f, dicePosEnd.position);
            TweenScale tween = TweenScale.Begin(dice, 0.2f, Vector3.zero);
            tween.delay = 2f;
            UIEffectControl.Instance.ShadeNGUI(true);//打开特效遮罩
            // The shop and challenge buttons are hidden because the player is leaving the current
            // node.
            btnShop.gameObject.SetActive(false);
            btnBarrier.gameObject.SetActive(false);
            EventDelegate.Add(tween.onFinished, CheckTargetNode);
            EventDelegate.Add(tween.onFinished, () => { UnityEngine.Object.Destroy(dice, 0.1f); });
        }
        else
        {
            GameMessage.ShowMessage(data.rslt.ToString());
        }
    }

    /// <summary>
    /// Rewards from the last accepted selection; ViewReward reads them after the walk ends.
    /// </summary>
    List<RewardStruct> rewardList = new List<RewardStruct>();
    void S1742_RichRiskSelectNode(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_RichRiskSelectDest.data data = _msg.GetPacketData<c2g.S_RichRiskSelectDest.data>();
        if (data.rslt == ESlotAttackerErrorCode.ERR_SUCCEED)
        {
            rewardList = RefReward.GetRewardList(data.prize);

            // Only when the destination is a prize node, a score-multiplier buff sets the rate by
            // integer division, and the last matching buff wins. Example: Value 20000 gives rate
            // 2, so a count of 300 shows as 150 with multiple 2.
            int buffRate = 1;

            //遍历Buff列表中有没有倍率buff，有的话目标节点如果是宝箱节点，则除去buff多出的奖励
            for (int i = 0; i < PluginSingleton<RichRiskMgr>.Instance.buff.Count; ++i)
            {
                var buffRef = RefRichRiskBuff.GetNodeBuff(PluginSingleton<RichRiskMgr>.Instance.buff[i]);
                if (PluginSingleton<RichRiskMgr>.Instance.destNode.eventType == RichRiskNodeType.NodeType_Prize && buffRef.BuffType == RichRiskBuffType.MultipleScore)
                {
                    buffRate = buffRef.Value / 10000;
                }
            }

            for (int i = 0; i < rewardList.Count; ++i)
            {
                rewardList[i].count /= buffRate;
                rewardList[i].multiple = buffRate;
            }


            BeginMoveAvatar();
        }
        else
        {
            GameMessage.ShowMessage(data.rslt.ToString());
        }
    }

    void S1743_GetMoveInfo(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_RichRiskPlayerInfo.data data = _msg.GetPacketData<c2g.S_RichRiskPlayerInfo.data>();
        // While a node choice is pending, the info panel is left unchanged.
        if (data.rslt == ESlotAttackerErrorCode.ERR_SUCCEED && PluginSingleton<RichRiskMgr>.Instance.moveNumber <= 0)
        {
            RefreshRichRiskInfo();
        }
    }

    /// <summary>
    /// Only the node visuals are rebuilt; the avatar and the selection state stay as they are.
    /// </summary>
    void S1746_OnNodeChanged(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshMapView();
    }

    void S174a_RichRiskActivityRank(CrystalNetClient.NetworkPacket _msg)
    {
        var info = PluginSingleton<ActivityMgr>.Instance.richriskActInfo;
        if(info != null)
        {
            // A rank of 0 shows the out-of-ranking text with the ranking limit; otherwise it shows
            // the player's rank.
            lblRank.text = PluginSingleton<ActivityMgr>.Instance.richriskRank == 0 ? GameMessage.GetLang("OutofTenRank", info.rankLimit) : GameMessage.GetLang("SprintLevel_InRank", PluginSingleton<ActivityMgr>.Instance.richriskRank);
        }
    }

    void OnUpdateActivityCount(object[] _objs)
    {
        // The rank button follows the rank activity icon state; OnOpen calls this with null and
        // the activity count message calls it again later.
        btnRank.gameObject.SetActive(PluginSingleton<ActivityMgr>.Instance.GetIconShowType(ActivityType.RichRiskRank) != IconShowType.HIDE);
    }
    #endregion
    #region 外部调用接口
    /// <summary>
    /// Opens this window together with the resource bar window through WindowManager.
    /// </summary>
    public static void OpenRichRiskWindow()
    {
        WindowManager.Instance.OpenAndRecordAllOpen<RichRiskWindow>(new BaseWindow[] { instance, PlayerResourceBarWindow.instance });
    }


    #endregion

}
