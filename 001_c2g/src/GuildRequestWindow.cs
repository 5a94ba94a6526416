/*
 * Lists the players asking to join the guild, one reusable row per request, each row with accept
 * and refuse buttons. Opening the window registers two guild answer handlers and then asks
 * GuildMgr for the requests. Each answer redraws every row from GuildMgr's requestList, not from
 * the packet. Closing removes the same handlers and the return-key hook, so they are active only
 * while the window is open.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The players asking to join the guild, each with accept and refuse.
/// </summary>
public class GuildRequestWindow : BaseWindowWrapper<GuildRequestWindow>
{
    class RequestGroup : UIGroup
    {
        UISprite icon;
        UILabelEx lblName;
        UILabelEx lblLevel;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            icon = _parent.GetChildControl<UISprite>("Spt_Icon");
            lblName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
            lblLevel = _parent.GetChildControl<UILabelEx>("Lbl_Level");
            // The lambdas read sid when clicked, not when set up, so a reused row always answers
            // for whatever request SetGroupValue gave it last.
            EventDelegate.Set(_parent.GetChildControl<UIButton>("Btn_Accept").onClick, () => Singleton<GuildMgr>.Instance.Send_AcceptRequest(sid, true));
            EventDelegate.Set(_parent.GetChildControl<UIButton>("Btn_Refuse").onClick, () => Singleton<GuildMgr>.Instance.Send_AcceptRequest(sid, false));
        }

        public void SetGroupValue(GuildRequestInfo _info)
        {
            sid = _info.cid;
            // Zero-padded to ten digits, e.g. cid 42 becomes "0000000042", so the row names sort
            // in the same order as the numbers for non-negative cids.
            parent.name = _info.cid.ToString("D10");
            RefIcon.SetSprite(icon, _info.icon.ToString());
            lblName.text = _info.name;
            lblLevel.text = _info.lv.ToString();
        }
    }

    UIGrid requestGrid;
    GameObject requestPrefab;
    List<RequestGroup> requestList = new List<RequestGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        requestGrid = uiPrefab.GetChildControl<UIGrid>("UISv_Request/Panel/UIGrid");
        requestPrefab = uiPrefab.GetChildControl<Transform>("UISv_Request/Panel/UIGrid/Request").gameObject;
        // The template stays hidden and rows are cloned from it, which is why RefreshList switches
        // each used row on.
        requestPrefab.SetActive(false);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, DoClose);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 22, RefreshList, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 33, RefreshList, false);
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
        // Sent only after the handlers are registered, so the answer can't arrive before anything
        // listens for it.
        Singleton<GuildMgr>.Instance.Send_ReuireRequestInfo();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 22, RefreshList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 33, RefreshList);
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    void RefreshList(CrystalNetClient.NetworkPacket _msg)
    {
        int i = 0;
        foreach (GuildRequestInfo info in Singleton<GuildMgr>.Instance.requestList.Values)
        {
            // A new row is created only when there are more requests than rows. For example, with
            // 5 rows and 3 requests, rows 0 to 2 are filled and the loop below hides rows 3 and 4.
            if (requestList.Count <= i)
            {
                RequestGroup group = new RequestGroup();
                group.InitGroup(NGUITools.AddChild(requestGrid.gameObject, requestPrefab));
                requestList.Add(group);
            }
            requestList[i].parent.SetActive(true);
            requestList[i].SetGroupValue(info);
            i++;
        }
        for (; i < requestList.Count; i++)
        {
            requestList[i].parent.SetActive(false);
        }
        // Lays the grid out again after rows were shown or hidden, so the visible rows close up.
        requestGrid.Reposition();
    }
}
