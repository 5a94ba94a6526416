/*
 * Manages the add-friend tab. It shows recommended players as rows cloned from a hidden template,
 * lets the player request a friend by typed name, and asks FriendMgr for a new recommendation
 * list. The first Show sends that request, and Refresh then rebuilds the rows from
 * FriendMgr.recommendedFriendList, reusing existing row proxies by position. recommendedProxyList,
 * keyed by player name, is the only record of live rows, so AddRecommended, Refresh and
 * DelRecommended must keep it in step with the GameObjects they create or destroy.
 */
using UnityEngine;
using System.Collections.Generic;
using core;

/// <summary>
/// 添加好友代理
/// </summary>
public class AddFriendListProxy : SubWindow
{
    /// <summary>
    /// Minimum gap between recommendation requests sent from OnRefresh; e.g. a send at 10.0 s
    /// ignores clicks until after 10.5 s.
    /// </summary>
    const float refreshDelay = 0.5f;  // 秒
    float lastRefreshTime = Time.time;

    GameObject recommendedTemp;

    UIButton   btnAdd;
    UIButton   btnRefresh;
    UILabelEx  lblInput;
    UIInputEx    iptFriendName;
    /// <summary>
    /// Cleared in OnInitUI and set by the first Show, so the recommendation list is requested once
    /// per init rather than on every show.
    /// </summary>
    bool isInit = false;


    Dictionary<string, RecommendedFriendProxy> recommendedProxyList = new Dictionary<string, RecommendedFriendProxy>();

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="_parent"></param>
    /// <param name="_window"></param>
    public override void OnInitUI(GameObject _parent, BaseWindow _window)
    {
        base.OnInitUI(_parent, _window);
        recommendedTemp = parent.GetChildControl<Transform>("UIElsSv_AddFriends/Panel/RecommendedFriendTemp").gameObject;

        btnAdd = parent.GetChildControl<UIButton>("Input/Btn_AddFriend");
        btnRefresh = parent.GetChildControl<UIButton>("Btn_Refresh");
        lblInput = parent.GetChildControl<UILabelEx>("Input/Ipt_FriendName/Content");
        iptFriendName =  parent.GetChildControl<UIInputEx>("Input/Ipt_FriendName");
        rewardTable = parent.GetChildControl<UITable>("UIElsSv_AddFriends/Panel/UIGrid");
        rewardScroll = parent.GetChildControl<UIScrollView>("UIElsSv_AddFriends/Panel");
        rewardPanel = parent.GetChildControl<UIPanel>("UIElsSv_AddFriends/Panel");

        EventDelegate.Set(btnAdd.onClick, OnAddClick);
        EventDelegate.Set(btnRefresh.onClick, OnRefresh);
        isInit = false;
    }

   
    /// <summary>
    /// 显示或隐藏
    /// </summary>
    /// <param name="_show"></param>
    public override void Show(bool _show)
    {
        parent.SetActive(_show);

        if (_show && !isInit)
        {
            isInit = true;
            Singleton<FriendMgr>.Instance.Send_RequireRecommendedList();
        }
    }

    public override void Refresh()
    {
        // Snapshot the current proxies and empty the map, so rows are reassigned to the new data
        // by position and rekeyed by the new names. E.g. 5 rows and 3 new entries reuse 3 and
        // destroy 2, while 2 rows and 4 entries reuse 2 and add 2.
        var models = new List<RecommendedFriendProxy>(recommendedProxyList.Values);
        recommendedProxyList.Clear();

        int i = 0;
        int count = models.Count;
        foreach (var friend in Singleton<FriendMgr>.Instance.recommendedFriendList)
        {
            if (count > i)
            {
                var model = models[i];
                model.SetData(friend);
                // Dictionary.Add throws if the same name appears twice in the manager's list.
                recommendedProxyList.Add(friend.name, model);
            }
            else
            {
                AddRecommended(friend);
            }

            i++;
        }

        // Rows beyond the new list's length are destroyed; Clear has already dropped their proxies
        // from the map.
        for (int j = i; j < count; j++)
        {
            var model = models[j];
            UnityEngineExtends.Destroy(model.parent);
        }

       rewardTable.repositionNow = true;
    }

    public void AddRecommended(core.FriendInfo.data info)
    {
        var go = NGUITools.AddChild(rewardTable.gameObject, recommendedTemp);
        RecommendedFriendProxy friendPlan = new RecommendedFriendProxy();
        friendPlan.InitGroup(go);
        friendPlan.parent.SetActive(true);
        friendPlan.SetData(info);
        rewardTable.repositionNow = true;

        recommendedProxyList.Add(info.name, friendPlan);
    }


    /// <summary>
    /// 删除
    /// </summary>
    public void DelRecommended(string _name)
    {
        if (recommendedProxyList.ContainsKey(_name))
        {
            RecommendedFriendProxy proxy = recommendedProxyList[_name];

            UnityEngineExtends.Destroy(proxy.parent);
            recommendedProxyList.Remove(_name);
            rewardTable.repositionNow = true;
        }

        // Runs even when the name was not found; once the last row is gone a new list is
        // requested, subject to the OnRefresh throttle.
        if (recommendedProxyList.Count == 0)
        {
            OnRefresh();
        }
    }

    void OnAddClick()
    {
        // Checks stop at the first failure: an empty field only focuses the input, and the
        // player's own name or a blacklisted name shows a message instead of sending a request.
        if(iptFriendName.value == string.Empty)
        {
            iptFriendName.isSelected = true;
            return;
        }
        if (iptFriendName.value.Equals(Singleton<PlayerInforMgr>.Instance.playerInfo.name))
        {
            GameMessage.ShowMessage("AddFriendError");
            return;
        }
        if (Singleton<FriendMgr>.Instance.InBlack(lblInput.text))
        {
            GameMessage.ShowMessage("ReqFriendInSelfBlack");
            return;
        }
        Singleton<FriendMgr>.Instance.Send_RequestAddFriend(lblInput.text);
    }

    void OnRefresh()
    {
        // Requests closer together than refreshDelay are dropped silently; the timestamp moves
        // only when a request goes out, and the request sent from Show does not touch it.
        if( Time.time - lastRefreshTime > refreshDelay)
        {
            Singleton<FriendMgr>.Instance.Send_RequireRecommendedList();
            lastRefreshTime = Time.time;
        }
        
    }
    public void Hide()
    {
        parent.SetActive(false);
    }
}
