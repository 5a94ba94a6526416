/*
 * Client-side cache of the player's guild state, fed by server responses. Init registers one
 * handler per guild response with the protocol handler, and Clear removes the same set. The Send_
 * methods push requests over Launch.session, and the matching handler rebuilds or patches a list,
 * a dictionary or guildInfo. Guild detail requests queue a one-shot callback in GetInfoCallback,
 * which OnGetGuildInfo runs after it stores the new data. The default callback,
 * GuildProtoCallBack, then asks the other guild managers for their data or clears it, depending on
 * whether the player still has a guild.
 */
using System.Collections.Generic;
using core;
using c2g;

/// <summary>
/// Accessed as Singleton&lt;GuildMgr&gt;.Instance; Init must run before responses arrive, or their
/// packets have no handler here.
/// </summary>
public class GuildMgr : Singleton<GuildMgr>
{
    //保存工会列表
    public List<GuildJoinInfo> guildList = new List<GuildJoinInfo>();
    //保存查询的工会
    public GuildJoinInfo queryGuildInfo = null;
    //公会等级排名
    public List<Guild> guildRankList = new List<Guild>();
    //公会信息
    public GuildInfo guildInfo = new GuildInfo();
    //玩家在工会的成员信息
    public GuildMemberInfo memberInfo = new GuildMemberInfo();
    //保存成员列表
    public Dictionary<int, GuildMemberInfo> memberList = new Dictionary<int, GuildMemberInfo>();
    //保存日志列表
    public List<GuildLogInfo> logList = new List<GuildLogInfo>();
    //保存申请列表
    public Dictionary<int, GuildRequestInfo> requestList = new Dictionary<int, GuildRequestInfo>();
    //保存重复查询请求回调
    public List<EventDelegate> GetInfoCallback = new List<EventDelegate>();
    //帮主数量
    public int PresidentCount
    {
        // Counts members whose job is President. It walks the whole member table on every read, so
        // cache the value if it is needed in a loop.
        get
        {
            int count = 0;
            foreach (GuildMemberInfo info in memberList.Values)
            {
                if (info.jobInfo.GuildJob == GuildJob.President)
                {
                    ++count;
                }
            }
            return count;
        }
    }
    //长老数量
    public int ElderCount
    {
        get
        {
            // Same full scan as PresidentCount, counting only members whose job is Elder.
            int count = 0;
            foreach (GuildMemberInfo info in memberList.Values)
            {
                if (info.jobInfo.GuildJob == GuildJob.Elder)
                {
                    ++count;
                }
            }
            return count;
        }
    }
    //成员数量
    public int MemberCount
    {
        get
        {
            // Counts only the plain Member job, not everyone; memberList.Count gives the full head
            // count.
            int count = 0;
            foreach (GuildMemberInfo info in memberList.Values)
            {
                if (info.jobInfo.GuildJob == GuildJob.Member)
                {
                    ++count;
                }
            }
            return count;
        }
    }
    /// <summary>
    /// Set from joinGuildCoolDown on every guild detail response; nothing here counts it down.
    /// </summary>
    public int surplusTime;

    //初始化
    public void Init()
    {
        // Each (group, id) pair routes one server response to its handler. Clear must unregister
        // exactly the same pairs and methods, so keep the two lists in step when adding a
        // response.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 1,
            OnGetJoinList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 2,
            OnGetGuildShortInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 17,
            OnCreateGuild, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 18,
            OnRequireJoinGuild, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 113,
            OnGuildInvite, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 19,
            OnGetGuildInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 20,
            OnAddGuildLog, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 21,
            OnRefreshMember, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 22,
            OnGetRequestInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 33,
                OnDelRequest, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 23,
                OnDelMember, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 24,
                OnGetMemberList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 25,
                OnGetLogList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 35,
                OnLeaveGuild, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 36,
                OnDissoveGuild, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 59,
        OnQueryGuildRankList, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 60,
        OnChangeGuildName, true);

        // The job table is read on every Init to rebuild the GuildJob to ID map.
        List<RefGuildJobInfo> jobList = SQLDataBase<int, RefGuildJobInfo>.GetAll();
        foreach (RefGuildJobInfo info in jobList)
        {
            // Indexer assignment rather than Add, so a second Init or a repeated GuildJob row
            // overwrites instead of throwing; the last row read wins.
            jobListId[info.GuildJob] = (int)info.GuildJobID;
        }
    }
    /// <summary>
    /// Only removes the handlers; cached lists, guildInfo and jobListId keep their contents.
    /// </summary>
    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 1,
            OnGetJoinList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 2,
            OnGetGuildShortInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 17,
            OnCreateGuild);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 18,
            OnRequireJoinGuild);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 113,
            OnGuildInvite);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 19,
            OnGetGuildInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 20,
            OnAddGuildLog);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 21,
            OnRefreshMember);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 22,
            OnGetRequestInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 33,
                OnDelRequest);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 23,
                OnDelMember);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 24,
                OnGetMemberList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 25,
                OnGetLogList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 35,
                OnLeaveGuild);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 36,
                OnDissoveGuild);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 59,
        OnQueryGuildRankList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 60,
        OnChangeGuildName);
    }

    //刷新成员信息
    private void RefreshMemberInfo(core.GuildMemberInfo.data _data)
    {
        // Updates the existing object when the cid is known, so references to it, including
        // memberInfo, see the new values; otherwise it inserts a new entry.
        GuildMemberInfo info = null;
        if (!memberList.TryGetValue(_data.cid, out info))
        {
            info = new GuildMemberInfo();
            memberList.Add(_data.cid, info);
        }
        info.SetData(_data);
        // memberInfo becomes the same object as the player's dictionary entry. A member list
        // without the player leaves memberInfo pointing at the older object.
        if (_data.cid == Singleton<PlayerInforMgr>.Instance.playerInfo.id)
        {
            memberInfo = info;
        }
    }

    //添加一条日志
    private void AddGuildLog(core.GuildLogInfo.data _data)
    {
        // Appends in arrival order; nothing here applies GuildLogInfo.Sort.
        GuildLogInfo info = new GuildLogInfo();
        info.SetData(_data);
        logList.Add(info);
    }

    /// <summary>
    /// Static, so it is shared by every instance and filled by Init from the job table.
    /// </summary>
    public static Dictionary<GuildJob, int> jobListId = new Dictionary<GuildJob, int>();

    //设置工会小图标
    static public void SetGuildIcon(UISprite _sprite, int _icon)
    {
        // _icon is used as an index into GuildIconList, and the sprite name found there is set on
        // _sprite.
        RefIcon.SetSprite(_sprite, PluginSingleton<GeneralDefine>.Instance.GuildIconList[_icon]);
    }

    //玩家是否有公会成员信息
    public GuildMemberInfo GetPlayerGuildMemberInfo()
    {
        // Returns null until a member list or refresh containing the player has arrived, and again
        // after the player's entry is deleted.
        GuildMemberInfo mInfo = null;
        if (memberList.TryGetValue((int)Singleton<PlayerInforMgr>.Instance.playerInfo.id, out mInfo))
        {
            return mInfo;
        }
        return null;
    }

    //玩家自己的今日剩余捐献次数
    public int GetPlayerGuildDonateValue()
    {
        // Returns 0 when the player has no member entry, so "not loaded" and "no donations left"
        // look the same to callers.
        GuildMemberInfo mInfo = GetPlayerGuildMemberInfo();
        if (mInfo != null)
        {
            return mInfo.leftDonate;
        }
        return 0;
    }

    #region Get
    //查询工会列表
    private void OnGetJoinList(CrystalNetClient.NetworkPacket _msg)
    {
        // Rebuilds the list from scratch with new objects, so hasRequest flags set locally are
        // replaced by the server's values.
        c2g.S_QueryAllGuildShortInfo.data _response_msg = _msg.GetPacketData<c2g.S_QueryAllGuildShortInfo.data>();
        guildList.Clear();
        for (int i = 0; i < _response_msg.infos.Count; i++)
        {
            GuildJoinInfo info = new GuildJoinInfo();
            info.SetData(_response_msg.infos[i]);
            guildList.Add(info);
        }
    }

    //查询特定工会
    private void OnGetGuildShortInfo(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_QueryGuildShortInfo.data _response_msg = _msg.GetPacketData<c2g.S_QueryGuildShortInfo.data>();
        // On failure queryGuildInfo becomes null, which callers can test for "no guild by that
        // name".
        if (_response_msg.success)
        {
            queryGuildInfo = new GuildJoinInfo();
            queryGuildInfo.SetData(_response_msg.info);
        }
        else
        {
            queryGuildInfo = null;
        }
    }

    //创建工会初级结果
    private void OnCreateGuild(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_CreateGuild.data _response_msg = _msg.GetPacketData<c2g.S_CreateGuild.data>();
        // A successful creation re-requests guild detail, which chains through GuildProtoCallBack
        // to load the rest; other results do nothing here.
        if (_response_msg.reason == core.ProtoEnum.GuildCreateResult.Success)
        {
            Send_RequireGuildInfo();
        }
    }

    //申请加入工会
    private void OnRequireJoinGuild(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_RequestJoinGuild.data tempmessage = _msg.GetPacketData<c2g.S_RequestJoinGuild.data>();
        // Only a successful request marks the guild. Other results leave the flags untouched.
        if (tempmessage.result == core.ProtoEnum.GuildJoinResult.GuildJoin_Success)
        {
            if (queryGuildInfo != null && queryGuildInfo.sid == tempmessage.guildID)
            {
                queryGuildInfo.hasRequest = true;
            }

            // The loop has no break, so every list entry with that sid is marked.
            for (int i = 0; i < guildList.Count; i++)
            {
                if (guildList[i].sid == tempmessage.guildID)
                {
                    guildList[i].hasRequest = true;
                }
            }
        }
    }

    //工会邀请
    private void OnGuildInvite(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_GuildInvite.data tempmessage = _msg.GetPacketData<c2g.S_GuildInvite.data>();
        // Any result other than Success shows the same failure notice.
        if (tempmessage.result == core.ProtoEnum.GuildInviteResult.Success)
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("GuildInviteSuccess"), MessageWindowType.FlyUp);
        }
        else
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("GuildInviteFail"), MessageWindowType.FlyUp);
        }
    }

    //工会信息
    private void OnGetGuildInfo(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_QueryGuildInfo.data _response_msg = _msg.GetPacketData<c2g.S_QueryGuildInfo.data>();
        // The cooldown is stored even when the guild detail that follows describes no guild.
        surplusTime = _response_msg.joinGuildCoolDown;
        guildInfo.SetData(_response_msg.guildInfo);

        // Runs after guildInfo is updated, so every queued callback sees the new data; queued
        // one-shot callbacks are removed after this run.
        EventDelegate.Execute(GetInfoCallback);
    }

    /// <summary>
    /// Default callback for Send_RequireGuildInfo, run once per guild detail response.
    /// </summary>
    public void GuildProtoCallBack()
    {
        // A sid of 0 means the player has no guild, so the other managers' cached lists are
        // emptied instead of re-queried.
        if (guildInfo.sid != 0)
        {
            // The player's own job (memberInfo) comes with the member list.
            Send_ReuireMemberList();
            Singleton<GuildDungeonMgr>.Instance.Send_QueryGuildDungeonList();
            Singleton<GuildMercenaryMgr>.Instance.Send_QueryGuildMercenaryList();
            Singleton<GuildDonateMgr>.Instance.Send_QueryBuldingInfo();
            Singleton<GuildDonateMgr>.Instance.Send_QueryDonateTimes();
            Singleton<GuildWarMgr>.Instance.Send_QueryGuildWarInfo();
            Singleton<GuildWarMgr>.Instance.Send_QueryStrongHoldList();
            Singleton<GuildWarMgr>.Instance.Send_QueryGuildWarRankList();
        }
        else
        {
            //清除数据列表
            Singleton<GuildDungeonMgr>.Instance.dungeonList.Clear();
            // memberList, logList and requestList in this class are not cleared on this path.
            Singleton<GuildDungeonMgr>.Instance.dungeonLevelList.Clear();
            Singleton<GuildMercenaryMgr>.Instance.selfMercenaryList.Clear();
            Singleton<GuildMercenaryMgr>.Instance.mercenaryList.Clear();
            Singleton<GuildDonateMgr>.Instance.buildingList.Clear();
            Singleton<GuildDonateMgr>.Instance.donateTimesList.Clear();
            Singleton<GuildWarMgr>.Instance.strongHoldList.Clear();
            Singleton<GuildWarMgr>.Instance.pointInfoList.Clear();
        }
    }

    //添加一条日志
    private void OnAddGuildLog(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_AddGuildLog.data _response_msg = _msg.GetPacketData<c2g.S_AddGuildLog.data>();
        // A pushed single log is appended at the end of logList.
        AddGuildLog(_response_msg.log);
    }

    //刷新成员信息
    private void OnRefreshMember(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_RefreshMemberInfo.data _response_msg = _msg.GetPacketData<c2g.S_RefreshMemberInfo.data>();
        // The UI message that follows reads guildInfo.guildLevel.MaxMemberAmount, so a guild
        // detail with a nonzero level must have arrived first.
        RefreshMemberInfo(_response_msg.member);

        //公会成员人数更新
        WinMsg.SendMsg(WinMsgType.UpdateGuildMemberCount, new object[] { Singleton<GuildMgr>.Instance.memberList.Count, Singleton<GuildMgr>.Instance.guildInfo.guildLevel.MaxMemberAmount });
    }

    //查询申请列表
    private void OnGetRequestInfo(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_QueryRequestInfo.data _response_msg = _msg.GetPacketData<c2g.S_QueryRequestInfo.data>();
        // Cleared first so applications no longer on the server disappear.
        requestList.Clear();
        for (int i = 0; i < _response_msg.requests.Count; i++)
        {
            // Repeated cids keep the first entry: cids 5, 7, 5 give two entries, with the data of
            // the first 5.
            if (!requestList.ContainsKey(_response_msg.requests[i].cid))
            {
                GuildRequestInfo info = new GuildRequestInfo();
                info.SetData(_response_msg.requests[i]);
                requestList.Add(_response_msg.requests[i].cid, info);
            }
        }
    }

    //删除申请
    private void OnDelRequest(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_DelJoinRequest.data _response_msg = _msg.GetPacketData<c2g.S_DelJoinRequest.data>();
        // Removing a cid that is not present leaves the dictionary unchanged.
        requestList.Remove(_response_msg.cid);
    }

    //删除成员
    private void OnDelMember(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_DelMember.data _response_msg = _msg.GetPacketData<c2g.S_DelMember.data>();
        // Removal happens before the self check, so the player's own entry is gone while the
        // detail request is pending.
        memberList.Remove(_response_msg.cid);
        // When the removed member is the player, guild detail is re-requested so
        // GuildProtoCallBack can refresh or clear the guild state.
        if (_response_msg.cid == Singleton<PlayerInforMgr>.Instance.playerInfo.id)
        {
            Send_RequireGuildInfo();
        }

        //公会成员人数更新
        WinMsg.SendMsg(WinMsgType.UpdateGuildMemberCount, new object[] { Singleton<GuildMgr>.Instance.memberList.Count, Singleton<GuildMgr>.Instance.guildInfo.guildLevel.MaxMemberAmount });
        // Runs on every member deletion, not only the player's own.
        BaseWindowWrapper<ChatWindow>.instance.SwitchChatType(core.ProtoEnum.ChatType.CHATTYPE_WORLD);
    }

    //查询工会成员列表
    private void OnGetMemberList(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_QueryGuildMemberList.data _response_msg = _msg.GetPacketData<c2g.S_QueryGuildMemberList.data>();
        // Cleared first, so members missing from the response are dropped; entries are then
        // inserted one by one through RefreshMemberInfo.
        memberList.Clear();
        for (int i = 0; i < _response_msg.members.Count; i++)
        {
            RefreshMemberInfo(_response_msg.members[i]);
        }
    }

    //查询工会日志列表
    private void OnGetLogList(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_QueryGuildLogList.data _response_msg = _msg.GetPacketData<c2g.S_QueryGuildLogList.data>();
        // The log list is replaced, not merged, and keeps the server's order.
        logList.Clear();

        for (int i = 0; i < _response_msg.logs.Count; i++)
        {
            AddGuildLog(_response_msg.logs[i]);
        }
    }

    //离开工会
    private void OnLeaveGuild(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_LeaveGuild.data _response_msg = _msg.GetPacketData<c2g.S_LeaveGuild.data>();
        // A successful leave re-requests guild detail, so the state is refreshed through
        // GuildProtoCallBack.
        if (_response_msg.success)
        {
            Send_RequireGuildInfo();
        }
    }

    //解散工会
    private void OnDissoveGuild(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_DissoveGuild.data _response_msg = _msg.GetPacketData<c2g.S_DissoveGuild.data>();
        // Same refresh path as leaving: on success, guild detail is re-requested and
        // GuildProtoCallBack takes over.
        if (_response_msg.success)
        {
            Send_RequireGuildInfo();
        }
    }

    //公会等级排名
    private void OnQueryGuildRankList(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_QueryGuildRankList.data _response_msg = _msg.GetPacketData<c2g.S_QueryGuildRankList.data>();
        guildRankList.Clear();
        for (int i = 0, length = _response_msg.guilds.Count; i < length; ++i)
        {
            // Rank rows are parsed as GuildInfo records and stored in the list as their Guild
            // base.
            GuildInfo info = new GuildInfo();
            info.SetData(_response_msg.guilds[i]);

            guildRankList.Add(info);
        }
        // Sorted by rank ascending; List.Sort is not stable, so guilds with equal rank may come
        // out in any order.
        guildRankList.Sort(Guild.Sort);
    }

    private void OnChangeGuildName(CrystalNetClient.NetworkPacket _packet)
    {
        c2g.S_ChgGuildName.data _response = _packet.GetPacketData<c2g.S_ChgGuildName.data>();
        switch (_response.reason)
        {
            case core.ProtoEnum.GuildCreateResult.Success:
                // The rename count is raised locally on success, without waiting for a new guild
                // detail response.
                ++guildInfo.changeNameTimes;
                // The rename window is closed only if it is open; each failure result shows its
                // own notice and leaves the window open.
                if (BaseWindowWrapper<GuildChangeNameWindow>.instance.hasOpen)
                {
                    BaseWindowWrapper<GuildChangeNameWindow>.Close();
                }
                break;
            case core.ProtoEnum.GuildCreateResult.Failed_NameRepeated:
                GameMessage.ShowSystemNotice(GameMessage.GetLang("NAME_EXISTS"), MessageWindowType.FlyUp);
                break;
            case core.ProtoEnum.GuildCreateResult.Failed_NameDirty:
                GameMessage.ShowSystemNotice(GameMessage.GetLang("$namenotpass"), MessageWindowType.FlyUp);
                break;
            case core.ProtoEnum.GuildCreateResult.Failed_NameLengthError:
                GameMessage.ShowSystemNotice(GameMessage.GetLang("$nametolong"), MessageWindowType.FlyUp);
                break;
            case core.ProtoEnum.GuildCreateResult.Failed_AlreadyJoin:
                GameMessage.ShowSystemNotice(GameMessage.GetLang("NAME_EXISTS"), MessageWindowType.FlyUp);
                break;
            default:
                GameMessage.ShowSystemNotice(GameMessage.GetLang("ERR_UNKNWON_SETTING"), MessageWindowType.FlyUp);
                break;
        }
    }
    #endregion

    #region Send
    //请求查询工会列表
    public void Send_RequireJoinList()
    {
        // The reply is handled by OnGetJoinList, which replaces guildList.
        Launch.session.Send(make_C1001_QueryAllGuildShortInfo.Make());
    }

    //请求查询该名称工会
    public void Send_RequireGuildByName(string _name)
    {
        // The reply is handled by OnGetGuildShortInfo, which sets or clears queryGuildInfo.
        Launch.session.Send(make_C1002_QueryGuildShortInfo.Make(_name));
    }

    //创建公会
    public void Send_CreateGuild(string _name, int _icon)
    {
        Launch.session.Send(make_C1011_CreateGuild.Make(_name, _icon));
    }


    //申请加入工会
    public void Send_RequireJoinGuild(int _sid)
    {
        // The reply is handled by OnRequireJoinGuild, which marks the guild as requested on
        // success.
        Launch.session.Send(make_C1012_RequestJoinGuild.Make(_sid));
    }


    //请求工会详情
    public void Send_RequireGuildInfo()
    {
        // Queues GuildProtoCallBack as one-shot before sending. Every callback queued before a
        // reply runs on that first reply, so two quick requests both finish on the first answer.
        EventDelegate.Add(GetInfoCallback, GuildProtoCallBack, true);
        Launch.session.Send(make_C1013_QueryGuildInfo.Make());
    }

    //发送查看公会Info，回调为空
    public void Send_RequirePureGuildInfo()
    {
        // The empty one-shot callback refreshes guildInfo without triggering the other managers'
        // queries or clears.
        EventDelegate.Add(GetInfoCallback, delegate () { }, true);
        Launch.session.Send(make_C1013_QueryGuildInfo.Make());
    }

    //请求申请列表
    public void Send_ReuireRequestInfo()
    {
        Launch.session.Send(make_C1016_QueryRequestInfo.Make());
    }

    //请求成员列表
    public void Send_ReuireMemberList()
    {
        // The reply is handled by OnGetMemberList, which replaces memberList and may reset
        // memberInfo.
        Launch.session.Send(make_C1018_QueryGuildMemberList.Make());
    }

    //请求日志列表
    public void Send_ReuireLogList()
    {
        // The reply is handled by OnGetLogList, which replaces logList.
        Launch.session.Send(make_C1019_QueryGuildLogList.Make());
    }

    //批准加入
    public void Send_AcceptRequest(int _playerId, bool _pass)
    {
        Launch.session.Send(make_C1021_AcceptRequest.Make(_playerId, _pass));
    }

    //修改职位
    public void Send_ChangeJob(int _playerId, int _targetJob)
    {
        Launch.session.Send(make_C1022_ChgMemberJob.Make(_playerId, _targetJob));
    }

    //离开工会
    public void Send_LeaveGuild()
    {
        Launch.session.Send(make_C1023_LeaveGuild.Make());
    }

    //解散工会
    public void Send_DissoveGuild()
    {
        Launch.session.Send(make_C1024_DissoveGuild.Make());
    }

    //升级工会
    public void Send_UpgradeGuild()
    {
        Launch.session.Send(make_C1025_GuildLvUp.Make());
    }

    //修改公会描述
    public void Send_ChangeGuildDesc(string _content)
    {
        Launch.session.Send(make_C1026_ChgGuildDesc.Make(_content));
    }

    //修改公会图标
    public void Send_ChangeGuildIcon(int _icon)
    {
        Launch.session.Send(make_C1027_ChgGuildIcon.Make(_icon));
    }

    //膜拜
    public void Send_WorshipPlayer(int _cid, int _type)
    {
        Launch.session.Send(make_C1028_GuildWorship.Make(_cid, _type));
    }

    //请求膜拜奖励信息
    public void Send_RequireWorshipReward()
    {
        Launch.session.Send(make_C1029_GuildWorshipRewardInfo.Make());
    }

    //领取膜拜奖励
    public void Send_ReceiveWorshipReward()
    {
        Launch.session.Send(make_C1030_ReceiveGuildWorshipReward.Make());
    }

    //公会等级排名
    public void Send_QueryGuildRankList()
    {
        // The reply is handled by OnQueryGuildRankList, which rebuilds and sorts guildRankList.
        Launch.session.Send(make_C103B_QueryGuildRankList.Make());
    }

    //公会邀请
    public void Send_GuildInvite(int _cid)
    {
        Launch.session.Send(make_C1771_GuildInvite.Make(_cid));
    }

    public void Send_ChgGuildName(string _name)
    {
        // The reply is handled by OnChangeGuildName, which counts the rename or shows the failure
        // notice.
        Launch.session.Send(make_C103C_ChgGuildName.Make(_name));
    }
    #endregion
}
