/*
 * Acts as one tip popup with seven sections: generic reward, end reward, enemy team, buff list,
 * lucky dice, teleport and shop. Each Open method fills its own section, makes it visible and
 * calls DoOpen. OnClose hides every section, so the next open shows only the one requested.
 * Sections with a variable number of entries keep pools of views cloned from hidden templates.
 * These pools grow as needed and hide entries past the current count.
 */
using System.Collections.Generic;
using UnityEngine;
using core.RichRisk;

/// <summary>
/// 富贵险中求tip窗口
/// </summary>
public class RichRiskTipWindow : BaseWindowWrapper<RichRiskTipWindow>
{
    //通用事件
    GameObject rewardGo;
    UILabelEx rewardName;
    UILabelEx rewardDesc;
    UISprite rewardBuild;
    UISprite rewardIcon;
    //最后一层奖励
    GameObject endGo;
    UIPanel endPanel;
    UIScrollView endScroll;
    UIGrid endGrid;
    GameObject endPrefab;
    /// <summary>
    /// Pool of end-reward views, index-aligned with the prize list; views are added but never
    /// removed.
    /// </summary>
    List<ItemGroup> endList = new List<ItemGroup>();
    //怪物
    GameObject heroGo;
    /// <summary>
    /// Bound once during init and reused for every enemy tip.
    /// </summary>
    UITeamViewGroup teamView = new UITeamViewGroup();
    UIPlayerGroup playerView = new UIPlayerGroup();
    UILabelEx winReward;
    //获得buff
    GameObject eventGo;
    UISprite eventBg;
    UIGrid eventGrid;
    GameObject eventPrefab;
    /// <summary>
    /// Pool of buff views, index-aligned with the event's BuffId list.
    /// </summary>
    List<EventGroup> eventList = new List<EventGroup>();
    //幸运骰子
    GameObject luckyDice;
    //传送门
    GameObject teleportGo;
    //商人
    GameObject shopGo;
    UILabelEx ShopName;
    UILabelEx ShopDesc;
    UISprite ShopBuild;
    UISprite ShopIcon;
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        //通用事件
        rewardGo = uiPrefab.GetChildControl<Transform>("Reward").gameObject;
        // Every section starts hidden and is shown only by its own Open method.
        rewardGo.SetActive(false);
        rewardName = uiPrefab.GetChildControl<UILabelEx>("Reward/Lbl_Name");
        rewardDesc = uiPrefab.GetChildControl<UILabelEx>("Reward/Lbl_Desc");
        rewardIcon = uiPrefab.GetChildControl<UISprite>("Reward/Prefab_Reward/Spt_Icon");
        rewardBuild = uiPrefab.GetChildControl<UISprite>("Reward/Prefab_Reward/Spt_Build");

        //最后一层奖励
        endGo = uiPrefab.GetChildControl<Transform>("EndReward").gameObject;
        endGo.SetActive(false);
        endPanel = uiPrefab.GetChildControl<UIPanel>("EndReward/UISv_Reward/Panel");
        endScroll = uiPrefab.GetChildControl<UIScrollView>("EndReward/UISv_Reward/Panel");
        endGrid = uiPrefab.GetChildControl<UIGrid>("EndReward/UISv_Reward/Panel/UIGrid");
        endList.Clear();
        endPrefab = uiPrefab.GetChildControl<Transform>("EndReward/UISv_Reward/Prefab_Reward").gameObject;
        endPrefab.SetActive(false);

        //怪物
        heroGo = uiPrefab.GetChildControl<Transform>("Team").gameObject;
        heroGo.SetActive(false);
        winReward = uiPrefab.GetChildControl<UILabelEx>("Team/Lbl_Reward");
        teamView.InitGroup(heroGo);
        playerView.InitGroup(uiPrefab.GetChildControl<Transform>("Team/Container_PlayerInfo").gameObject);

        //事件
        eventGo = uiPrefab.GetChildControl<Transform>("Things").gameObject;
        eventGo.SetActive(false);
        eventBg = uiPrefab.GetChildControl<UISprite>("Things/Container_Bg/Spt_LeftBg");
        eventGrid = uiPrefab.GetChildControl<UIGrid>("Things/Table");
        eventPrefab = uiPrefab.GetChildControl<Transform>("Things/Prefab_Reward").gameObject;
        eventPrefab.SetActive(false);
        eventList.Clear();
        //幸运骰子
        luckyDice = uiPrefab.GetChildControl<Transform>("LuckyDice").gameObject;
        luckyDice.SetActive(false);
        //传送门
        teleportGo = uiPrefab.GetChildControl<Transform>("Transfer").gameObject;
        teleportGo.SetActive(false);

        //商人
        shopGo = uiPrefab.GetChildControl<Transform>("Shop").gameObject;
        ShopName = uiPrefab.GetChildControl<UILabelEx>("Shop/Lbl_Name");
        ShopDesc = uiPrefab.GetChildControl<UILabelEx>("Shop/Lbl_Desc");
        // These point at the sprites under "Shop/", mirroring the layout of the reward section.
        ShopIcon = uiPrefab.GetChildControl<UISprite>("Shop/Prefab_Reward/Spt_Icon");
        ShopBuild = uiPrefab.GetChildControl<UISprite>("Shop/Prefab_Reward/Spt_Build");
        shopGo.SetActive(false);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
    }

    protected override void OnClose()
    {
        base.OnClose();
        // Hiding every section here keeps a section from an earlier open from showing alongside
        // the next one.
        rewardGo.SetActive(false);
        endGo.SetActive(false);
        heroGo.SetActive(false);
        eventGo.SetActive(false);
        teleportGo.SetActive(false);
        shopGo.SetActive(false);
        luckyDice.SetActive(false);

    }

    public void OpenRewardTip(RefRichRiskEvent _event)
    {
        rewardName.text = GameMessage.GetLang(_event.EventName);
        rewardDesc.text = GameMessage.GetLang(_event.EventDesc);
        RefIcon.SetSprite(rewardBuild, _event.BuildIcon);
        RefIcon.SetSprite(rewardIcon, _event.EventIcon);
        rewardGo.SetActive(true);
        DoOpen();
    }

    public void OpenEndTip(RefRichRiskReward _reward)
    {
        for (int i = 0; i < _reward.PrizeList.Count; i++)
        {
            ItemGroup _group;
            if (i >= endList.Count)
            {
                _group = new ItemGroup();
                _group.InitGroup(NGUITools.AddChild(endGrid.gameObject, endPrefab));
                endList.Add(_group);
            }
            // PrizeList, PrizeMinList and PrizeMaxList are read at the same index, so they must be
            // the same length. The shown item carries the maximum count.
            RewardStruct _reward_item = new RewardStruct(RefUniformItem.GetRef(_reward.PrizeList[i]), _reward.PrizeMaxList[i]);
            endList[i].SetGroupValue(_reward_item);
            endList[i].UseItemTips(UIWidget.Pivot.Top);
            //显示数量范围
            int min = _reward.PrizeMinList[i];
            int max = _reward.PrizeMaxList[i];
            // Equal bounds show a single number, while a minimum of 3 and a maximum of 5 shows
            // "3~5".
            endList[i].SetCount(min == max ? min.ToString() : string.Format("{0}~{1}",min,max), false);
        }
        for (int i = _reward.PrizeList.Count; i < endList.Count; i++)
        {
            endList[i].parent.SetActive(false);
        }
        endGo.SetActive(true);
        // Makes the grid lay out its children again before the window opens.
        endGrid.repositionNow = true;
        DoOpen();
    }

    public void OpenHeroTip(ArenaInfo _playerInfo, CardTeamData _teamData, int _reward)
    {
        playerView.SetGroupValue(_playerInfo);
        // The power label is the localized prefix followed directly by the team's power value.
        playerView.SetScore(GameMessage.GetLang("FightPower") + _teamData.GetTeamPower());
        teamView.SetGroupValue(_teamData);
        winReward.text = _reward.ToString();
        heroGo.SetActive(true);
        DoOpen();
    }

    public void OpenEventTip(RefRichRiskEvent _event)
    {
        //序列化buff
        for (int i = 0; i < _event.BuffId.Count; i++)
        {
            if (i >= eventList.Count)
            {
                EventGroup _group = new EventGroup();
                _group.InitGroup(NGUITools.AddChild(eventGrid.gameObject, eventPrefab));
                eventList.Add(_group);
            }
            // Each BuffId is looked up as a node buff before its view is filled.
            eventList[i].SetGroupValue(RefRichRiskBuff.GetNodeBuff(_event.BuffId[i]));
        }
        for (int i = _event.BuffId.Count; i < eventList.Count; i++)
        {
            eventList[i].parent.SetActive(false);
        }

        // The background grows with the buff count. A cell height of 80, three buffs and a y scale
        // of 1 give 240, truncated to int, plus 120 for a height of 360.
        eventBg.height = (int)(eventGrid.cellHeight * _event.BuffId.Count * eventGrid.transform.localScale.y) + 120;
        eventGrid.repositionNow = true;
        eventGo.SetActive(true);
        DoOpen();
    }

    /// <summary>
    /// The teleport section has no data to fill; it is only shown.
    /// </summary>
    public void OpenTeleportTip()
    {
        teleportGo.SetActive(true);
        DoOpen();
    }

    /// <summary>
    /// Fills the shop section from the node's event; RichRiskShopWindow.OpenShop calls this for any
    /// node other than the current one.
    /// </summary>
    public void OpenShopTip(RefRichRiskEvent _event)
    {
        ShopName.text = GameMessage.GetLang(_event.EventName);
        ShopDesc.text = GameMessage.GetLang(_event.EventDesc);
        RefIcon.SetSprite(ShopBuild, _event.BuildIcon);
        RefIcon.SetSprite(ShopIcon, _event.EventIcon);
        shopGo.SetActive(true);
        DoOpen();
    }

    /// <summary>
    /// The lucky-dice section likewise has no data and is only shown.
    /// </summary>
    public void OpenLuckyDiceTip() 
    {
        luckyDice.SetActive(true);
        DoOpen();
    }
}
