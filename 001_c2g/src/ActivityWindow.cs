using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The activity window: a tab for each running activity it has a page for (its icon shown, as
/// ActivityMgr keeps them), the page of the chosen tab beside them. Each page is the window's
/// child named after its class and its tab is "Tabs/&lt;class&gt;"; the first shown page opens
/// with the window.
/// </summary>
public class ActivityWindow : BaseWindowWrapper<ActivityWindow>
{
    static readonly Dictionary<ActivityType, Type> pageTypes = new Dictionary<ActivityType, Type>
    {
        { ActivityType.SearchLevelActivity, typeof(ActivitySearch) },
        { ActivityType.SignPrize, typeof(ActivityLimitGift) },
        { ActivityType.VipGift, typeof(ActivityVipGift) },
        { ActivityType.ExchangeGift, typeof(ActivityExchangeGift) },
        { ActivityType.SamTradeClub, typeof(ActivityExchangeEn) },
        { ActivityType.ThreeKingdom, typeof(ActivityThreeKingdomsJp) },
        { ActivityType.CrossPromotionActivity, typeof(ActivityMutual) },
        { ActivityType.CrossPromotionSendActivity, typeof(ActivityMutualSend) },
        { ActivityType.CrossPromotionReceiveActivity, typeof(ActivityMutualSet) },
        { ActivityType.ActivityTD, typeof(ActivityTD) },
        { ActivityType.SprintLevel, typeof(ActivityQuickLevel) },
        { ActivityType.AccumRechargeGetCard, typeof(ActivityRechargeGetCard) },
        { ActivityType.GroupBuy, typeof(ActivityLimitTuan) },
        { ActivityType.FateDraw, typeof(ActivityFate) },
        { ActivityType.PuzzleLink, typeof(ThreeMatchWindow) },
        { ActivityType.InviteFriend, typeof(ActivityInviteFriend) },
        { ActivityType.ThirdAnniversaryActivity, typeof(ActivityThirdAnniversary) },
        { ActivityType.TimeLimitDrawCard, typeof(ActivityNewDivination) },
        { ActivityType.RichRiskRank, typeof(ActivityRichRiskJp) },
        { ActivityType.Ladder, typeof(ActivityTeamArena) },
        { ActivityType.TreasureKing, typeof(ActivityTreasure) },
        { ActivityType.ActivityTower, typeof(ActivityTower) },
        { ActivityType.ElementActivity, typeof(ActivityElementJp) },
    };

    Dictionary<ActivityType, ActivitySubWindow> pages = new Dictionary<ActivityType, ActivitySubWindow>();

    Dictionary<ActivityType, GameObject> tabs = new Dictionary<ActivityType, GameObject>();

    ActivitySubWindow current;

    protected override void OnInitUIControlLogic()
    {
        foreach (KeyValuePair<ActivityType, Type> item in pageTypes)
        {
            ActivityType type = item.Key;
            ActivitySubWindow page = (ActivitySubWindow)Activator.CreateInstance(item.Value);
            page.Init(uiPrefab.GetChildControl<Transform>(item.Value.Name).gameObject, this);
            page.uiPrefab.SetActive(false);
            pages[type] = page;
            UIButton tab = uiPrefab.GetChildControl<UIButton>("Tabs/" + item.Value.Name);
            EventDelegate.Set(tab.onClick, () => OpenPage(type));
            tabs[type] = tab.gameObject;
        }
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, OnReturn);
    }

    protected override void OnOpen()
    {
        ActivityType first = ActivityType.None;
        foreach (KeyValuePair<ActivityType, GameObject> tab in tabs)
        {
            bool shown = PluginSingleton<ActivityMgr>.Instance.GetIconShowType(tab.Key) != core.ProtoEnum.IconShowType.HIDE;
            tab.Value.SetActive(shown);
            if (shown && first == ActivityType.None)
            {
                first = tab.Key;
            }
        }
        if (first != ActivityType.None)
        {
            OpenPage(first);
        }
    }

    protected override void OnPreClose()
    {
        if (current != null)
        {
            current.Close();
            current = null;
        }
    }

    /// <summary>
    /// Shows the page of that activity in place of the one shown.
    /// </summary>
    public void OpenPage(ActivityType _type)
    {
        if (current != null)
        {
            current.Close();
        }
        current = pages[_type];
        current.Depth = Depth;
        current.Open();
    }

    /// <summary>
    /// Loads a picture from the net and hands it on; null when it fails.
    /// </summary>
    public IEnumerator Co_LoadImg(string _url, Action<Texture> _onComplete)
    {
        WWW www = new WWW(_url);
        yield return www;
        _onComplete(www.error == null ? www.texture : null);
    }
}
