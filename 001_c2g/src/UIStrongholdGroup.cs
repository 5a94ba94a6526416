/*
 * Builds the stronghold views for the guild war screen. BaseStronghold keeps one StrongHoldInfo
 * and its id, shows or hides its object in SetGroupValue, and routes clicks by war stage either to
 * server requests or to refusal messages. UIStrongholdGroup draws a map entry and UIFastStronghold
 * a quick-view row on top of that base. StrongholdListGroup owns a pool of rows cloned from a
 * hidden template, fills them from a list and blanks the rows left over. The guild war window
 * calls SetGroupValue on a full refresh and Refresh when a single stronghold changes.
 */
using System.Collections.Generic;
using c2g;
using CrystalNetClient;
using UnityEngine;

/// <summary>
/// 据点基础功能
/// 1.报名
/// 2.进入据点
/// </summary>
public class BaseStronghold : UIGroup
{
    protected StrongHoldInfo strongHoldInfo;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
    }

    public void SetGroupValue(StrongHoldInfo _data)
    {
        // sid 0 marks "no data", which hides the object. Null input clears the group and skips
        // Refresh, so every Refresh override can rely on strongHold being set.
        sid = (_data == null || _data.strongHold == null) ? 0 : _data.strongHold.ID;
        parent.SetActive(sid != 0);
        strongHoldInfo = _data;
        if (_data == null || _data.strongHold == null)
        {
            ClearGroup();
            return;
        }

        Refresh();
    }

    public virtual void Refresh()
    { }
    #region 进入据点方式
    /// <summary>
    /// 进入据点
    /// </summary>
    protected void ViewStrongHold()
    {
        // Pause ignores the click, and Close only shows a message.
        switch (Singleton<GuildWarMgr>.Instance.guildWarInfo.state)
        {
            case GuildWarState.Close:
                GameMessage.ShowMessage("$GuildWar_Time3");
                break;
            case GuildWarState.Plunder:
                ViewStrongHoldInPlunder();
                break;
            case GuildWarState.Garrison:
                ViewStrongHoldInGarrison();
                break;
            case GuildWarState.Pause:
                break;
        }
    }
    /// <summary>
    /// 抢夺期进入据点
    /// </summary>
    protected void ViewStrongHoldInPlunder()
    {
        // Measured against the local clock. With under three minutes left, for example 2.5, empty
        // and taken strongholds refuse entry.
        System.TimeSpan remainTime = Singleton<GuildWarMgr>.Instance.guildWarInfo.stageDueTime.Subtract(System.DateTime.Now);
        int guildId = Singleton<GuildMgr>.Instance.guildInfo.sid;
        //空的据点，且报名列表中包含自己
        if (strongHoldInfo.state == StrongHoldState.Empty)
        {
            if (remainTime.TotalMinutes < 3)
            {
                //进入据点时间太短/结算中
                GameMessage.ShowMessage("GuildWar_Calculate");
            }
            else if (strongHoldInfo.signGuildList.Count <= 0 || strongHoldInfo.signGuildList.Contains(Singleton<GuildMgr>.Instance.guildInfo.sid))
            {
                // An empty stronghold can be entered when nobody has signed up or this guild is on
                // its sign-up list.
                Singleton<GuildWarMgr>.Instance.Send_EnterPlunderPrepare(sid);
            }
            else
            {
                GameMessage.ShowMessage("Stronghold_NotSignup");
            }

        }
        //二级防守据点不可操作
        else if (strongHoldInfo.state == StrongHoldState.Taken2)
        {
            GameMessage.ShowMessage("Stronghold_Token2");
        }
        else
        {
            //自己公会的据点
            if (strongHoldInfo.guildID == guildId)
            {
                // For an owned stronghold the team query is sent first, then the defend window
                // opens for the same sid.
                Singleton<GuildWarMgr>.Instance.Send_QueryPointTeam(sid);
                GuildWarDefendWindow.instance.OpenPointTeamWindow(sid);
            }
            else
            {
                if (strongHoldInfo.signGuildList.Contains(guildId))
                {
                    // Among foreign strongholds this guild signed up for, only the Taken state
                    // leads anywhere; other states ignore the click.
                    if (strongHoldInfo.state == StrongHoldState.Taken)
                    {
                        if (remainTime.TotalMinutes < 3)
                        {
                            //进入据点时间太短/结算中
                            GameMessage.ShowMessage("GuildWar_Calculate");
                        }
                        else if (Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.GuildWarChallenge) < PluginSingleton<GeneralDefine>.Instance.GuildWarDailyChallengeCount)
                        {
                            // A challenge is allowed while today's used count is below the daily
                            // challenge count.
                            Singleton<GuildWarMgr>.Instance.Send_EnterPlunderPrepare(sid);
                        }
                        else
                        {
                            GameMessage.ShowMessage("TimesOut");
                        }
                    }
                }
                else
                {
                    GameMessage.ShowMessage("Stronghold_NotSignup");
                }
            }
        }
    }

    /// <summary>
    /// 驻守期进入据点
    /// </summary>
    protected void ViewStrongHoldInGarrison()
    {
        // A guildID of zero or less means nobody holds the stronghold during garrison.
        if (strongHoldInfo.guildID <= 0)
        {
            GameMessage.ShowMessage("Stronghold_Empty");
        }
        else if (strongHoldInfo.guildID == Singleton<GuildMgr>.Instance.guildInfo.sid)
        {
            Singleton<GuildWarMgr>.Instance.Send_QueryPointTeam(sid);
            GuildWarDefendWindow.instance.OpenPointTeamWindow(sid);
        }
        else
        {
            // Asks for sign-up info; the window's handler for that reply opens the sign-up window.
            Singleton<GuildWarMgr>.Instance.Send_GuildPointSignupInfo(sid);
        }
    }
    #endregion
}

/// <summary>
/// 快速查看列表的据点功能
/// 1.显示据点名称
/// 2.反向排序用品质Order编成
/// </summary>
public class UIFastStronghold : BaseStronghold
{
    protected UILabelEx strongholdName;
    protected UILabelEx guildName;
    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);

        // Attaches a UIEventTrigger only if the row lacks one, so the click source survives
        // re-initialisation.
        groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(_parent);
        strongholdName = _parent.GetComponent<UILabelEx>();
        guildName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
    }

    public override void Refresh()
    {
        // Builds a sort key. If Quality converts to 3, int.MaxValue minus 3 is 2147483644, which
        // is already wider than four digits, and id 7 pads to 0007, giving "21474836440007". A
        // higher quality gives a smaller prefix, so it comes first in ascending name order.
        parent.name = (int.MaxValue - (int)strongHoldInfo.strongHold.Quality).ToString("D4") + strongHoldInfo.id.ToString("D4");
        //设置名字
        //自由据点
        if (strongHoldInfo.state == StrongHoldState.Empty)
        {
            strongholdName.text = strongHoldInfo.strongHold.GetName();
        }
        else
        {
            //自己的据点
            if (strongHoldInfo.guildID == Singleton<GuildMgr>.Instance.guildInfo.sid)
            {
                // Own strongholds append garrisoned and allowed defenders, for example "(2/5)".
                strongholdName.text = strongHoldInfo.strongHold.GetName() + string.Format("({0}/{1})", strongHoldInfo.garrisonCount, strongHoldInfo.strongHoldQuality.DefenderCount);
            }
            //他人的据点
            else
            {
                strongholdName.text = strongHoldInfo.strongHold.GetName();
                // Only rows for strongholds held by other guilds write the owner's name.
                if (guildName != null)
                    guildName.text = strongHoldInfo.ownerGuildName;
            }
        }
        
        EventDelegate.Add(groupButton.onClick, ViewStrongHold);
    }
}

/// <summary>
/// A stronghold on the guild war map: name, owner guild and quality, with an effect while it is
/// fought over.
/// </summary>
public class UIStrongholdGroup : BaseStronghold
{
    protected UILabelEx strongholdName;
    protected UILabelEx guildName;
    protected UISprite quality;
    public UIEffect effect;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);

        // Set replaces any earlier handlers, so each map entry keeps exactly one click handler
        // across repeated InitGroup calls.
        groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(_parent);
        strongholdName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
        guildName = _parent.GetChildControl<UILabelEx>("Lbl_GuildName");
        quality = _parent.GetChildControl<UISprite>("Spt_Icon");
        EventDelegate.Set(groupButton.onClick, ViewStrongHold);
    }

    public override void Refresh()
    {
        strongholdName.text = strongHoldInfo.strongHold.GetName();
        // Empty strongholds show no owner.
        guildName.text = strongHoldInfo.state == StrongHoldState.Empty ? string.Empty : strongHoldInfo.ownerGuildName;
        if (strongHoldInfo.strongHoldQuality != null)
        {
            RefIcon.SetSprite(quality, strongHoldInfo.strongHoldQuality.Icon);
        }
        // The effect is created the first time the stronghold is fighting and is then kept. Later
        // refreshes only switch it on or off, and ScaleWindowBg rescales the effects that exist.
        bool fighting = strongHoldInfo.state == StrongHoldState.Fighting;
        if (fighting && effect == null)
        {
            effect = UIWidgetEffect.BeginEffect(BaseWindowWrapper<GuildWarWindow>.instance, "UI_GuildWar_Fight", parent);
        }
        if (effect != null)
        {
            effect.gameObject.SetActive(fighting);
        }
    }
}

/// <summary>
/// One section of the guild war quick view: a title and the strongholds under it.
/// </summary>
public class StrongholdListGroup : UIGroup
{
    UILabelEx title;
    GameObject itemPrefab;
    List<UIFastStronghold> items = new List<UIFastStronghold>();

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        title = _parent.GetChildControl<UILabelEx>("Lbl_Title");
        itemPrefab = _parent.GetChildControl<Transform>("Item").gameObject;
        itemPrefab.SetActive(false);
    }

    public void SetGroupValue(List<StrongHoldInfo> _list, string _title)
    {
        // Rows are reused by index; those past the list get null, which hides them and clears
        // their content.
        title.text = _title;
        for (int i = 0; i < _list.Count; i++)
        {
            if (items.Count <= i)
            {
                UIFastStronghold item = new UIFastStronghold();
                // Clones go under this section's own object, so the section grows with its rows
                // inside the table.
                item.InitGroup(NGUITools.AddChild(parent, itemPrefab));
                items.Add(item);
            }
            items[i].SetGroupValue(_list[i]);
        }
        for (int i = _list.Count; i < items.Count; i++)
        {
            items[i].SetGroupValue(null);
        }
    }
}
