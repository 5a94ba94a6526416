/*
 * Client-side models for guild data sent by the server: each class copies one protocol data record
 * into public fields through a SetData method. While copying, it looks up table rows for guild
 * level and member job, and localized text for empty descriptions and log entries. Guild holds the
 * fields shared by ranking, join-list and detail views, and GuildJoinInfo and GuildInfo extend it.
 * GuildLogInfo turns guild and guild-war log records into display strings. The two static Sort
 * methods are comparison delegates for List.Sort, used by GuildMgr on its cached lists.
 */
using core;

public class Guild
{
    public int sid;
    public string name = string.Empty;
    public int icon;
    public int rank;
    public RefGuildLevel guildLevel;
    public string masterName;
    public int score;
    public int serverID;

    /// <summary>
    /// Comparison for List.Sort that orders guilds by rank, smallest first: ranks 3, 1, 2 come out
    /// as 1, 2, 3.
    /// </summary>
    public static int Sort(Guild c1, Guild c2)
    {
        return c1.rank.CompareTo(c2.rank);
    }

    /// <summary>
    /// Copies one ranking record; the level number is resolved to its table row on every call, so a
    /// changed level replaces the whole guildLevel reference.
    /// </summary>
    public void SetData(core.GuildRankInfo.data _data)
    {
        sid = _data.sid;
        guildLevel = RefGuildLevel.GetGuildLevelInfo(_data.lv);
        name = _data.name;
        icon = _data.icon;
        rank = _data.rank;
        masterName = _data.masterName;
        score = _data.score;
        serverID = _data.serverID;
    }
}

/// <summary>
/// One entry in the list of guilds the player can join or look up, adding description, member count
/// and whether the player has already applied. GuildMgr sets hasRequest to true locally after a
/// successful join request.
/// </summary>
public class GuildJoinInfo : Guild
{
    public RefGuildLevel guildLevel;
    public string desc;
    public int memberCnt;
    public bool hasRequest;
    public string masterName;

    /// <summary>
    /// score and serverID are not in this record and keep their defaults on a fresh object.
    /// </summary>
    public void SetData(core.GuildJoinInfo.data _data)
    {
        sid = _data.sid;
        guildLevel = RefGuildLevel.GetGuildLevelInfo(_data.lv);
        name = _data.name;
        // A null or empty description is replaced by a localized tip, so the view always has text
        // to show.
        if (string.IsNullOrEmpty(_data.desc))
        {
            desc = GameMessage.GetLang("$Win_GuildInfo_IfnoTip");
        }
        else
        {
            desc = _data.desc;
        }
        icon = _data.icon;
        memberCnt = _data.memberCnt;
        hasRequest = _data.hasRequest;
        rank = _data.rank;
        masterName = _data.masterName;
    }
}

/// <summary>
/// Detail view of a guild; GuildMgr keeps one instance for the player's own guild and also builds
/// fresh ones for rank-list rows.
/// </summary>
public class GuildInfo : Guild
{
    public int donate;
    public string desc = string.Empty;
    public long createTime;
    public int historyDonate;
    public int changeNameTimes;
    public int serverID;

    public void SetData(core.GuildInfo.data _data)
    {
        sid = _data.sid;
        // A level of 0 skips the table lookup and leaves guildLevel as it was: null on a new
        // object, the previous row when GuildMgr reuses its guildInfo.
        if (_data.lv != 0)
        {
            guildLevel = RefGuildLevel.GetGuildLevelInfo(_data.lv);
        }
        name = _data.name;
        if (string.IsNullOrEmpty(_data.desc))
        {
            desc = GameMessage.GetLang("$Win_GuildInfo_IfnoTip");
        }
        else
        {
            desc = _data.desc;
        }
        icon = _data.icon;
        donate = _data.donate;
        createTime = _data.createTime;
        rank = _data.rank;
        masterName = _data.masterName;
        score = _data.memberCnt;
        historyDonate = _data.historiDonate;
        serverID = _data.serverID;
        changeNameTimes = _data.chgNameTimes;
    }
}

/// <summary>
/// The player's view of one guild member, keyed by cid in GuildMgr.memberList.
/// </summary>
public class GuildMemberInfo
{
    public int cid;
    public string name = string.Empty;
    public int lv;
    public int icon;
    public int buyPowerTimes;
    public int lastOnlineTime;
    public int leftDonate;
    public int recentDonate;
    /// <summary>
    /// The initializer gives every member a job object before the first SetData, so the job counts
    /// in GuildMgr can read GuildJob on any entry.
    /// </summary>
    public RefGuildJobInfo jobInfo = new RefGuildJobInfo();

    public void SetData(core.GuildMemberInfo.data _data)
    {
        cid = _data.cid;
        lv = _data.lv;
        jobInfo = RefGuildJobInfo.GetGuildJobInfo(_data.job);
        name = _data.name;
        icon = _data.icon;
        buyPowerTimes = _data.buyPowerTimes;
        lastOnlineTime = _data.lastOnlineTime;
        leftDonate = _data.leftDonate;
        recentDonate = _data.recentDonate;
    }
}

public class GuildLogInfo
{
    public int time;
    /// <summary>
    /// Holds the current local time until SetData converts the record's time.
    /// </summary>
    public System.DateTime dateTime = System.DateTime.Now;
    public string log = string.Empty;

    public void SetData(core.GuildLogInfo.data _data)
    {
        time = _data.time;
        // The multiplication runs in long arithmetic; done in int, any time above 2,147,483 would
        // overflow before the call.
        dateTime = TimeUtil.FromUTC(_data.time * 1000L);

        // Each known log type picks its own message key and passes all three params to it. A type
        // missing from the switch gets a fixed placeholder string instead of throwing.
        switch (_data.type)
        {
            case core.ProtoEnum.GuildLogType.Down3:
                log = GameMessage.GetSystemMessage("ChengeToMemberLog", _data.param1, _data.param2, _data.param3);
                break;
            case core.ProtoEnum.GuildLogType.EditDes:
                log = GameMessage.GetSystemMessage("ChangeGuildDescLog", _data.param1, _data.param2, _data.param3);
                break;
            case core.ProtoEnum.GuildLogType.EditIcon:
                log = GameMessage.GetSystemMessage("ChangeGuildIconLog", _data.param1, _data.param2, _data.param3);
                break;
            case core.ProtoEnum.GuildLogType.Fire:
                log = GameMessage.GetSystemMessage("FireMemberLog", _data.param1, _data.param2, _data.param3);
                break;
            case core.ProtoEnum.GuildLogType.Job1Change:
                log = GameMessage.GetSystemMessage("ResetPresidentLog", _data.param1, _data.param2, _data.param3);
                break;
            case core.ProtoEnum.GuildLogType.PermmitJoin:
                log = GameMessage.GetSystemMessage("ApplyJoinGuildLog", _data.param1, _data.param2, _data.param3);
                break;
            case core.ProtoEnum.GuildLogType.UpGrade1:
                log = GameMessage.GetSystemMessage("ChengeToPresidentLog", _data.param1, _data.param2, _data.param3);
                break;
            case core.ProtoEnum.GuildLogType.UpGrade2:
                log = GameMessage.GetSystemMessage("ChengeToElderLog", _data.param1, _data.param2, _data.param3);
                break;
            case core.ProtoEnum.GuildLogType.Invite:
                log = GameMessage.GetSystemMessage("InviteToGuildLog", _data.param1, _data.param2, _data.param3);
                break;
            default:
                log = "空白日志";
                break;
        }
    }

    /// <summary>
    /// Every listed war-log type uses its enum name as the message key. A new type therefore needs
    /// both a case here and a message with the same name, or it shows the placeholder.
    /// </summary>
    public void SetData(core.GuildWarLogInfo.data _data)
    {
        time = _data.time;
        dateTime = TimeUtil.FromUTC(_data.time * 1000L);

        switch (_data.type)
        {
            case core.ProtoEnum.GuildWarLogType.GuildWarLogType_Plunder_Win:
                log = GameMessage.GetSystemMessage(_data.type.ToString(), _data.param1, _data.param2, _data.param3);
                break;
            case core.ProtoEnum.GuildWarLogType.GuildWarLogType_LastHit_Obtain_Empty_Stronghold:
                log = GameMessage.GetSystemMessage(_data.type.ToString(), _data.param1, _data.param2, _data.param3);
                break;
            case core.ProtoEnum.GuildWarLogType.GuildWarLogType_Damage_EmptyStronghold:
                log = GameMessage.GetSystemMessage(_data.type.ToString(), _data.param1, _data.param2, _data.param3);
                break;
            case core.ProtoEnum.GuildWarLogType.GuildWarLogType_Obtain_Others_Stronghold:
                log = GameMessage.GetSystemMessage(_data.type.ToString(), _data.param1, _data.param2, _data.param3);
                break;
            case core.ProtoEnum.GuildWarLogType.GuildWarLogType_NoLayout_Lose_Stronghold:
                log = GameMessage.GetSystemMessage(_data.type.ToString(), _data.param1, _data.param2, _data.param3);
                break;
            case core.ProtoEnum.GuildWarLogType.GuildWarLogType_Defence_Success:
                log = GameMessage.GetSystemMessage(_data.type.ToString(), _data.param1, _data.param2, _data.param3);
                break;
            default:
                log = "空白日志";
                break;
        }
    }

    public static int Sort(GuildLogInfo c1, GuildLogInfo c2)
    {
        // Arguments are swapped to sort newest first: times 100 and 300 sort as 300, 100.
        return c2.time.CompareTo(c1.time);
    }
}

/// <summary>
/// One pending application to join the guild, keyed by cid in GuildMgr.requestList.
/// </summary>
public class GuildRequestInfo
{
    public int cid;
    public string name = string.Empty;
    public int icon;
    public int lv;

    public void SetData(core.GuildRequestInfo.data _data)
    {
        cid = _data.cid;
        icon = _data.icon;
        lv = _data.lv;
        name = _data.name;
    }
}
