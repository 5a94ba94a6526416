/*
 * Shows the player's mailbox as a grid of MailGroupView rows, keyed by mail sId and kept in step
 * with MailMgr.mailInfoList by server packet handlers. OnOpen registers the handlers and then
 * requests the list, whose reply reaches OnLoadMailList and reuses the existing rows. OnClose
 * unregisters the handlers. The other handlers add, redraw or fade out rows as mail arrives, is
 * picked up, is deleted, or is claimed in bulk. Handlers index MailMgr by sId, so the entry must
 * already be stored there, or the dictionary lookup throws.
 */
using c2g;
using CrystalNetClient;
using System.Collections.Generic;
using UnityEngine;

public class MailWindow : BaseWindowWrapper<MailWindow>
{
    UIButton getAllReward;
    UIButton back;

    UIPanel mailListPanel;
    UIGrid mailListGrid;

    /// <summary>
    /// Maps mail sId to its row. An entry is removed as soon as deletion starts, even though its
    /// object keeps fading for a while.
    /// </summary>
    Dictionary<long, MailGroupView> mailViewList = new Dictionary<long, MailGroupView>();
    GameObject mailPrefab;

    protected override void OnOpen()
    {
        base.OnOpen();
        // Handlers are registered before the request is sent, so OnLoadMailList is already in
        // place when the list reply arrives.
        InitMsg();
        Singleton<MailMgr>.Instance.Send_LoadMailList();
    }

    protected override void OnClose()
    {
        base.OnClose();
        ClearMsg();
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }
    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    public void InitMsg()
    {
        // Each number pair selects a packet kind. ClearMsg must unregister the same pairs with the
        // same callbacks, so any change here has to be mirrored there.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 48, OnLoadMailList, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 49, OnAddMail, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 53, OnAddCustomMail, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 50, OnPickUpMail, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 114, OnGuildInviteAgreeMail, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 51, OnUpdateMail, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 52, OnPickUpAllMail, false);
    }
    public void ClearMsg()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 48, OnLoadMailList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 49, OnAddMail);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 53, OnAddCustomMail);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 50, OnPickUpMail);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 114, OnGuildInviteAgreeMail);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 51, OnUpdateMail);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 52, OnPickUpAllMail);
    }


    protected override void OnInitUIControlLogic()
    {
        getAllReward = uiPrefab.GetChildControl<UIButton>("Btn_AllReceive");
        back = uiPrefab.GetChildControl<UIButton>("Btn_Return");

        mailListPanel = uiPrefab.GetChildControl<UIPanel>("UISv_MailBox/Panel");
        subUIPanels.Add(mailListPanel);

        mailPrefab = uiPrefab.GetChildControl<Transform>("UISv_MailBox/Panel/Group_Mail").gameObject;
        mailListGrid = uiPrefab.GetChildControl<UIGrid>("UISv_MailBox/Panel/UIGrid");

        EventDelegate.Set(getAllReward.onClick, OnGetAllReward);
        EventDelegate.Set(back.onClick, DoClose);
        // Alphabetic sorting orders rows by the names that MailGroupView.SetData writes: unclaimed
        // mail first, newest first.
        mailListGrid.sorting = UIGrid.Sorting.Alphabetic;
    }

    void OnGetAllReward()
    {
        // Collects unclaimed Prize and Custom mail only to count it. The bulk request itself is
        // sent without this list.
        List<long> sIds = new List<long>();

        bool hasCard = false;
        bool hasEquip = false;
        foreach (KeyValuePair<long, MailInfo> info in MailMgr.Instance.mailInfoList)
        {
            if (info.Value.mailType == MailType.Prize
                || info.Value.mailType == MailType.Custom)
            {
                if (info.Value.pickUpTime == 0)
                {
                    sIds.Add(info.Key);
                }
            }
            // The card and equipment flags look at every mail, including messages and mail already
            // claimed.
            if (info.Value.HasCard())
            {
                hasCard = true;
            }
            if (info.Value.HasEquip())
            {
                hasEquip = true;
            }
        }
        if (sIds.Count == 0)
        {
            GameMessage.ShowMessage("NoRewardCanGet");
            return;
        }
        // A true result from either limit check cancels the bulk claim before anything is sent.
        if (hasCard && CardListMgr.Instance.CheckLimitCard(true))
        {
            return;
        }
        if (hasEquip && ItemMgr.Instance.CheckEquipLimit(true))
        {
            return;
        }
        Singleton<MailMgr>.Instance.Send_PickUpAllMail();
    }

    protected void OnLoadMailList(NetworkPacket _packet)
    {
        RefreshMailList();
    }
    void OnAddMail(NetworkPacket _packet)
    {
        c2g.S_AddMail.data data = _packet.GetPacketData<c2g.S_AddMail.data>();
        MailInfo mailInfo = Singleton<MailMgr>.Instance.mailInfoList[data.sId];
        MailGroupView existingView;
        // A repeated add for an sId that already has a row redraws that row. Adding it again would
        // make Dictionary.Add in AddMail throw.
        if (mailViewList.TryGetValue(data.sId, out existingView))
        {
            existingView.SetData(mailInfo);
            mailListGrid.repositionNow = true;
            return;
        }
        AddMail(mailInfo);
    }
    void OnAddCustomMail(NetworkPacket _packet)
    {
        c2g.S_AddCustomMail.data data = _packet.GetPacketData<c2g.S_AddCustomMail.data>();
        // The new sId is taken from the nested newMail record rather than from the packet data
        // itself.
        AddMail(Singleton<MailMgr>.Instance.mailInfoList[data.newMail.sId]);
    }
    void OnPickUpMail(NetworkPacket _packet)
    {
        c2g.S_PickUpMail.data data = _packet.GetPacketData<c2g.S_PickUpMail.data>();
        if (!data.success)
        {
            return;
        }
        MailInfo mailInfo = Singleton<MailMgr>.Instance.mailInfoList[data.sId];

        MailGroupView view = mailViewList[data.sId];
        // Prize and Custom pick-ups only open the reward window, and the row is left unchanged
        // here. Other types are redrawn, which switches the icon to read and renames the row "1",
        // so the reposition moves it below unclaimed mail.
        if (mailInfo.mailType == MailType.Prize
            || mailInfo.mailType == MailType.Custom)
        {
            GetRewardWindow.Open();
            GetRewardWindow.instance.SetData(mailInfo.rewardList);
        }
        else
        {
            view.SetData(mailInfo);
            mailListGrid.repositionNow = true;
        }
    }
    void OnGuildInviteAgreeMail(NetworkPacket packet)
    {
        c2g.S_GuildInviteAgree.data data = packet.GetPacketData<c2g.S_GuildInviteAgree.data>();
        // Any result other than success is ignored. On success, the same flow as OnPickUpMail
        // runs, keyed by mailSId.
        if (data.result != core.ProtoEnum.GuildJoinResult.GuildJoin_Success)
        {
            return;
        }
        MailInfo mailInfo = Singleton<MailMgr>.Instance.mailInfoList[data.mailSId];

        MailGroupView view = mailViewList[data.mailSId];
        if (mailInfo.mailType == MailType.Prize
            || mailInfo.mailType == MailType.Custom)
        {
            GetRewardWindow.Open();
            GetRewardWindow.instance.SetData(mailInfo.rewardList);
        }
        else
        {
            view.SetData(mailInfo);
            mailListGrid.repositionNow = true;
        }
    }
    void OnUpdateMail(NetworkPacket _packet)
    {
        c2g.S_UpdateMail.data data = _packet.GetPacketData<c2g.S_UpdateMail.data>();
        // Only the delete result changes the list. Update, none and unknown results are ignored.
        switch (data.res)
        {
            case core.ProtoEnum.UpdateMailType.UPDATEMAIL_UPDATE:
                break;
            case core.ProtoEnum.UpdateMailType.UPDATEMAIL_DELETE:
                DelMail(data.sId);
                break;
            case core.ProtoEnum.UpdateMailType.UPDATEMAIL_NONE:
                break;
            default:
                break;
        }
    }
    void OnPickUpAllMail(NetworkPacket _packet)
    {
        c2g.S_PickUpAllMail.data data = _packet.GetPacketData<c2g.S_PickUpAllMail.data>();
        if (!data.success)
        {
            return;
        }
        List<long> sIds = data.sIds;
        // Every sId reported as claimed is faded out. DelMail skips ids that have no row.
        foreach (var sId in sIds)
        {
            DelMail(sId);
        }
    }

    /////////////移除邮件///////////////
    void DelMail(long _sid)
    {
        // The entry leaves the map at once, so a refresh or add arriving during the fade neither
        // reuses nor collides with the dying row.
        if (mailViewList.ContainsKey(_sid))
        {
            MailGroupView view = mailViewList[_sid];
            DelMailView(view);
            mailViewList.Remove(_sid);
        }
    }
    void DelMailView(MailGroupView mailGroupView)
    {
        mailGroupView.isDeling = true;//设置正在删除的标记
        // Fades the row to alpha 0 over 0.5 seconds. The object is destroyed only when the tween
        // finishes, and the grid then repositions to close the gap.
        TweenAlpha am = TweenAlpha.Begin(mailGroupView.parent, 0.5f, 0);
        EventDelegate.Add(am.onFinished, () =>
        {
            mailGroupView.parent.Destroy();
            mailListGrid.repositionNow = true;
        });
    }
    ///////////添加邮件//////////

    void RefreshMailList()
    {
        // Snapshots the current rows and clears the map, then hands rows out again in iteration
        // order, whatever mail they showed before. With 5 rows and 3 mails, rows 0–2 are reused
        // and rows 3–4 are destroyed. With 2 rows and 4 mails, both rows are reused and AddMail
        // builds 2 more. Rows already fading are out of the map, so they are never reused.
        List<MailGroupView> views = new List<MailGroupView>(mailViewList.Values);

        mailViewList.Clear();

        int mailIndex = 0;

        int mailViewCount = views.Count;
        foreach (KeyValuePair<long, MailInfo> info in Singleton<MailMgr>.Instance.mailInfoList)
        {
            if (mailViewCount > mailIndex)
            {
                MailGroupView mailView = views[mailIndex];
                mailView.SetData(info.Value);
                mailViewList.Add(info.Key, mailView);
            }
            else
            {
                // AddMail inserts the new row into mailViewList itself.
                AddMail(info.Value);
            }
            mailIndex++;
        }

        for (int i = mailIndex; i < mailViewCount; i++)
        {
            MailGroupView mailView = views[i];
            mailView.parent.Destroy();
        }

        mailListGrid.repositionNow = true;
    }
    void AddMail(MailInfo mailInfo)
    {
        MailGroupView mailView = new MailGroupView();

        // Clones the template under the grid, then activates the clone in case the template is
        // inactive.
        GameObject parent = NGUITools.AddChild(mailListGrid.gameObject, mailPrefab);
        mailView.InitGroup(parent);
        mailView.parent.SetActive(true);
        mailView.SetData(mailInfo);

        mailListGrid.repositionNow = true;

        // Keyed by the mail's own sId. Dictionary.Add throws if that key is already present.
        mailViewList.Add(mailInfo.sId, mailView);
    }
}
