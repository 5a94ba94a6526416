/*
 * Shows the guild screen for a player not yet in a guild and sends its requests through GuildMgr.
 * Opening registers the reply handlers and asks for the player's guild info and the join list.
 * Replies redraw a pooled list of JoinGroup rows or, once the player belongs to a guild, close the
 * screen and go to the guild hall. Search and create read the two inputs, and the chosen icon is
 * kept in createIcon until a guild is created. Closing removes exactly the handlers that opening
 * added.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The guild screen of a player without a guild: the guilds to join, a search by name and the
/// creation of a new guild. A player in a guild is taken to the guild hall instead.
/// </summary>
public class GuildWindow : BaseWindowWrapper<GuildWindow>
{
    /// <summary>
    /// One row of the list, bound to a copy of the prefab by InitGroup and filled by SetGroupValue;
    /// rows are reused, so every field is rewritten on each fill.
    /// </summary>
    class JoinGroup : UIGroup
    {
        GuildJoinInfo guild;
        UISprite icon;
        UILabelEx lblName;
        UILabelEx lblLevel;
        UILabelEx lblMember;
        UIButton btnJoin;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            icon = _parent.GetChildControl<UISprite>("Spt_Icon");
            lblName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
            lblLevel = _parent.GetChildControl<UILabelEx>("Lbl_Level");
            lblMember = _parent.GetChildControl<UILabelEx>("Lbl_Member");
            btnJoin = _parent.GetChildControl<UIButton>("Btn_Join");
            // The click reads guild when it happens, so the request goes for whatever guild the
            // row showed last.
            EventDelegate.Set(btnJoin.onClick, () => Singleton<GuildMgr>.Instance.Send_RequireJoinGuild(guild.sid));
        }

        public void SetGroupValue(GuildJoinInfo _guild)
        {
            guild = _guild;
            sid = _guild.sid;
            // Fixed-width digits make names compare as text in rank order, then sid order: rank 3
            // and sid 42 give "0000030000000042".
            parent.name = _guild.rank.ToString("D6") + _guild.sid.ToString("D10");
            GuildMgr.SetGuildIcon(icon, _guild.icon);
            lblName.text = _guild.name;
            // A guild without level data shows an empty level and a member cap of 0.
            lblLevel.text = _guild.guildLevel == null ? string.Empty : _guild.guildLevel.Level.ToString();
            lblMember.text = string.Format("{0}/{1}", _guild.memberCnt, _guild.guildLevel == null ? 0 : _guild.guildLevel.MaxMemberAmount);
            // A guild already asked can't be asked again.
            btnJoin.isEnabled = !_guild.hasRequest;
        }
    }

    UIGrid guildGrid;
    GameObject guildPrefab;
    UIInput searchInput;
    UIInput createInput;
    int createIcon;
    /// <summary>
    /// Pool of rows that never shrinks; RefreshList hides the rows beyond the current count.
    /// </summary>
    List<JoinGroup> guildListView = new List<JoinGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        guildGrid = uiPrefab.GetChildControl<UIGrid>("UISv_Guild/Panel/UIGrid");
        guildPrefab = uiPrefab.GetChildControl<Transform>("UISv_Guild/Panel/UIGrid/Guild").gameObject;
        // The template stays hidden; only the copies made in RefreshList are shown.
        guildPrefab.SetActive(false);
        searchInput = uiPrefab.GetChildControl<UIInput>("Ipt_Search");
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Search").onClick, Search);
        createInput = uiPrefab.GetChildControl<UIInput>("Container_Create/Ipt_Name");
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Container_Create/Btn_Icon").onClick, SelectIcon);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Container_Create/Btn_Create").onClick, CreateGuild);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, OnReturn);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Subcodes 1 and 2 both redraw the list; RefreshList tells them apart by Subcode.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 1, RefreshList, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 2, RefreshList, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 17, OnCreateGuild, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 18, OnRequestJoin, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 19, OnGuildInfo, false);
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
        // Inputs are cleared on every opening, but createIcon keeps the last icon picked.
        searchInput.value = string.Empty;
        createInput.value = string.Empty;
        // Both replies come back to the handlers registered just above, so those must be in place
        // before these requests go out.
        Singleton<GuildMgr>.Instance.Send_RequireGuildInfo();
        Singleton<GuildMgr>.Instance.Send_RequireJoinList();
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        // Checks the guild info already held, so a player who is already in a guild leaves at once
        // without waiting for the reply.
        OnGuildInfo(null);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        // Each handler removed here must match one added in OnPreOpen, or it keeps firing after
        // the window closes.
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 1, RefreshList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 2, RefreshList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 17, OnCreateGuild);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 18, OnRequestJoin);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 19, OnGuildInfo);
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
    }

    void Search()
    {
        string name = searchInput.value.Trim();
        // A blank search, after trimming, asks for the full join list again instead of a guild by
        // name.
        if (name.Length == 0)
        {
            Singleton<GuildMgr>.Instance.Send_RequireJoinList();
            return;
        }
        Singleton<GuildMgr>.Instance.Send_RequireGuildByName(name);
    }

    void SelectIcon()
    {
        BaseWindowWrapper<SelectGuildIconWindow>.instance.OpenSelectIconWindow(createIcon);
        // The picked icon reaches createIcon only when the icon window confirms; nothing is sent
        // until CreateGuild runs.
        BaseWindowWrapper<SelectGuildIconWindow>.instance.confirmSelect = icon => createIcon = icon;
    }

    void CreateGuild()
    {
        string name = createInput.value.Trim();
        // A name of spaces only is refused here, because the value is trimmed first.
        if (name.Length == 0)
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("$nameempty"), MessageWindowType.FlyUp);
            return;
        }
        Singleton<GuildMgr>.Instance.Send_CreateGuild(name, createIcon);
    }

    void RefreshList(CrystalNetClient.NetworkPacket _msg)
    {
        // A copy, so clearing it for a search leaves GuildMgr's list untouched.
        List<GuildJoinInfo> guilds = new List<GuildJoinInfo>(Singleton<GuildMgr>.Instance.guildList);
        // A search shows its one match, or nothing when there is none.
        if (_msg != null && _msg.Subcode == 2)
        {
            guilds.Clear();
            if (Singleton<GuildMgr>.Instance.queryGuildInfo != null)
            {
                guilds.Add(Singleton<GuildMgr>.Instance.queryGuildInfo);
            }
        }
        for (int i = 0; i < guilds.Count; i++)
        {
            // Rows are made only when the pool is short: with 5 rows and 2 guilds, rows 0 and 1
            // are filled and rows 2 to 4 are hidden below.
            if (guildListView.Count <= i)
            {
                JoinGroup group = new JoinGroup();
                group.InitGroup(NGUITools.AddChild(guildGrid.gameObject, guildPrefab));
                guildListView.Add(group);
            }
            guildListView[i].parent.SetActive(true);
            guildListView[i].SetGroupValue(guilds[i]);
        }
        for (int i = guilds.Count; i < guildListView.Count; i++)
        {
            guildListView[i].parent.SetActive(false);
        }
        // Lays out the visible rows again after rows were added, shown or hidden.
        guildGrid.Reposition();
    }

    void OnCreateGuild(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_CreateGuild.data data = _msg.GetPacketData<c2g.S_CreateGuild.data>();
        // Success shows nothing here; the screen leaves only through OnGuildInfo, once
        // guildInfo.sid is non-zero.
        if (data.reason != core.ProtoEnum.GuildCreateResult.Success)
        {
            GameMessage.ShowMessage(data.reason.ToString());
        }
    }

    void OnRequestJoin(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_RequestJoinGuild.data data = _msg.GetPacketData<c2g.S_RequestJoinGuild.data>();
        GameMessage.ShowMessage(data.result.ToString());
        // A null packet redraws the full join list from guildList, not a search result, because
        // only subcode 2 selects the queried guild.
        RefreshList(null);
    }

    /// <summary>
    /// Once the player is in a guild, the screen gives way to the guild hall.
    /// </summary>
    void OnGuildInfo(CrystalNetClient.NetworkPacket _msg)
    {
        // Reads GuildMgr's stored state and ignores the packet, which is why OnOpen can pass null;
        // a sid of 0 is treated as no guild.
        if (Singleton<GuildMgr>.Instance.guildInfo.sid != 0)
        {
            // The window is closed before the return message is sent, with
            // GuildStage.EnterGuildStage passed as the message's action.
            DoClose();
            Send.SendMsg(SendType.ReturnGuild, new System.Action(GuildStage.EnterGuildStage));
        }
    }
}
