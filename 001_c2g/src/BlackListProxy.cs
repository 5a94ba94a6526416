/*
 * Manages the blacklist tab: rows cloned from a hidden template show FriendMgr.blackList, and a
 * typed name can be submitted for blacklisting. Refresh recycles existing BlackInfoProxy rows by
 * position, creating or destroying only the difference, while AddBlack and DelBlack change single
 * rows. blackProxyList, keyed by cid, tracks every live row, and the table orders rows by the
 * GameObject names that BlackInfoProxy.SetData assigns.
 */
using UnityEngine;
using System.Collections.Generic;
using core;

/// <summary>
/// 黑名单代理
/// </summary>
public class BlackListProxy : SubWindow
{
    GameObject blackTemp;

    UIScrollView svList;
    UIButton   btnAddBlack;
    UILabelEx  lblInput;
    UIInputEx    iptBlackName;

    Dictionary<long, BlackInfoProxy> blackProxyList = new Dictionary<long, BlackInfoProxy>();

    public override void OnInitUI(GameObject _parent, BaseWindow _widnow)
    {
        base.OnInitUI(_parent, _widnow);

        blackTemp = parent.GetChildControl<Transform>("UIElsSv_AddBlack/Panel/BlackTemp").gameObject;

        svList = parent.GetChildControl<UIScrollView>("UIElsSv_AddBlack/Panel");
        btnAddBlack = parent.GetChildControl<UIButton>("Input/Btn_AddBlack");
        lblInput = parent.GetChildControl<UILabelEx>("Input/Ipt_FriendName/Content");
        iptBlackName = parent.GetChildControl<UIInputEx>("Input/Ipt_FriendName");
        rewardTable = parent.GetChildControl<UITable>("UIElsSv_AddBlack/Panel/UIGrid");
        // Alphabetic sorting orders rows by the names BlackInfoProxy.SetData derives from addTime,
        // not by insertion order.
        rewardTable.sorting = UITable.Sorting.Alphabetic;
        rewardScroll = parent.GetChildControl<UIScrollView>("UIElsSv_AddBlack/Panel");
        rewardPanel = parent.GetChildControl<UIPanel>("UIElsSv_AddBlack/Panel");

        EventDelegate.Set(btnAddBlack.onClick, OnAddBlackClick);
    }


    public override void Refresh()
    {
        // Existing rows are reassigned by position: with 4 rows and 6 entries, 4 are reused and 2
        // added; with 6 rows and 4 entries, 2 are destroyed. The map is rebuilt with the new cids,
        // and a repeated cid would make Dictionary.Add throw.
        var models = new List<BlackInfoProxy>(blackProxyList.Values);
        blackProxyList.Clear();

        int i = 0;
        int count = models.Count;
        foreach (var black in FriendMgr.Instance.blackList)
        {
            if (count > i)
            {
                var model = models[i];
                model.SetData(black);
                blackProxyList.Add(black.cid, model);
            }
            else
            {
                AddBlack(black);
            }

            i++;
        }

        for (int j = i; j < count; j++)
        {
            var model = models[j];
            UnityEngineExtends.Destroy(model.parent);
        }

        rewardTable.repositionNow = true;
        // Scrollbars are updated after the table is flagged for reposition, so the scroll view
        // takes in the changed row count.
        svList.UpdateScrollbars(true);
    }

    /// <summary>
    /// 添加新黑名单成员
    /// </summary>
    /// <param name="info"></param>
    public void AddBlack(core.FriendInfo.data info)
    {
        var go = NGUITools.AddChild(rewardTable.gameObject, blackTemp);

        BlackInfoProxy blackPlan = new BlackInfoProxy();
        blackPlan.InitGroup(go);

        blackPlan.parent.SetActive(true);
        blackPlan.SetData(info);
        rewardTable.repositionNow = true;

        blackProxyList.Add(info.cid, blackPlan);

    }

    /// <summary>
    /// 删除黑名单成员
    /// </summary>
    /// <param name="_cid"></param>
    public void DelBlack(int _cid)
    {
        // An unknown cid only logs an error; nothing is destroyed.
        if (blackProxyList.ContainsKey(_cid))
        {
            BlackInfoProxy proxy = blackProxyList[_cid];

            UnityEngineExtends.Destroy(proxy.parent);
            blackProxyList.Remove(_cid);
           rewardTable.repositionNow = true;
        }
        else
        {
            Debug.LogError("无效的好友名：" + _cid);
        }

    }

    /// <summary>
    /// 加入黑名单
    /// </summary>
    void OnAddBlackClick()
    {
        // Checks run in order and stop at the first failure: empty input focuses the field, and
        // the player's own name or a name already blacklisted shows a message.
        if (iptBlackName.value == string.Empty)
        {
            iptBlackName.isSelected = true;
            return;
        }
        if (iptBlackName.value.Equals(Singleton<PlayerInforMgr>.Instance.playerInfo.name))
        {
            GameMessage.ShowMessage("AddFriendError");
            return;
        }
        if (FriendMgr.Instance.InBlack(lblInput.text))
        {
            GameMessage.ShowMessage("AddBlackAlready");
            return;
        }
        // The cap is checked before sending. E.g. a cap of 50 with 50 entries shows the formatted
        // notice instead; a cap of 0 blocks every add, since Count is never below 0.
        int maxBlackListNum = RefGeneral.GetIntValue("FriendMaxFriendListNum", 0);
        if(FriendMgr.Instance.blackList.Count >= maxBlackListNum)
        {
            GameMessage.ShowSystemNotice(string.Format(GameMessage.GetLang("OverMaxBlackListNum"),maxBlackListNum), MessageWindowType.SystemPrompt);
            return;
        }
        FriendMgr.Instance.Send_AddToBlacklist(lblInput.text);
    }

    public void Hide()
    {
        parent.SetActive(false);
    }
}
