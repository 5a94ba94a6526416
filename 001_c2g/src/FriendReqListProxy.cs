/*
 * Drives the friend-request tab, keeping one FriendReqInfoProxy row per pending request keyed by
 * cid and mirroring FriendMgr.friendReqList. Refresh reuses existing rows in order, adds rows for
 * extra requests and destroys leftovers. AddReqInfo and DelReqInfo change single rows. Each of
 * these paths ends by updating the request count, the no-request label and the delete-all button.
 * OnInitUI must run first to find the controls and the row template.
 */
using UnityEngine;
using System.Collections.Generic;
using core;

public class FriendReqListProxy : SubWindow
{
    UILabelEx lblNoReq;
    UILabelEx lblReqNum;
    UIButton btnAllDelete;
    GameObject reqTemp;

    Dictionary<long, FriendReqInfoProxy> reqInfoProxyList = new Dictionary<long, FriendReqInfoProxy>();

    public override void OnInitUI(GameObject _parent, BaseWindow _widnow)
    {
        base.OnInitUI(_parent, _widnow);

        lblNoReq = parent.GetChildControl<UILabelEx>("Lbl_NoRequest");
        lblReqNum = parent.GetChildControl<UILabelEx>("Lbl_RequestNum");
        btnAllDelete = parent.GetChildControl<UIButton>("Btn_AllDelete");
        reqTemp = parent.GetChildControl<Transform>("UIElsSv_FriendsRequest/Panel/FriendReqTemp").gameObject;

        rewardTable = parent.GetChildControl<UITable>("UIElsSv_FriendsRequest/Panel/UIGrid");
        rewardTable.sorting = UITable.Sorting.Alphabetic;
        rewardScroll = parent.GetChildControl<UIScrollView>("UIElsSv_FriendsRequest/Panel");
        rewardPanel = parent.GetChildControl<UIPanel>("UIElsSv_FriendsRequest/Panel");

        EventDelegate.Set(btnAllDelete.onClick, OnAllDelete);
    }

	public override void Refresh ()
    {
        // Uses the same reuse scheme as the friend list: existing rows are re-keyed by the new
        // requests' cids in order, and Add throws if a cid repeats.
        List<FriendReqInfoProxy> proxys = new List<FriendReqInfoProxy>(reqInfoProxyList.Values);
        reqInfoProxyList.Clear();
        int i = 0;
        int j = proxys.Count;
        foreach (var info in Singleton<FriendMgr>.Instance.friendReqList)
        {
            if(j > i)
            {
                FriendReqInfoProxy proxy = proxys[i];
                proxy.SetData(info);
                reqInfoProxyList.Add(info.cid, proxy);
            }
            else
            {
                AddReqInfo(info);
            }
            ++i;
        }
        // Destroys the rows left over when the request list shrank.
        for(int m = i; m < j; m++)
        {
            var proxy = proxys[m];
            proxy.parent.Destroy();
        }

        rewardTable.repositionNow = true;
        RefreshReqNum();
	}

	void RefreshReqNum()
    {
        int num = Singleton<FriendMgr>.Instance.friendReqList.Count;
		// For an empty list the no-request label is enabled and delete-all is disabled; otherwise
		// the reverse.
		lblNoReq.enabled = num == 0;
        btnAllDelete.isEnabled = !(num == 0);
        lblReqNum.text = GameMessage.GetLang("ReceiveRequest") + num;
    }

	public void AddReqInfo(core.FriendInfo.data info)
    {
		GameObject proxyParent = NGUITools.AddChild(rewardTable.gameObject, reqTemp);
		FriendReqInfoProxy proxy = new FriendReqInfoProxy();
		proxy.InitGroup(proxyParent);
		proxy.parent.SetActive(true);
		proxy.SetData(info);

		rewardTable.repositionNow = true;
        reqInfoProxyList.Add(info.cid, proxy);

        // Runs on every add, so a Refresh that creates rows updates the count once per new row and
        // again at its end.
        RefreshReqNum();
	}

	public void DelReqInfo(int _cid)
    {
        if(reqInfoProxyList.ContainsKey(_cid))
        {
			var proxy = reqInfoProxyList[_cid];
			proxy.parent.Destroy();
			reqInfoProxyList.Remove(_cid);
			rewardTable.repositionNow = true;
        }
        else
        {
            Debug.LogError("无效的好友名：" + _cid);
        }

        // Runs even when the cid was unknown.
        RefreshReqNum();
	}

    void OnAllDelete()
    {
        // Sends one delete request per pending request. This method removes no rows itself.
        foreach(var info in Singleton<FriendMgr>.Instance.friendReqList)
        {
            Singleton<FriendMgr>.Instance.Send_DelFriendRequest((int)info.cid);
        }
    }

	public void Hide()
    {
		this.parent.SetActive(false);
	}
}
