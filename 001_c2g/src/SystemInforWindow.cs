/*
 * Shows one mail from MailMgr.mailInfoList, keyed by its server id, and for guild invitations lets
 * the player accept or decline. SetData has to be called with the mail's sid; the three-argument
 * form also sets up the invitation buttons or the result text. While the window is open it listens
 * for the pick-up and guild-invite-agree replies. Closing unregisters those handlers and, if the
 * mail is not yet picked up, sends a pick-up request. Accepting first requests fresh guild info
 * and decides in a one-shot callback whether to send the acceptance.
 */
using UnityEngine;
using System.Collections.Generic;
using CrystalNetClient;

public class SystemInforWindow : BaseWindowWrapper<SystemInforWindow>
{
    /// <summary>
    /// Server id of the shown mail; every request and every reply check uses it.
    /// </summary>
    private long sid;

    private UILabelEx title;

    private UILabelEx lblSendName;

    private UILabelEx messageContent;

    private UIScrollView scrollView;//内容滚动面板

    private UIScrollBar scrollBar;//滚动条

    private UIPanel panel;

    private UIButton btnMore;

    private UIButton btnOK;

    private UIButton btnCancel;

    private UILabelEx lblResult;

    /// <summary>
    /// True when SetData says the mail is already picked up, or a matching pick-up reply has
    /// arrived. OnClose sends a request only while this is false.
    /// </summary>
    private bool isPickUp = false;

    /// <summary>
    /// 0 means the invitation is not yet answered; other values are compared with GuildJoinResult
    /// codes.
    /// </summary>
    private int isAgree;

    private int guildId;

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
    protected override void OnOpen()
    {
        base.OnOpen();
        scrollView.ResetPosition();
        // Both handlers are keyed by protocol pairs and are removed again in OnClose.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 50, OnPickUpMail, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 114, OnGuildInviteAgreeMail, false);
    }

    protected override void OnClose() 
    {
        base.OnClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 50, OnPickUpMail);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 114, OnGuildInviteAgreeMail);

        //查看内容界面关闭，给服务器发送领取请求
        if (!isPickUp)
        {
            Singleton<MailMgr>.Instance.Send_PickUpMail(sid);
        }

    }

    protected override void OnInitUIControlLogic()
    {
        this.title = uiPrefab.GetChildControl<UILabelEx>("Lbl_Title");
        this.messageContent = uiPrefab.GetChildControl<UILabelEx>("UISv_Info/Panel/Lbl_Information");
        this.lblSendName = uiPrefab.GetChildControl<UILabelEx>("Lbl_Addressor");
        this.scrollView = uiPrefab.GetChildControl<UIScrollView>("UISv_Info/Panel");
        this.panel = uiPrefab.GetChildControl<UIPanel>("UISv_Info/Panel");
        this.btnMore = uiPrefab.GetChildControl<UIButton>("UISv_Info/Btn_More");
        this.btnOK = uiPrefab.GetChildControl<UIButton>("Btn_OK");
        this.btnCancel = uiPrefab.GetChildControl<UIButton>("Btn_Cancel");
        this.lblResult = uiPrefab.GetChildControl<UILabelEx>("Lbl_Result");
        this.scrollBar = uiPrefab.GetChildControl<UIScrollBar>("UISv_Info/ScrollBar");
        subUIPanels.Add(panel);
        EventDelegate.Add(this.btnMore.onClick, this.OnMoreClick);
        EventDelegate.Add(this.btnOK.onClick, OnOKClick);
        EventDelegate.Add(this.btnCancel.onClick, OnCancelClick);
    }

    public void SetData(long _sid, bool _isPickUp)
    {
        sid = _sid;
        MailInfo minfo = Singleton<MailMgr>.Instance.mailInfoList[_sid];
        lblSendName.text = minfo.senderName;
        title.text = minfo.title;
        messageContent.text = minfo.messageContent;
        isPickUp = _isPickUp;
        // More is offered only when the text is taller than the visible panel.
        btnMore.gameObject.SetActive(panel.height < messageContent.height);
        btnOK.gameObject.SetActive(false);
        btnCancel.gameObject.SetActive(false);
        lblResult.SetActive(false);
    }

    public void SetData(long _sid, bool _isPickUp,int _isAgree)
    {
        sid = _sid;
        MailInfo minfo = Singleton<MailMgr>.Instance.mailInfoList[_sid];
        lblSendName.text = minfo.senderName;
        title.text = minfo.title;
        messageContent.text = minfo.messageContent;
        isPickUp = _isPickUp;
        isAgree = _isAgree;
        guildId = minfo.guildId;
        btnMore.gameObject.SetActive(panel.height < messageContent.height);
        btnOK.gameObject.SetActive(false);
        btnCancel.gameObject.SetActive(false);
        // An unanswered invitation (0) shows OK and Cancel and hides the result. Answered ones
        // show the result label, with localized text for success or reject; any other nonzero
        // value shows the label without setting its text here.
        lblResult.SetActive(isAgree != 0);
        if (_isAgree == 0)
        {
            btnOK.gameObject.SetActive(true);
            btnCancel.gameObject.SetActive(true);
        }
        if (_isAgree == (int)core.ProtoEnum.GuildJoinResult.GuildJoin_Success)
        {
            lblResult.text = GameMessage.GetLang("GuildJoin_Success");
        }
        else if (_isAgree == (int)core.ProtoEnum.GuildJoinResult.GuildJoin_RejectSuccess)
        {
            lblResult.text = GameMessage.GetLang("GuildAcceptJoin_Reject");
        }
    }

    void OnSureClick()
    {
        // If the mail is not picked up, this sends the request, and the window closes when
        // OnPickUpMail handles the reply.
        if (!isPickUp)
        {
            Singleton<MailMgr>.Instance.Send_PickUpMail(sid);
        }
        else
        {
            DoClose();
        }
    }

    private void OnPickUpMail(NetworkPacket _packet)
    {
        var data = _packet.GetPacketData<c2g.S_PickUpMail.data>();
        // Only a reply for this mail marks it picked up, but any pick-up reply closes the window.
        // The flag is set before DoClose, so the close path does not send a second request.
        if (data.sId == sid)
        {
            isPickUp = true;
        }
        DoClose();
    }

    /// <summary>
    /// Only the success and reject cases close the window; failures show a message and leave it
    /// open so the player can retry or decline.
    /// </summary>
    void OnGuildInviteAgreeMail(NetworkPacket _packet)
    {
        var data = _packet.GetPacketData<c2g.S_GuildInviteAgree.data>();
        switch (data.result)
        {
            case core.ProtoEnum.GuildJoinResult.GuildJoin_Success:
                // Writing the result back to the cached MailInfo lets a later SetData show the
                // result label instead of the buttons.
                if (data.mailSId == sid)
                {
                    MailInfo mailInfo = Singleton<MailMgr>.Instance.mailInfoList[sid];
                    mailInfo.isAgree = data.isAgree;
                    GameMessage.ShowMessage("GuildAcceptJoin_Success");
                }
                DoClose();
                break;
            case core.ProtoEnum.GuildJoinResult.GuildJoin_RejectSuccess:
                if (data.mailSId == sid)
                {
                    MailInfo rejectInfo = Singleton<MailMgr>.Instance.mailInfoList[sid];
                    rejectInfo.isAgree = data.isAgree;
                    GameMessage.ShowMessage("GuildAcceptJoin_Reject");
                }
                DoClose();
                break;
            case core.ProtoEnum.GuildJoinResult.GuildJoin_AlreadyJoin:
                GameMessage.ShowMessage("Failed_AlreadyJoin");
                break;
            case core.ProtoEnum.GuildJoinResult.GuildJoin_JoinOther:
                GameMessage.ShowMessage("GuildJoin_JoinOther");
                break;
            case core.ProtoEnum.GuildJoinResult.GuildJoin_GuildNotExists:
                GameMessage.ShowMessage("GuildJoin_GuildNotExists");
                break;
            case core.ProtoEnum.GuildJoinResult.GuildJoin_GuildMemberFull:
                GameMessage.ShowMessage("GuildJoin_GuildMemberFull");
                break;
            case core.ProtoEnum.GuildJoinResult.GuildJoin_Error:
                GameMessage.ShowMessage("GuildJoin_Error");
                break;
            case core.ProtoEnum.GuildJoinResult.GuildCoolDown:
                // The cooldown message shows the remaining time that GuildMgr holds locally.
                GameMessage.ShowMessage("CannotUseGuild", TimeUtil.SecondsToTime_Twe(Singleton<GuildMgr>.Instance.surplusTime));
                break;
        }
    }

    void OnMoreClick()
    {
        //滚动距离
        float value = scrollBar.value + (float)panel.height / (float)messageContent.height;
        scrollBar.value = Mathf.Min(value, 1f);
    }

    void OnOKClick()
    {
        // The callback is registered one-shot before the request goes out, so it handles the guild
        // info returned for this request.
        EventDelegate.Add(Singleton<GuildMgr>.Instance.GetInfoCallback, () =>
        {
            // Only a guild sid of 0 may lead to acceptance. Even then, the acceptance is sent only
            // when no cooldown remains; otherwise the remaining time is shown.
            if (Singleton<GuildMgr>.Instance.guildInfo.sid == 0)
            {
                if (Singleton<GuildMgr>.Instance.surplusTime <= 0)
                {
                    Singleton<MailMgr>.Instance.Send_GuildInviteAgree(sid, true);
                }
                else
                {
                    GameMessage.ShowMessage("CannotUseGuild", TimeUtil.SecondsToTime_Twe(Singleton<GuildMgr>.Instance.surplusTime));
                }
            }
            else
            {
                GameMessage.ShowMessage("Failed_AlreadyJoin");
            }
        }, true);
        Singleton<GuildMgr>.Instance.Send_RequirePureGuildInfo();
    }

    void OnCancelClick()
    {
        // Declining needs no guild check, and its reply comes back through OnGuildInviteAgreeMail.
        Singleton<MailMgr>.Instance.Send_GuildInviteAgree(sid, false);
    }
}
