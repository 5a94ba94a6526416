/*
 * Drives one row of the mail list. InitGroup binds the row's widgets under the given object and
 * sends clicks on both the whole row and its button to OnRevceive. SetData then fills the icon,
 * title and countdown from a MailInfo, and renames the row object so that an alphabetically sorted
 * grid orders the rows. OnRevceive opens a detail window for message mail and a reward window for
 * any other type. It does nothing once the owning list has set isDeling. InitGroup must run before
 * SetData.
 */
using UnityEngine;

public class MailGroupView : UIGroup
{
    const string MailUnreadIcon = "MailUnread";
    const string MailReadIcon = "MailRead";
    const string MailGiftIcon = "MailGift";

    UIButton revceive;
    UILabelEx lblButtonDesc;
    CountDownLabel lblCountDown;
    UILabelEx explain;
    UISprite icon;

    bool isPickUp;
    bool isMessage;
    /// <summary>
    /// Set by the owning window when the row starts fading out, so clicks during the fade are
    /// ignored.
    /// </summary>
    public bool isDeling;

    /// <summary>
    /// Mail lifetime in milliseconds, written by RefreshExpireTime; when it is zero, an unclaimed
    /// non-message mail hides its countdown.
    /// </summary>
    long continueTime;

    MailInfo mailInfo;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(_parent);
        revceive = _parent.GetChildControl<UIButton>("Btn_Function");
        lblCountDown = _parent.GetChildControl<CountDownLabel>("Lbl_Countdown");
        lblCountDown.useDayHour = true;
        explain = _parent.GetChildControl<UILabelEx>("Lbl_Explain");
        icon = _parent.GetChildControl<UISprite>("Spt_Icon");
        lblButtonDesc = _parent.GetChildControl<UILabelEx>("Btn_Function/Lbl_Content");
        EventDelegate.Set(revceive.onClick, OnRevceive);
        EventDelegate.Set(groupButton.onClick, OnRevceive);
    }

    public void SetData(MailInfo _mailInfo)
    {
        mailInfo = _mailInfo;

        // A nonzero pick-up time marks the mail as already picked up or read.
        isPickUp = (_mailInfo.pickUpTime != 0);

        isMessage = mailInfo.mailType == MailType.Message;

        // Must run before the countdown check below, because that check reads continueTime.
        RefreshExpireTime();

        lblButtonDesc.text = GameMessage.GetLang("$Win_CardDetail_DetailContent");

        if (isMessage)
        {
            lblCountDown.enabled = false;
            RefIcon.SetSprite(icon, !isPickUp ? MailUnreadIcon : MailReadIcon);
        }
        else
        {
            // Non-message mail shows the countdown if it was picked up, or if it is unclaimed but
            // has a nonzero pick-up limit.
            lblCountDown.enabled = (isPickUp || continueTime != 0) ? true : false;
            RefIcon.SetSprite(icon, MailGiftIcon);
        }

        explain.text = mailInfo.title;

        //修改名字起到排序的作用
        long sortStamp = 10000000000000L - _mailInfo.sendTime;
        // Later mail gets a smaller stamp, so among names with the same digit count the newest
        // sorts first. For example, sendTime 2000 gives 9999999998000, which sorts before
        // 9999999999000 from sendTime 1000. Every picked-up row is named "1", so those rows come
        // after all "0…" rows and have no order among themselves.
        parent.name = !isPickUp ? "0" + sortStamp : "1";
    }

    /// <summary>
    /// Expiry is the start time plus a lifetime in hours. Unclaimed mail uses sendTime plus
    /// pickUpTimeLimit, and picked-up mail uses pickUpTime plus readRemainTime. For example, a
    /// pickUpTimeLimit of 2 adds 2 × ONE_HOUR_MILLISECOND to sendTime.
    /// </summary>
    void RefreshExpireTime()
    {
        //获取创建时间
        long createTime = !isPickUp ? mailInfo.sendTime : mailInfo.pickUpTime;

        //获取持续时间（小时）
        continueTime = !isPickUp ? mailInfo.pickUpTimeLimit : mailInfo.readRemainTime;
        continueTime *= TimeUtil.ONE_HOUR_MILLISECOND;

        //创建时间+持续时间=结束时间
        createTime += continueTime;

        // The summed millisecond value goes through TimeUtil.FromUTC before it reaches the
        // countdown label.
        lblCountDown.SetExpiredTime(TimeUtil.FromUTC(createTime));
    }

    void OnRevceive()
    {
        if (isDeling)
        {
            return;
        }
        if (isMessage)
        {
            SystemInforWindow.Open();
            // Only the guild-invitation mail id also passes the stored isAgree flag on to the
            // detail window.
            if (mailInfo.mailId != PluginSingleton<GeneralDefine>.Instance.InvitationJoinGuildMailId)
            {
                SystemInforWindow.instance.SetData(mailInfo.sId, isPickUp);
            }
            else
            {
                SystemInforWindow.instance.SetData(mailInfo.sId, isPickUp, mailInfo.isAgree);
            }
        }
        else
        {
            ActivityRewardWindow.Open();
            ActivityRewardWindow.instance.SetData(mailInfo.sId);
        }
    }
}
