/*
 * Runs the guild information building. Each opening requests the member and rank lists and draws
 * at once from GuildMgr's cached data. While the window is open, each 16/19 or 16/24 packet
 * redraws it from that cache. Buttons open the management, member, rank and mercenary windows, and
 * leaving asks for confirmation first.
 */
using UnityEngine;

/// <summary>
/// The guild hall's information building: the guild's name, level, notice, members and donation,
/// with the way to its management, its members, the guild rank, the mercenary camp and leaving.
/// </summary>
public class GuildInfoWindow : BaseWindowWrapper<GuildInfoWindow>
{
    UISprite guildIcon;
    UILabelEx lblName;
    UILabelEx lblLevel;
    UILabelEx lblDesc;
    UILabelEx lblMember;
    UILabelEx lblDonate;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        guildIcon = uiPrefab.GetChildControl<UISprite>("GuildInfor/Spt_GuildIcon");
        lblName = uiPrefab.GetChildControl<UILabelEx>("GuildInfor/Lbl_GuildName");
        lblLevel = uiPrefab.GetChildControl<UILabelEx>("GuildInfor/Lbl_GuildLevel");
        lblDesc = uiPrefab.GetChildControl<UILabelEx>("GuildInfor/Lbl_Desc");
        lblMember = uiPrefab.GetChildControl<UILabelEx>("GuildInfor/Lbl_GuildMemNum");
        lblDonate = uiPrefab.GetChildControl<UILabelEx>("GuildInfor/Lbl_Donate");
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Manage").onClick, GuildManageWindow.Open);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Member").onClick, GuildMembersWindow.Open);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Rank").onClick, GuildRankWindow.Open);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Mercenary").onClick, GuildSelectMercenaryWindow.Open);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Leave").onClick, LeaveGuild);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, OnReturn);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Registered only while open, so a closed window is never redrawn.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 19, RefreshView, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 24, RefreshView, false);
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
        Singleton<GuildMgr>.Instance.Send_ReuireMemberList();
        Singleton<GuildMgr>.Instance.Send_QueryGuildRankList();
        // The packet argument is not read, so null works here; the current cache is shown until
        // the replies arrive.
        RefreshView(null);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 19, RefreshView);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 24, RefreshView);
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
    }

    void RefreshView(CrystalNetClient.NetworkPacket _msg)
    {
        GuildInfo info = Singleton<GuildMgr>.Instance.guildInfo;
        GuildMgr.SetGuildIcon(guildIcon, info.icon);
        lblName.text = info.name;
        // With no guild level known, the level is blank and the member cap shows 0.
        lblLevel.text = info.guildLevel == null ? string.Empty : info.guildLevel.Level.ToString();
        lblDesc.text = info.desc;
        // For example, 18 members with a cap of 30 show "18/30".
        lblMember.text = string.Format("{0}/{1}", Singleton<GuildMgr>.Instance.memberList.Count, info.guildLevel == null ? 0 : info.guildLevel.MaxMemberAmount);
        lblDonate.text = info.donate.ToString();
    }

    /// <summary>
    /// Leaving is asked once more; during a plunder the guild can't be left.
    /// </summary>
    void LeaveGuild()
    {
        // Checked only when the button is clicked, not again when the player confirms.
        if (Singleton<GuildWarMgr>.Instance.guildWarInfo.state == GuildWarState.Plunder)
        {
            GameMessage.ShowMessage("CannotDissolved");
            return;
        }
        // Confirming sends the leave request; cancelling does nothing.
        BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("LeaveGuild"), Singleton<GuildMgr>.Instance.Send_LeaveGuild, UnityEngineExtends.DoNothing);
    }
}
