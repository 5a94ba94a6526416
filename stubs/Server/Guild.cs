// Part of the server stand-in: the guilds of its world (world.txt "guild", "guildmember",
// "guildlevel", "guildbuilding", "guilddonate", "guildwelfare", "worship", "guilddungeon" and "guildlevelmob" lines) and the guild requests of opcode 16: list, search,
// create, join, info, members, requests, log, jobs, leave, dissolve, upgrade, notice, icon, worship, rank,
// mercenaries, buildings, donation, welfare, the dungeons, their levels and damage rank; the invitation by mail (23/113, 23/114); and the guild war (opcode 10: "guildwar"
// "stronghold", "guildwarscore" and "guildwarlog" lines): its state, strongholds, sign-up, defence teams (and the guild war
// team of 3/9), the plunder's preparation and fight, the strongholds' logs, ranks and logs; and mine defence (opcode 18: "tdmine", "tdowned" and
// "tdsearch" lines): searches for a mine to collect or to plunder, the mines held with the teams that garrison
// them, and their defence records; the mine defence event's searches. Changes stay in memory only.
using System.Collections.Generic;
using System.Linq;
using CrystalNetClient;

public partial class World
{
    public class Guild
    {
        public int id;
        public string name = "";
        public int icon;
        public int level = 1;
        public int donate;
        public string desc = "";
        // role id -> GuildJobID (1 president, 2 elder, 3 member)
        public Dictionary<uint, int> members = new Dictionary<uint, int>();
        public List<uint> requests = new List<uint>();
        // GuildBuildingType -> level; a guild starts with each building at level 1.
        public Dictionary<int, int> buildings = new Dictionary<int, int> { { 1, 1 }, { 2, 1 }, { 3, 1 }, { 4, 1 } };
        // GuildBuildingType -> the donation the building holds toward its next level
        public Dictionary<int, int> buildingDonate = new Dictionary<int, int> { { 1, 0 }, { 2, 0 }, { 3, 0 }, { 4, 0 } };
        // role id -> the sIds of the cards it placed in the mercenary camp
        public Dictionary<uint, List<int>> mercenaries = new Dictionary<uint, List<int>>();
        // RefGuildDungeon id -> the guild's progress in it (ten-thousandths) and its boss kills
        public Dictionary<int, core.GuildDungeonInfo.data> dungeons = new Dictionary<int, core.GuildDungeonInfo.data>();
        // level id -> the mobs of the level as the guild's fights left them, since the dungeon opened
        public Dictionary<int, List<core.GuildLevelMob.data>> levelMobs = new Dictionary<int, List<core.GuildLevelMob.data>>();
        public List<core.GuildLogInfo.data> logs = new List<core.GuildLogInfo.data>();
        // level id -> role id -> the damage the role's fights did the level's mobs since the dungeon opened
        public Dictionary<int, Dictionary<uint, int>> damage = new Dictionary<int, Dictionary<uint, int>>();
    }

    // A guild dungeon as RefGuildDungeon ships it: what opening it costs the guild, how long it
    // stays open (seconds), its boss level, its other levels and the progress at which its boss comes out.
    public class GuildDungeon
    {
        public int id, cost, duration, bossLevel, bossProgress;
        public List<int> levels = new List<int>();
    }

    public List<Guild> guilds = new List<Guild>();
    // The guild dungeons every guild holds, none open at first.
    public List<GuildDungeon> guildDungeons = new List<GuildDungeon>();
    // level id -> its mobs: RefRefreshMob id and hp.
    public Dictionary<int, List<int[]>> guildLevelMobs = new Dictionary<int, List<int[]>>();
    // level -> the guild donation that reaching it costs; no line, no such level.
    public Dictionary<int, int> guildLevelCost = new Dictionary<int, int>();
    // building level -> the donation that takes a building to the next level (RefGuildBuildingLevel).
    public Dictionary<int, int> buildingLevelCost = new Dictionary<int, int>();
    // The items that donate to a guild building: uniform item id -> (bag item id, donation of one).
    public Dictionary<int, KeyValuePair<int, int>> donateItems = new Dictionary<int, KeyValuePair<int, int>>();
    // The welfare house's daily reward: RefUniformItem id -> count; and how often each role took it today.
    public Dictionary<int, int> guildWelfare = new Dictionary<int, int>();
    public Dictionary<uint, int> welfareTaken = new Dictionary<uint, int>();
    // Worship by type (0 free, 1 gold, 2 crystal): what it costs and the VIP level it needs
    // (RefWorshipCost); and the roles that worshipped today.
    public Dictionary<int, int[]> worshipCost = new Dictionary<int, int[]>();
    public List<uint> worshipped = new List<uint>();
    // The guild war's state (GuildWarState), when its stage ends, and its strongholds: the defence
    // teams they hold (as many as their quality's DefenderCount) in their order.
    public int guildWarState;
    public System.DateTimeOffset guildWarStageDue;
    public class StrongHold
    {
        public int id, guildId, signupCost, defenders;
        public List<int> signups = new List<int>();
        public List<core.PointTeamInfo.data> teams = new List<core.PointTeamInfo.data>();
        // The plunder fights fought on it, as their commits leave them.
        public List<core.FightReviewInfo.summary> records = new List<core.FightReviewInfo.summary>();
    }
    // role id -> the stronghold of the guild whose defence it looks at: a guild war team it saves goes there.
    public Dictionary<uint, int> guildWarViewing = new Dictionary<uint, int>();
    public List<StrongHold> strongHolds = new List<StrongHold>();
    // The guild war's scores (role id -> score; a guild's is its members' sum) and its logs (guild id -> lines).
    public Dictionary<uint, int> guildWarScores = new Dictionary<uint, int>();
    public Dictionary<int, List<core.GuildWarLogInfo.data>> guildWarLogs = new Dictionary<int, List<core.GuildWarLogInfo.data>>();
    // Mine defence: the mines a search finds (RefTDMine id, income and the seconds a mine won collects it), what a search costs (base, more for each
    // search made, at most: RefFactor's TD_SearchMineCost_*), and each role's searches and the mine it found.
    public List<int[]> tdMines = new List<int[]>();
    public int[] tdSearchCost = new int[3];
    public Dictionary<uint, int> tdSearches = new Dictionary<uint, int>();
    public Dictionary<uint, core.TDMineInfo.data> tdFound = new Dictionary<uint, core.TDMineInfo.data>();
    // Other players' mines a search for one to plunder finds (owner role id, RefTDMine id, income),
    // and the one each role found last.
    public List<int[]> tdOwned = new List<int[]>();
    public Dictionary<uint, core.TDMineInfo.data> tdTargets = new Dictionary<uint, core.TDMineInfo.data>();
    // role id -> the mines it holds, their points as the teams that garrison them leave them, and the
    // defence fights fought on them, as their commits leave them.
    public Dictionary<uint, List<core.TDMineInfo.data>> tdHeld = new Dictionary<uint, List<core.TDMineInfo.data>>();
    public Dictionary<uint, List<core.FightReviewInfo.summary>> tdRecords = new Dictionary<uint, List<core.FightReviewInfo.summary>>();
    // role id -> the searches it made in the mine defence event, the mines to collect and to plunder it
    // found there last and the defence fights fought on its mines of the event.
    public Dictionary<uint, int> stdSearches = new Dictionary<uint, int>();
    public Dictionary<uint, core.TDMineInfo.data> stdFound = new Dictionary<uint, core.TDMineInfo.data>(), stdTargets = new Dictionary<uint, core.TDMineInfo.data>();
    public Dictionary<uint, List<core.FightReviewInfo.summary>> stdRecords = new Dictionary<uint, List<core.FightReviewInfo.summary>>();
    // role id -> the guild level it fights now.
    public Dictionary<uint, int> guildLevelFights = new Dictionary<uint, int>();

    // guild|id|name|icon|level|donate|notice ; guildmember|guildId|roleId|jobId
    private void LoadGuild(string[] f)
    {
        switch (f[0])
        {
            case "guild":
                guilds.Add(new Guild { id = int.Parse(f[1]), name = f[2], icon = int.Parse(f[3]), level = int.Parse(f[4]), donate = int.Parse(f[5]), desc = f[6] });
                break;
            case "guildmember":
                guilds.Find(g => g.id == int.Parse(f[1])).members[uint.Parse(f[2])] = int.Parse(f[3]);
                break;
            case "guildlevel":
                guildLevelCost[int.Parse(f[1])] = int.Parse(f[2]);
                break;
            case "worship":
                worshipCost[int.Parse(f[1])] = new int[] { int.Parse(f[2]), int.Parse(f[3]), int.Parse(f[4]) };
                break;
            case "guilddungeon":
                guildDungeons.Add(new GuildDungeon { id = int.Parse(f[1]), cost = int.Parse(f[2]), duration = int.Parse(f[3]), bossLevel = int.Parse(f[4]), levels = new List<string>(f[5].Split(',')).ConvertAll(int.Parse), bossProgress = int.Parse(f[6]) });
                break;
            case "guildlevelmob":
                if (!guildLevelMobs.ContainsKey(int.Parse(f[1])))
                {
                    guildLevelMobs[int.Parse(f[1])] = new List<int[]>();
                }
                guildLevelMobs[int.Parse(f[1])].Add(new int[] { int.Parse(f[2]), int.Parse(f[3]) });
                break;
            case "guildbuilding":
                buildingLevelCost[int.Parse(f[1])] = int.Parse(f[2]);
                break;
            case "guilddonate":
                donateItems[int.Parse(f[1])] = new KeyValuePair<int, int>(int.Parse(f[2]), int.Parse(f[3]));
                break;
            case "guildwar":
                guildWarState = int.Parse(f[1]);
                guildWarStageDue = System.DateTimeOffset.UtcNow.AddHours(int.Parse(f[2]));
                break;
            case "stronghold":
                strongHolds.Add(new StrongHold { id = int.Parse(f[1]), guildId = int.Parse(f[2]), signupCost = int.Parse(f[3]), defenders = int.Parse(f[4]) });
                break;
            case "guildwarscore":
                guildWarScores[uint.Parse(f[1])] = int.Parse(f[2]);
                break;
            case "guildwarlog":
                if (!guildWarLogs.ContainsKey(int.Parse(f[1])))
                {
                    guildWarLogs[int.Parse(f[1])] = new List<core.GuildWarLogInfo.data>();
                }
                guildWarLogs[int.Parse(f[1])].Add(new core.GuildWarLogInfo.data
                {
                    type = (core.ProtoEnum.GuildWarLogType)int.Parse(f[2]), time = (int)System.DateTimeOffset.UtcNow.AddHours(-int.Parse(f[3])).ToUnixTimeSeconds(), param1 = f[4], param2 = f[5], param3 = "",
                });
                break;
            case "tdmine":
                tdMines.Add(new int[] { int.Parse(f[1]), int.Parse(f[2]), int.Parse(f[3]) });
                break;
            case "tdowned":
                tdOwned.Add(new int[] { int.Parse(f[1]), int.Parse(f[2]), int.Parse(f[3]) });
                break;
            case "tdsearch":
                tdSearchCost = new int[] { int.Parse(f[1]), int.Parse(f[2]), int.Parse(f[3]) };
                break;
            case "guildwelfare":
                guildWelfare[int.Parse(f[1])] = int.Parse(f[2]);
                break;
        }
    }

    public Guild GuildOf(uint roleId)
    {
        return guilds.Find(g => g.members.ContainsKey(roleId));
    }

    public int UidOf(uint roleId)
    {
        foreach (KeyValuePair<int, Role> r in roles)
        {
            if (r.Value.id == roleId)
            {
                return r.Key;
            }
        }
        return 0;
    }

    public Role RoleById(uint roleId)
    {
        foreach (Role r in roles.Values)
        {
            if (r.id == roleId)
            {
                return r;
            }
        }
        return null;
    }
}

public partial class StandInServer
{
    // Members a guild of each level holds, as RefGuildLevel ships them.
    private static int MaxMembers(int level)
    {
        return 15 + level * 5;
    }

    private core.GuildJoinInfo.data JoinInfo(World.Guild g, uint roleId)
    {
        core.GuildJoinInfo.data d = new core.GuildJoinInfo.data();
        d.sid = g.id;
        d.name = g.name;
        d.icon = g.icon;
        d.lv = g.level;
        d.desc = g.desc;
        d.memberCnt = g.members.Count;
        d.hasRequest = g.requests.Contains(roleId);
        d.rank = world.guilds.IndexOf(g) + 1;
        foreach (KeyValuePair<uint, int> m in g.members)
        {
            if (m.Value == 1)
            {
                World.Role master = world.RoleById(m.Key);
                d.masterName = master == null ? "" : master.name;
            }
        }
        return d;
    }

    /// <summary>
    /// A line of the guild's log, told to the member whose deed it is (16/20).
    /// </summary>
    private void GuildLog(Connection conn, World.Guild g, core.ProtoEnum.GuildLogType type, string param1, string param2 = "")
    {
        core.GuildLogInfo.data log = new core.GuildLogInfo.data { time = (int)System.DateTimeOffset.UtcNow.ToUnixTimeSeconds(), type = type, param1 = param1, param2 = param2, param3 = "" };
        g.logs.Add(log);
        Reply(conn, 16, 20, new c2g.S_AddGuildLog.data { log = log });
    }

    private static core.GuildMemberInfo.data MemberInfo(World.Role role, int job)
    {
        core.GuildMemberInfo.data d = new core.GuildMemberInfo.data();
        d.cid = (int)role.id;
        d.name = role.name;
        d.lv = role.teamLevel;
        d.job = job;
        return d;
    }

    private void GuildInfo(Connection conn, World.Guild g)
    {
        c2g.S_QueryGuildInfo.data r = new c2g.S_QueryGuildInfo.data();
        r.guildInfo = new core.GuildInfo.data();
        if (g != null)
        {
            r.guildInfo.sid = g.id;
            r.guildInfo.name = g.name;
            r.guildInfo.icon = g.icon;
            r.guildInfo.lv = g.level;
            r.guildInfo.desc = g.desc;
            r.guildInfo.donate = g.donate;
            r.guildInfo.memberCnt = g.members.Count;
        }
        Reply(conn, 16, 0x13, r);
    }

    private void GuildMembers(Connection conn, World.Guild g)
    {
        c2g.S_QueryGuildMemberList.data r = new c2g.S_QueryGuildMemberList.data();
        foreach (KeyValuePair<uint, int> m in g.members)
        {
            World.Role role = world.RoleById(m.Key);
            if (role != null)
            {
                r.members.Add(MemberInfo(role, m.Value));
            }
        }
        Reply(conn, 16, 0x18, r);
    }

    private static c2g.S_QueryGuildBuildingInfo.data BuildingInfo(World.Guild g)
    {
        c2g.S_QueryGuildBuildingInfo.data r = new c2g.S_QueryGuildBuildingInfo.data();
        foreach (KeyValuePair<int, int> b in g == null ? new Dictionary<int, int>() : g.buildings)
        {
            r.types.Add(b.Key);
            r.levels.Add(b.Value);
        }
        return r;
    }

    private World.GuildDungeon DungeonOfLevel(int levelId)
    {
        return world.guildDungeons.Find(d => d.bossLevel == levelId || d.levels.Contains(levelId));
    }

    private static int LevelProgress(List<core.GuildLevelMob.data> mobs)
    {
        int cur = 0, max = 0;
        mobs.ForEach(m => { cur += m.curHp; max += m.maxHp; });
        return max == 0 ? 0 : (max - cur) * 10000 / max;
    }

    private static int LevelsProgress(World.Guild g, List<int> levels)
    {
        return LevelProgress(levels.Where(g.levelMobs.ContainsKey).SelectMany(l => g.levelMobs[l]).ToList());
    }

    /// <summary>
    /// A level is locked while its dungeon is closed, and the boss level until the other levels
    /// are cleared.
    /// </summary>
    private GuildLevelState LevelState(World.Guild g, int levelId)
    {
        World.GuildDungeon dungeon = DungeonOfLevel(levelId);
        core.GuildDungeonInfo.data d;
        if (g == null || dungeon == null || !g.dungeons.TryGetValue(dungeon.id, out d) || d.expireTime <= System.DateTimeOffset.UtcNow.ToUnixTimeSeconds()
            || (levelId == dungeon.bossLevel && dungeon.levels.Exists(l => !g.levelMobs.ContainsKey(l) || LevelProgress(g.levelMobs[l]) < 10000)))
        {
            return GuildLevelState.Locked;
        }
        return GuildLevelState.Free;
    }

    private void GuildLevel(Connection conn, World.Guild g, int levelId)
    {
        c2g.S_UpdateGuildLevel.data r = new c2g.S_UpdateGuildLevel.data { levelId = levelId, state = (int)LevelState(g, levelId) };
        List<core.GuildLevelMob.data> mobs;
        if (g != null && g.levelMobs.TryGetValue(levelId, out mobs))
        {
            r.mobs.AddRange(mobs);
            r.progress = LevelProgress(mobs);
        }
        Reply(conn, 16, 0xa6, r);
    }

    /// <summary>
    /// A president or an elder opens a guild dungeon (again) with the guild's donation: its
    /// levels start anew with their mobs whole, until it closes.
    /// </summary>
    private void RestartGuildDungeon(Connection conn, uint myId, World.Guild mine, int dungeonId)
    {
        World.GuildDungeon dungeon = world.guildDungeons.Find(x => x.id == dungeonId);
        core.GuildDungeonInfo.data d = null;
        int job;
        bool ok = dungeon != null && mine != null && mine.members.TryGetValue(myId, out job) && job <= 2 && mine.donate >= dungeon.cost && mine.dungeons.TryGetValue(dungeonId, out d);
        if (ok)
        {
            mine.donate -= dungeon.cost;
            d.expireTime = System.DateTimeOffset.UtcNow.ToUnixTimeSeconds() + dungeon.duration;
            d.progress = 0;
            d.todayRefreshTimes++;
            List<int> levels = new List<int>(dungeon.levels) { dungeon.bossLevel };
            foreach (int levelId in levels)
            {
                List<int[]> mobs;
                world.guildLevelMobs.TryGetValue(levelId, out mobs);
                mine.levelMobs[levelId] = (mobs ?? new List<int[]>()).ConvertAll(m => new core.GuildLevelMob.data { refreshId = m[0], curHp = m[1], maxHp = m[1] });
                mine.damage.Remove(levelId);
            }
            Reply(conn, 16, 0xa1, new c2g.S_UpdateGuildDungeon.data { guildDungeon = d });
            GuildInfo(conn, mine);
            levels.ForEach(levelId => GuildLevel(conn, mine, levelId));
        }
        Reply(conn, 16, 0xb0, new c2g.S_RestartGuildDungeon.data { result = ok ? core.ProtoEnum.RestartGuildDungeon.RESTART_DUNGEON_SUCCESS : core.ProtoEnum.RestartGuildDungeon.RESTART_DUNGEON_FAILED });
    }

    // The donation each building holds toward its next level, by type from 1.
    private void BuildingDonate(Connection conn, World.Guild g)
    {
        c2g.S_QueryGuildDonateTimes.data r = new c2g.S_QueryGuildDonateTimes.data();
        for (int type = 1; g != null && g.buildingDonate.ContainsKey(type); type++)
        {
            r.times.Add(g.buildingDonate[type]);
        }
        Reply(conn, 16, 0x5b, r);
    }

    /// <summary>
    /// A member gives bag items to a building of the guild: their donation goes to the building,
    /// which rises a level each time it holds what its level takes, and to the guild.
    /// </summary>
    private void GuildDonate(Connection conn, World.Role me, World.Guild mine, c2g.C_GuildDonate.data a)
    {
        c2g.S_GuildDonate.data r = new c2g.S_GuildDonate.data { ret = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED };
        Dictionary<int, int> bag = Items.Bag(conn.uid);
        bool ok = mine != null && mine.buildings.ContainsKey(a.buildingType) && a.items.Count > 0;
        foreach (core.UniformItem.data item in a.items)
        {
            KeyValuePair<int, int> donate;
            int count;
            ok = ok && item.count > 0 && world.donateItems.TryGetValue(item.itemID, out donate) && bag.TryGetValue(donate.Key, out count) && count >= item.count;
        }
        if (ok)
        {
            foreach (core.UniformItem.data item in a.items)
            {
                KeyValuePair<int, int> donate = world.donateItems[item.itemID];
                bag[donate.Key] -= item.count;
                Reply(conn, 8, 0x21, new c2g.S_DelItem.data { itemId = donate.Key, count = item.count });
                r.donate += donate.Value * item.count;
            }
            mine.donate += r.donate;
            int type = a.buildingType, cost;
            mine.buildingDonate[type] += r.donate;
            while (world.buildingLevelCost.TryGetValue(mine.buildings[type], out cost) && world.buildingLevelCost.ContainsKey(mine.buildings[type] + 1) && mine.buildingDonate[type] >= cost)
            {
                mine.buildingDonate[type] -= cost;
                mine.buildings[type]++;
            }
            r.ret = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
        }
        Reply(conn, 16, 0x5d, r);
        if (ok)
        {
            Reply(conn, 16, 0x5a, BuildingInfo(mine));
            BuildingDonate(conn, mine);
            GuildInfo(conn, mine);
        }
    }

    /// <summary>
    /// Answers a guild request; false when the request is none of the guild's.
    /// </summary>
    private bool Guild(Connection conn, NetworkPacket request)
    {
        if (request.Opcode != 16)
        {
            return request.Opcode == 18 && MineDefence(conn, request) || request.Opcode == 23 && GuildInvite(conn, request);
        }
        World.Role me;
        world.roles.TryGetValue(conn.uid, out me);
        uint myId = me == null ? 0 : me.id;
        World.Guild mine = world.GuildOf(myId);
        switch (request.Subcode)
        {
            case 0x01:
            {
                c2g.S_QueryAllGuildShortInfo.data r = new c2g.S_QueryAllGuildShortInfo.data();
                world.guilds.ForEach(g => r.infos.Add(JoinInfo(g, myId)));
                Reply(conn, 16, 0x01, r);
                return true;
            }
            case 0x02:
            {
                c2g.C_QueryGuildShortInfo.data a = request.GetPacketData<c2g.C_QueryGuildShortInfo.data>();
                c2g.S_QueryGuildShortInfo.data r = new c2g.S_QueryGuildShortInfo.data();
                World.Guild g = world.guilds.Find(x => x.name == a.name);
                r.name = a.name;
                r.success = g != null;
                r.info = g == null ? null : JoinInfo(g, myId);
                Reply(conn, 16, 0x02, r);
                return true;
            }
            case 0x11:
            {
                c2g.C_CreateGuild.data a = request.GetPacketData<c2g.C_CreateGuild.data>();
                c2g.S_CreateGuild.data r = new c2g.S_CreateGuild.data();
                string name = (a.name ?? "").Trim();
                if (me == null || mine != null)
                {
                    r.reason = core.ProtoEnum.GuildCreateResult.Failed_Unknow;
                }
                else if (name.Length == 0)
                {
                    r.reason = core.ProtoEnum.GuildCreateResult.Failed_NameDirty;
                }
                else if (name.Length < 2 || name.Length > 7)
                {
                    // A guild's name holds 2 to 7 characters, as GuildChangeNameWindow asks.
                    r.reason = core.ProtoEnum.GuildCreateResult.Failed_NameLengthError;
                }
                else if (world.guilds.Exists(g => g.name == name))
                {
                    r.reason = core.ProtoEnum.GuildCreateResult.Failed_NameRepeated;
                }
                else
                {
                    World.Guild g = new World.Guild { id = world.guilds.Count == 0 ? 1 : world.guilds[world.guilds.Count - 1].id + 1, name = name, icon = a.icon };
                    g.members[myId] = 1;
                    world.guilds.ForEach(x => x.requests.Remove(myId));
                    world.guilds.Add(g);
                    r.guildID = g.id;
                    r.reason = core.ProtoEnum.GuildCreateResult.Success;
                }
                Log("create guild " + name + ": " + r.reason);
                Reply(conn, 16, 0x11, r);
                return true;
            }
            case 0x12:
            {
                c2g.C_RequestJoinGuild.data a = request.GetPacketData<c2g.C_RequestJoinGuild.data>();
                c2g.S_RequestJoinGuild.data r = new c2g.S_RequestJoinGuild.data();
                World.Guild g = world.guilds.Find(x => x.id == a.guildID);
                r.guildID = a.guildID;
                if (mine != null)
                {
                    r.result = core.ProtoEnum.GuildJoinResult.GuildJoin_AlreadyJoin;
                }
                else if (g == null)
                {
                    r.result = core.ProtoEnum.GuildJoinResult.GuildJoin_GuildNotExists;
                }
                else if (g.members.Count >= MaxMembers(g.level))
                {
                    r.result = core.ProtoEnum.GuildJoinResult.GuildJoin_GuildMemberFull;
                }
                else
                {
                    if (!g.requests.Contains(myId))
                    {
                        g.requests.Add(myId);
                    }
                    r.result = core.ProtoEnum.GuildJoinResult.GuildJoin_Success;
                }
                Reply(conn, 16, 0x12, r);
                return true;
            }
            case 0x13:
                GuildInfo(conn, mine);
                return true;
            case 0x16:
            {
                c2g.S_QueryRequestInfo.data r = new c2g.S_QueryRequestInfo.data();
                if (mine != null)
                {
                    foreach (uint id in mine.requests)
                    {
                        World.Role role = world.RoleById(id);
                        if (role != null)
                        {
                            r.requests.Add(new core.GuildRequestInfo.data { cid = (int)role.id, name = role.name, lv = role.teamLevel });
                        }
                    }
                }
                Reply(conn, 16, 0x16, r);
                return true;
            }
            case 0x18:
                if (mine != null)
                {
                    GuildMembers(conn, mine);
                }
                else
                {
                    Reply(conn, 16, 0x18, new c2g.S_QueryGuildMemberList.data());
                }
                return true;
            case 0x19:
            {
                c2g.S_QueryGuildLogList.data r = new c2g.S_QueryGuildLogList.data();
                r.logs.AddRange(mine == null ? new List<core.GuildLogInfo.data>() : mine.logs);
                Reply(conn, 16, 0x19, r);
                return true;
            }
            case 0x21:
            {
                c2g.C_AcceptRequest.data a = request.GetPacketData<c2g.C_AcceptRequest.data>();
                int job;
                // Only a president or an elder deals with requests.
                if (mine == null || !mine.members.TryGetValue(myId, out job) || job > 2 || !mine.requests.Remove((uint)a.cid))
                {
                    return true;
                }
                if (a.isAccept && world.GuildOf((uint)a.cid) == null && mine.members.Count < MaxMembers(mine.level))
                {
                    mine.members[(uint)a.cid] = 3;
                    world.guilds.ForEach(x => x.requests.Remove((uint)a.cid));
                    GuildLog(conn, mine, core.ProtoEnum.GuildLogType.PermmitJoin, me.name, world.RoleById((uint)a.cid).name);
                }
                Reply(conn, 16, 0x21, new c2g.S_DelJoinRequest.data { cid = a.cid });
                GuildMembers(conn, mine);
                return true;
            }
            case 0x23:
            {
                c2g.S_LeaveGuild.data r = new c2g.S_LeaveGuild.data();
                int job;
                // A president with members left must hand over or dissolve instead.
                r.success = mine != null && mine.members.TryGetValue(myId, out job) && (job != 1 || mine.members.Count == 1);
                if (r.success)
                {
                    mine.members.Remove(myId);
                    if (mine.members.Count == 0)
                    {
                        world.guilds.Remove(mine);
                    }
                }
                Reply(conn, 16, 0x23, r);
                return true;
            }
            case 0x24:
            {
                c2g.S_DissoveGuild.data r = new c2g.S_DissoveGuild.data();
                int job;
                r.success = mine != null && mine.members.TryGetValue(myId, out job) && job == 1;
                if (r.success)
                {
                    world.guilds.Remove(mine);
                }
                Reply(conn, 16, 0x24, r);
                return true;
            }
            case 0x22:
            {
                c2g.C_ChgMemberJob.data a = request.GetPacketData<c2g.C_ChgMemberJob.data>();
                int job;
                // Only the president names elders and members; naming a president hands the guild over.
                bool ok = mine != null && mine.members.TryGetValue(myId, out job) && job == 1
                    && mine.members.ContainsKey((uint)a.cid) && (uint)a.cid != myId && a.destJob >= 1 && a.destJob <= 3;
                if (ok)
                {
                    mine.members[(uint)a.cid] = a.destJob;
                    if (a.destJob == 1)
                    {
                        mine.members[myId] = 3;
                    }
                }
                Reply(conn, 16, 0x22, new c2g.S_ChgMemberJob.data { success = ok, cid = a.cid, destJob = a.destJob });
                if (ok)
                {
                    GuildMembers(conn, mine);
                }
                return true;
            }
            case 0x25:
            {
                c2g.S_GuildLvUp.data r = new c2g.S_GuildLvUp.data();
                int job, cost;
                r.oldLvl = mine == null ? 0 : mine.level;
                if (mine == null || !mine.members.TryGetValue(myId, out job) || job > 2)
                {
                    r.result = core.ProtoEnum.GuildUpgradeResult.GuildUpgrade_Error;
                }
                else if (!world.guildLevelCost.TryGetValue(mine.level + 1, out cost))
                {
                    r.result = core.ProtoEnum.GuildUpgradeResult.GuildUpgrade_Failure_Max;
                }
                else if (mine.donate < cost)
                {
                    r.result = core.ProtoEnum.GuildUpgradeResult.GuildUpgrade_Failure_Donate;
                }
                else
                {
                    mine.donate -= cost;
                    mine.level++;
                    r.result = core.ProtoEnum.GuildUpgradeResult.GuildUpgrade_Success;
                }
                r.newLvl = mine == null ? 0 : mine.level;
                Reply(conn, 16, 0x25, r);
                GuildInfo(conn, mine);
                return true;
            }
            case 0x26:
            case 0x27:
            {
                int job;
                bool ok = mine != null && mine.members.TryGetValue(myId, out job) && job <= 2;
                if (ok && request.Subcode == 0x26)
                {
                    mine.desc = request.GetPacketData<c2g.C_ChgGuildDesc.data>().desc ?? "";
                    GuildLog(conn, mine, core.ProtoEnum.GuildLogType.EditDes, me.name);
                }
                else if (ok)
                {
                    mine.icon = request.GetPacketData<c2g.C_ChgGuildIcon.data>().iconID;
                    GuildLog(conn, mine, core.ProtoEnum.GuildLogType.EditIcon, me.name);
                }
                if (request.Subcode == 0x26)
                {
                    Reply(conn, 16, 0x26, new c2g.S_ChgGuildDesc.data { success = ok });
                }
                else
                {
                    Reply(conn, 16, 0x27, new c2g.S_ChgGuildIcon.data { success = ok });
                }
                GuildInfo(conn, mine);
                return true;
            }
            case 0x28:
            {
                c2g.C_GuildWorship.data a = request.GetPacketData<c2g.C_GuildWorship.data>();
                int[] cost;
                core.ProtoEnum.GuildWorshipResult reason;
                // Once a day, a fellow member, paid as the type costs.
                if (mine == null || (uint)a.cid == myId || !mine.members.ContainsKey((uint)a.cid) || !world.worshipCost.TryGetValue(a.type, out cost))
                {
                    reason = core.ProtoEnum.GuildWorshipResult.Worship_Error;
                }
                else if (world.worshipped.Contains(myId))
                {
                    reason = core.ProtoEnum.GuildWorshipResult.Worship_Failed_Times;
                }
                else if (me.vipLevel < cost[2])
                {
                    reason = core.ProtoEnum.GuildWorshipResult.Worship_Failed_VipLevel;
                }
                else if (me.money < cost[0])
                {
                    reason = core.ProtoEnum.GuildWorshipResult.Worship_Failed_Money;
                }
                else if (me.crystal < cost[1])
                {
                    reason = core.ProtoEnum.GuildWorshipResult.Worship_Failed_Crystal;
                }
                else
                {
                    me.money -= cost[0];
                    me.crystal -= cost[1];
                    world.worshipped.Add(myId);
                    reason = core.ProtoEnum.GuildWorshipResult.Worship_Success;
                    SendMoney(conn, me);
                }
                Reply(conn, 16, 0x28, new c2g.S_GuildWorship.data { reason = reason });
                return true;
            }
            case 0x3b:
            {
                c2g.S_QueryGuildRankList.data r = new c2g.S_QueryGuildRankList.data();
                List<World.Guild> ranked = new List<World.Guild>(world.guilds);
                ranked.Sort((x, y) => x.level != y.level ? y.level - x.level : y.donate - x.donate);
                for (int i = 0; i < ranked.Count; i++)
                {
                    core.GuildJoinInfo.data j = JoinInfo(ranked[i], myId);
                    // GuildRankWindow shows the score as the guild's member count.
                    r.guilds.Add(new core.GuildRankInfo.data { sid = j.sid, lv = j.lv, name = j.name, icon = j.icon, rank = i + 1, masterName = j.masterName, score = ranked[i].members.Count });
                }
                Reply(conn, 16, 0x3b, r);
                return true;
            }
            case 0x40:
            {
                c2g.S_QueryGuildMercenaryList.data r = new c2g.S_QueryGuildMercenaryList.data();
                if (mine != null && cardWorld != null)
                {
                    foreach (KeyValuePair<uint, List<int>> m in mine.mercenaries)
                    {
                        List<core.CardInfo.data> cards = cardWorld.Cards(world.UidOf(m.Key));
                        foreach (int sid in m.Value)
                        {
                            if (m.Key == myId)
                            {
                                r.selfCards.Add(sid);
                            }
                            else if (cards.Exists(c => c.sId == sid))
                            {
                                r.mercenaries.Add(cards.Find(c => c.sId == sid));
                            }
                        }
                    }
                }
                Reply(conn, 16, 0x40, r);
                return true;
            }
            case 0x41:
            {
                int sid = request.GetPacketData<c2g.C_GuildMercenaryGarrison.data>().cardId;
                List<int> placed;
                c2g.S_GuildMercenaryGarrison.data r = new c2g.S_GuildMercenaryGarrison.data { ret = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED };
                // A card of the player's own, placed once.
                if (mine != null && cardWorld != null && cardWorld.Cards(conn.uid).Exists(c => c.sId == sid))
                {
                    if (!mine.mercenaries.TryGetValue(myId, out placed))
                    {
                        mine.mercenaries[myId] = placed = new List<int>();
                    }
                    if (!placed.Contains(sid))
                    {
                        placed.Add(sid);
                        r.ret = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                    }
                }
                Reply(conn, 16, 0x41, r);
                return true;
            }
            case 0x5a:
                Reply(conn, 16, 0x5a, BuildingInfo(mine));
                return true;
            case 0x5b:
                BuildingDonate(conn, mine);
                return true;
            case 0x5d:
                GuildDonate(conn, me, mine, request.GetPacketData<c2g.C_GuildDonate.data>());
                return true;
            case 0x5c:
            {
                int taken;
                world.welfareTaken.TryGetValue(myId, out taken);
                c2g.S_ReceiveGuildWelfare.data r = new c2g.S_ReceiveGuildWelfare.data { ret = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED };
                // Once a day, to a member of a guild.
                if (mine != null && taken < 1)
                {
                    world.welfareTaken[myId] = ++taken;
                    foreach (KeyValuePair<int, int> item in world.guildWelfare)
                    {
                        r.prize.Add(new core.UniformItem.data { itemID = item.Key, count = item.Value });
                        GiveUniforms(conn, item.Key, item.Value);
                    }
                    r.ret = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                    Reply(conn, 2, 0x91, new c2g.S_RefreshDailyValue.data { index = (int)DailyRefresh_ValueType.GuildBuildingWelfare_Times, value = taken });
                }
                Reply(conn, 16, 0x5c, r);
                return true;
            }
            case 0xa0:
            {
                c2g.S_QueryGuildDungeonList.data r = new c2g.S_QueryGuildDungeonList.data();
                foreach (int refId in mine == null ? new List<int>() : world.guildDungeons.ConvertAll(x => x.id))
                {
                    core.GuildDungeonInfo.data d;
                    if (!mine.dungeons.TryGetValue(refId, out d))
                    {
                        mine.dungeons[refId] = d = new core.GuildDungeonInfo.data { refId = refId };
                    }
                    r.dungeons.Add(d);
                }
                Reply(conn, 16, 0xa0, r);
                return true;
            }
            case 0xa8:
            {
                // The members by the damage their fights did the level since the dungeon opened.
                int levelId = request.GetPacketData<c2g.C_QueryDungeonLevelRank.data>().levelId;
                c2g.S_QueryDungeonLevelRank.data r = new c2g.S_QueryDungeonLevelRank.data();
                Dictionary<uint, int> damage;
                if (mine != null && mine.damage.TryGetValue(levelId, out damage))
                {
                    foreach (KeyValuePair<uint, int> e in damage)
                    {
                        World.Role role = world.RoleById(e.Key);
                        if (role != null)
                        {
                            r.ranks.Add(new core.GuildWarPlayerRank.data { cid = (int)role.id, name = role.name, lv = role.teamLevel, score = e.Value, serverID = 1 });
                        }
                    }
                }
                r.ranks.Sort((a, b) => b.score.CompareTo(a.score));
                for (int i = 0; i < r.ranks.Count; i++)
                {
                    r.ranks[i].rank = i + 1;
                }
                Reply(conn, 16, 0xa8, r);
                return true;
            }
            case 0xa6:
                GuildLevel(conn, mine, request.GetPacketData<c2g.C_QueryGuildLevelInfo.data>().levelId);
                return true;
            case 0xb0:
                RestartGuildDungeon(conn, myId, mine, request.GetPacketData<c2g.C_RestartGuildDungeon.data>().dungeonId);
                return true;
            case 0xb1:
            {
                int levelId = request.GetPacketData<c2g.C_EnterGuildLevel.data>().levelId;
                c2g.S_EnterGuildLevel.data r = new c2g.S_EnterGuildLevel.data { levelId = levelId };
                r.result = LevelState(mine, levelId) == GuildLevelState.Free ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
                Reply(conn, 16, 0xb1, r);
                return true;
            }
            case 0xb2:
                // Leaving a level's preparation: nothing is held for the player, nothing answers.
                return true;
            case 0xb3:
            {
                // A fight of a free level of an open dungeon, counted among the dungeon's attempts.
                int levelId = request.GetPacketData<c2g.C_BeginFightGuildLevel.data>().levelId;
                c2g.S_BeginFightGuildLevel.data r = new c2g.S_BeginFightGuildLevel.data { levelId = levelId, result = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED };
                if (LevelState(mine, levelId) == GuildLevelState.Free)
                {
                    core.GuildDungeonInfo.data d = mine.dungeons[DungeonOfLevel(levelId).id];
                    d.attempts++;
                    world.guildLevelFights[myId] = levelId;
                    r.result = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                    Reply(conn, 16, 0xa1, new c2g.S_UpdateGuildDungeon.data { guildDungeon = d });
                }
                Reply(conn, 16, 0xb3, r);
                return true;
            }
            case 0xb4:
            {
                // The fight's end: its level's mobs keep the hp the fight left them; a commit that
                // leaves no mob alive won the level, and all its mobs died.
                int levelId;
                List<core.GuildLevelMob.data> mobs;
                if (mine != null && world.guildLevelFights.TryGetValue(myId, out levelId) && mine.levelMobs.TryGetValue(levelId, out mobs))
                {
                    world.guildLevelFights.Remove(myId);
                    int before = LevelProgress(mobs);
                    List<core.GuildLevelMob.data> alive = request.GetPacketData<c2g.C_CommitGuildLevelFight.data>().mobs;
                    foreach (core.GuildLevelMob.data mob in mobs)
                    {
                        core.GuildLevelMob.data left = alive.Find(m => m.refreshId == mob.refreshId);
                        if (left != null || alive.Count == 0)
                        {
                            int hp = left == null ? 0 : System.Math.Max(0, System.Math.Min(mob.curHp, left.curHp)), done;
                            if (!mine.damage.ContainsKey(levelId))
                            {
                                mine.damage[levelId] = new Dictionary<uint, int>();
                            }
                            mine.damage[levelId].TryGetValue(myId, out done);
                            mine.damage[levelId][myId] = done + mob.curHp - hp;
                            mob.curHp = hp;
                        }
                    }
                    // The dungeon's progress: its levels' mobs bring it to the boss's mark, the boss's the rest.
                    World.GuildDungeon dungeon = DungeonOfLevel(levelId);
                    core.GuildDungeonInfo.data d = mine.dungeons[dungeon.id];
                    d.progress = LevelsProgress(mine, dungeon.levels) * dungeon.bossProgress / 10000
                        + LevelsProgress(mine, new List<int> { dungeon.bossLevel }) * (10000 - dungeon.bossProgress) / 10000;
                    // A fight that leaves the boss's level at 100 % killed the boss, which opens the next dungeon.
                    if (levelId == dungeon.bossLevel && before < 10000 && LevelProgress(mobs) == 10000)
                    {
                        d.killBossTimes++;
                    }
                    Reply(conn, 16, 0xa1, new c2g.S_UpdateGuildDungeon.data { guildDungeon = d });
                    GuildLevel(conn, mine, levelId);
                    // The boss's level opens once the other levels are cleared.
                    GuildLevel(conn, mine, dungeon.bossLevel);
                }
                return true;
            }
        }
        return false;
    }

    private core.StrongHoldInfo.data StrongHoldInfo(World.StrongHold h)
    {
        World.Guild owner = world.guilds.Find(g => g.id == h.guildId);
        core.StrongHoldInfo.data d = new core.StrongHoldInfo.data { id = h.id, guildID = owner == null ? 0 : owner.id, ownerGuildName = owner == null ? "" : owner.name };
        d.state = (int)(owner == null ? StrongHoldState.Empty : StrongHoldState.Taken);
        d.garrisonCount = h.teams.Count;
        d.signGuildList.AddRange(h.signups);
        return d;
    }

    private void GuildWarInfo(Connection conn, World.Guild mine)
    {
        int signed = mine == null ? 0 : world.strongHolds.FindAll(h => h.signups.Contains(mine.id)).Count;
        Reply(conn, 10, 0x10, new c2g.S_GuildWarInfo.data { state = world.guildWarState, stageDueTime = world.guildWarStageDue.ToUnixTimeSeconds(), signupCount = signed });
    }

    // The stronghold's defence teams in their order, its free places after them.
    private void PointTeam(Connection conn, World.StrongHold h, int subcode)
    {
        c2g.S_GuildWar_PointTeam.data r = new c2g.S_GuildWar_PointTeam.data { id = h.id };
        for (int i = 0; i < System.Math.Max(h.defenders, h.teams.Count); i++)
        {
            core.PointTeamInfo.data t = i < h.teams.Count ? h.teams[i] : new core.PointTeamInfo.data();
            t.position = i;
            r.teams.Add(t);
        }
        Reply(conn, 10, subcode, r);
    }

    /// <summary>
    /// A member's guild war team (3/9 of its team type) is set as the card teams are, and defends the
    /// guild's stronghold he looks at in the garrison stage: in his place there, else in a free one.
    /// </summary>
    private void GuildWarTeam(Connection conn, World.Role me, World.Guild mine, c2g.C_SetCardTeam.data a)
    {
        SetCardTeam(conn, a);
        int id;
        World.StrongHold hold = world.guildWarViewing.TryGetValue(me.id, out id) ? world.strongHolds.Find(h => h.id == id) : null;
        List<int> battle = a.battleCards.FindAll(sid => sid != 0);
        if (hold == null || mine == null || hold.guildId != mine.id || world.guildWarState != (int)GuildWarState.Garrison || battle.Count < 4
            || !cardWorld.Team(conn.uid, a.teamType).battleCards.SequenceEqual(a.battleCards))
        {
            return;
        }
        int at = hold.teams.FindIndex(t => t.cid == me.id);
        if (at < 0 && hold.teams.Count >= hold.defenders)
        {
            return;
        }
        List<core.CardInfo.data> cards = cardWorld.Cards(conn.uid);
        core.PointTeamInfo.data team = new core.PointTeamInfo.data { cid = (int)me.id, name = me.name, level = me.teamLevel };
        team.battle.AddRange(battle.ConvertAll(sid => cards.Find(c => c.sId == sid)));
        team.reserve.AddRange(a.reserveCards.FindAll(sid => sid != 0).ConvertAll(sid => cards.Find(c => c.sId == sid)));
        if (at < 0)
        {
            hold.teams.Add(team);
        }
        else
        {
            hold.teams[at] = team;
        }
        PointTeam(conn, hold, 0x25);
        Reply(conn, 10, 0x23, new c2g.S_GuildWar_UpdateStrongHoldInfo.data { holdInfo = StrongHoldInfo(hold) });
    }

    /// <summary>
    /// A guild's invitation in a player's mailbox: a message mail of RefGeneral's
    /// InvitationJoinGuildMailId (1001) whose last argument is the guild's id.
    /// </summary>
    public void InviteMail(World.Guild g, World.Role from, long to)
    {
        core.MailInfo.data m = new core.MailInfo.data
        {
            sId = Social.mails.Count == 0 ? 1 : Social.mails.Max(x => x.data.sId) + 1, mailId = 1001, mailType = "Message", title = "GuildInviteMail",
            messageContent = "GuildInviteMail_Content", senderName = from.name, pickUpTimeLimit = 72, readRemainTime = 24, sendTime = System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
        };
        m.args.AddRange(new[] { from.name, g.name, g.id.ToString() });
        Social.mails.Add(new SocialWorld.Mail { owner = to, data = m });
    }

    /// <summary>
    /// Answers the guild invitation (23/113: a president or elder invites a player of no guild, who
    /// finds it in the mailbox) and its answer from the mail (23/114: agreed, the player joins as a member).
    /// </summary>
    private bool GuildInvite(Connection conn, NetworkPacket request)
    {
        World.Role me;
        if (!world.roles.TryGetValue(conn.uid, out me) || request.Subcode != 113 && request.Subcode != 114)
        {
            return false;
        }
        World.Guild mine = world.GuildOf(me.id);
        if (request.Subcode == 113)
        {
            World.Role target = world.RoleById((uint)request.GetPacketData<c2g.C_GuildInvite.data>().cid);
            int job = 0;
            bool ok = mine != null && mine.members.TryGetValue(me.id, out job) && job != 3 && target != null && world.GuildOf(target.id) == null;
            if (ok)
            {
                InviteMail(mine, me, target.id);
            }
            Reply(conn, 23, 113, new c2g.S_GuildInvite.data { result = ok ? core.ProtoEnum.GuildInviteResult.Success : core.ProtoEnum.GuildInviteResult.Failed });
            return true;
        }
        c2g.C_GuildInviteAgree.data a = request.GetPacketData<c2g.C_GuildInviteAgree.data>();
        SocialWorld.Mail mail = Social.mails.Find(m => m.owner == me.id && m.data.sId == a.mailSId && m.data.mailId == 1001);
        World.Guild g = mail == null ? null : world.guilds.Find(x => x.id.ToString() == mail.data.args[mail.data.args.Count - 1]);
        core.ProtoEnum.GuildJoinResult result = core.ProtoEnum.GuildJoinResult.GuildJoin_Success;
        if (mail == null)
        {
            result = core.ProtoEnum.GuildJoinResult.GuildJoin_Error;
        }
        else if (!a.isAgree)
        {
            result = core.ProtoEnum.GuildJoinResult.GuildJoin_RejectSuccess;
        }
        else if (mine != null)
        {
            result = core.ProtoEnum.GuildJoinResult.GuildJoin_AlreadyJoin;
        }
        else if (g == null)
        {
            result = core.ProtoEnum.GuildJoinResult.GuildJoin_GuildNotExists;
        }
        else if (g.members.Count >= MaxMembers(g.level))
        {
            result = core.ProtoEnum.GuildJoinResult.GuildJoin_GuildMemberFull;
        }
        else
        {
            g.members[me.id] = 3;
            world.guilds.ForEach(x => x.requests.Remove(me.id));
            GuildLog(conn, g, core.ProtoEnum.GuildLogType.Invite, mail.data.senderName, me.name);
        }
        if (result == core.ProtoEnum.GuildJoinResult.GuildJoin_Success || result == core.ProtoEnum.GuildJoinResult.GuildJoin_RejectSuccess)
        {
            mail.data.isAgree = (int)result;
        }
        Reply(conn, 23, 114, new c2g.S_GuildInviteAgree.data { result = result, mailSId = a.mailSId, isAgree = mail == null ? 0 : mail.data.isAgree });
        return true;
    }

    /// <summary>
    /// Answers mine defence (opcode 18): the player's mines and searches, its defence records, the
    /// search for a mine to collect or to plunder, paid in gold, dearer with each search, and a held
    /// mine's income collected; the mine defence event's searches and records (0x36, 0x37, 0x43) are
    /// answered as the guild's (0x16, 0x17, 0x23), with the event's own count, finds and records.
    /// </summary>
    private bool MineDefence(Connection conn, NetworkPacket request)
    {
        World.Role me;
        if (!world.roles.TryGetValue(conn.uid, out me))
        {
            return false;
        }
        bool std = request.Subcode >= 0x30;
        Dictionary<uint, int> made = std ? world.stdSearches : world.tdSearches;
        Dictionary<uint, core.TDMineInfo.data> finds = std ? world.stdFound : world.tdFound, targets = std ? world.stdTargets : world.tdTargets;
        int searches;
        made.TryGetValue(me.id, out searches);
        core.TDMineInfo.data found;
        finds.TryGetValue(me.id, out found);
        int cost = System.Math.Min(world.tdSearchCost[0] + world.tdSearchCost[1] * searches, world.tdSearchCost[2]);
        switch (request.Subcode)
        {
            case 0x10:
                GuildTDInfo(conn, me, searches);
                return true;
            case 0x30:
            {
                // The event's searches made; it holds no mine of the event.
                Reply(conn, 18, 0x30, new c2g.S_STD_Info.data { result = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS, info = new core.TDActivityInfo.data { times = searches } });
                return true;
            }
            case 0x15:
            {
                // A team of the player's own cards garrisons a point (from 1) of a mine that he or a
                // member of his guild holds, one he holds no other point of, free or his own.
                c2g.C_GuildTD_MineGarrsion.data a = request.GetPacketData<c2g.C_GuildTD_MineGarrsion.data>();
                List<core.TDMineInfo.data> held;
                core.TDMineInfo.data mine = world.tdHeld.TryGetValue((uint)a.ownerCid, out held) ? held.Find(m => m.mineID == a.mineId) : null;
                World.Guild guild = world.GuildOf(me.id);
                List<core.CardInfo.data> cards = a.cards.Where(sid => sid > 0).Select(sid => cardWorld.Cards(conn.uid).Find(c => c.sId == sid)).ToList();
                int mineHeld = mine == null ? -1 : mine.teams.FindIndex(t => t.ownerCid == me.id);
                bool ok = mine != null && a.position >= 1 && a.position <= mine.teams.Count && cards.Count > 0 && !cards.Contains(null)
                    && (a.ownerCid == me.id || guild != null && guild.members.ContainsKey((uint)a.ownerCid))
                    && (mine.teams[a.position - 1].ownerCid == 0 ? mineHeld < 0 : mineHeld == a.position - 1);
                if (ok)
                {
                    core.TDDefenceTeam.data team = new core.TDDefenceTeam.data { ownerCid = (int)me.id, playername = me.name, teamLv = me.teamLevel, position = a.position - 1 };
                    team.cards.AddRange(cards);
                    mine.teams[a.position - 1] = team;
                    Reply(conn, 18, 0x1a, new c2g.S_GuildTD_AddOrUpdateMine.data { info = mine });
                }
                Reply(conn, 18, 0x15, new c2g.S_GuildTD_MineGarrsion.data { result = ok ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED });
                return true;
            }
            case 0x16:
            case 0x36:
            {
                // A search for a mine to plunder, paid as the one for a mine to collect, finds another
                // player's mine, its three points defended by its owner's first cards; a reload gives
                // the one found last.
                core.TDMineInfo.data target;
                targets.TryGetValue(me.id, out target);
                bool search = !(std ? request.GetPacketData<c2g.C_STD_SearchAtkMine.data>().reload : request.GetPacketData<c2g.C_GuildTD_SearchAtkMine.data>().reload);
                if (search && (me.money < cost || world.tdOwned.Count == 0))
                {
                    target = null;
                }
                else if (search)
                {
                    me.money -= cost;
                    SendMoney(conn, me);
                    int[] mine = world.tdOwned[searches % world.tdOwned.Count];
                    World.Role owner = world.RoleById((uint)mine[0]);
                    made[me.id] = ++searches;
                    targets[me.id] = target = new core.TDMineInfo.data
                    {
                        refid = mine[1], mineID = searches, status = (int)TDMineStatus.Attackable, income = mine[2], totalIncome = mine[2], ownerCid = mine[0], ownerName = owner.name,
                        dueTime = System.DateTimeOffset.UtcNow.AddHours(1).ToUnixTimeSeconds(),
                    };
                    for (int i = 0; i < 3; i++)
                    {
                        core.TDDefenceTeam.data team = new core.TDDefenceTeam.data { ownerCid = mine[0], playername = owner.name, teamLv = owner.teamLevel, position = i };
                        team.cards.AddRange(cardWorld.Cards(world.UidOf(owner.id)).Take(4));
                        target.teams.Add(team);
                    }
                    Searched(conn, me, std, searches);
                }
                core.ProtoEnum.GeneralErrorResult result = target == null ? core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED : core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                target = target ?? new core.TDMineInfo.data { refid = -1 };
                if (std)
                {
                    Reply(conn, 18, 0x36, new c2g.S_STD_SearchAtkMine.data { result = result, info = target });
                }
                else
                {
                    Reply(conn, 18, 0x16, new c2g.S_GuildTD_SearchAtkMine.data { result = result, info = target });
                }
                return true;
            }
            case 0x17:
            case 0x37:
            {
                core.ProtoEnum.GeneralErrorResult result = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                if (!(std ? request.GetPacketData<c2g.C_STD_SearchOpenMine.data>().reload : request.GetPacketData<c2g.C_GuildTD_SearchOpenMine.data>().reload))
                {
                    if (me.money < cost || world.tdMines.Count == 0)
                    {
                        result = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
                    }
                    else
                    {
                        me.money -= cost;
                        SendMoney(conn, me);
                        int[] mine = world.tdMines[searches % world.tdMines.Count];
                        made[me.id] = ++searches;
                        finds[me.id] = found = new core.TDMineInfo.data { refid = mine[0], mineID = searches, status = (int)TDMineStatus.Collectable, income = mine[1] };
                        Searched(conn, me, std, searches);
                    }
                }
                found = found ?? new core.TDMineInfo.data { refid = -1 };
                if (std)
                {
                    Reply(conn, 18, 0x37, new c2g.S_STD_SearchOpenMine.data { result = result, info = found });
                }
                else
                {
                    Reply(conn, 18, 0x17, new c2g.S_GuildTD_SearchOpenMine.data { result = result, info = found });
                }
                return true;
            }
            case 0x18:
            {
                // A mine the player holds, its time over, pays its income in gold (uniform item 1) and is gone.
                c2g.C_GuildTD_AcceptMinePrize.data a = request.GetPacketData<c2g.C_GuildTD_AcceptMinePrize.data>();
                List<core.TDMineInfo.data> held;
                core.TDMineInfo.data mine = a.ownerCid == me.id && world.tdHeld.TryGetValue(me.id, out held) ? held.Find(m => m.mineID == a.mineId) : null;
                c2g.S_GuildTD_AcceptMinePrize.data r = new c2g.S_GuildTD_AcceptMinePrize.data { result = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED };
                if (mine != null && mine.endTime <= System.DateTimeOffset.UtcNow.ToUnixTimeSeconds())
                {
                    world.tdHeld[me.id].Remove(mine);
                    GiveUniforms(conn, 1, mine.income);
                    r.prize.Add(new core.UniformItem.data { itemID = 1, count = mine.income });
                    r.result = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                    GuildTDInfo(conn, me, searches);
                }
                Log("td mine " + a.mineId + " collected: " + r.result);
                Reply(conn, 18, 0x18, r);
                return true;
            }
            case 0x23:
            case 0x43:
            {
                // The defence fights fought on the player's mines.
                List<core.FightReviewInfo.summary> records;
                (std ? world.stdRecords : world.tdRecords).TryGetValue(me.id, out records);
                records = records ?? new List<core.FightReviewInfo.summary>();
                if (std)
                {
                    c2g.S_STD_QueryDefenceRecordList.data r = new c2g.S_STD_QueryDefenceRecordList.data();
                    r.summaryList.AddRange(records);
                    Reply(conn, 18, 0x43, r);
                }
                else
                {
                    c2g.S_GuildTD_QueryDefenceRecordList.data r = new c2g.S_GuildTD_QueryDefenceRecordList.data();
                    r.summaryList.AddRange(records);
                    Reply(conn, 18, 0x23, r);
                }
                return true;
            }
        }
        return false;
    }

    // The searches made and the mines held (18/0x10), a mine whose time is over done.
    private void GuildTDInfo(Connection conn, World.Role me, int searches)
    {
        core.TDActivityInfo.data info = new core.TDActivityInfo.data { times = searches };
        List<core.TDMineInfo.data> held;
        if (world.tdHeld.TryGetValue(me.id, out held))
        {
            held.FindAll(m => m.status == (int)TDMineStatus.Collecting && m.endTime <= System.DateTimeOffset.UtcNow.ToUnixTimeSeconds()).ForEach(m => m.status = (int)TDMineStatus.Done);
            info.mines.AddRange(held);
        }
        Reply(conn, 18, 0x10, new c2g.S_GuildTDInfo.data { result = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS, info = info });
    }

    // A search made: the guild's searches with the mines held (18/0x10), the event's count (18/0x31).
    private void Searched(Connection conn, World.Role me, bool std, int searches)
    {
        if (std)
        {
            Reply(conn, 18, 0x31, new c2g.S_STD_UpdateFightTimes.data { usedTimes = searches });
        }
        else
        {
            GuildTDInfo(conn, me, searches);
        }
    }

    /// <summary>
    /// Answers the guild war's state, strongholds, sign-up and week rank (opcode 10); false for any
    /// other request.
    /// </summary>
    private bool GuildWar(Connection conn, NetworkPacket request)
    {
        World.Role me;
        world.roles.TryGetValue(conn.uid, out me);
        uint myId = me == null ? 0 : me.id;
        World.Guild mine = world.GuildOf(myId);
        if (request.Opcode == 3 && request.Subcode == 9 && me != null && request.GetPacketData<c2g.C_SetCardTeam.data>().teamType == (int)TeamType.GuildWar)
        {
            GuildWarTeam(conn, me, mine, request.GetPacketData<c2g.C_SetCardTeam.data>());
            return true;
        }
        if (request.Opcode != 10)
        {
            return false;
        }
        switch (request.Subcode)
        {
            case 0x24:
            {
                // A member looks at the defence of his guild's stronghold.
                World.StrongHold hold = world.strongHolds.Find(h => h.id == request.GetPacketData<c2g.C_GuildWar_QueryPointTeam.data>().id);
                if (hold != null && mine != null && hold.guildId == mine.id)
                {
                    world.guildWarViewing[myId] = hold.id;
                    PointTeam(conn, hold, 0x24);
                }
                return true;
            }
            case 0x10:
                GuildWarInfo(conn, mine);
                return true;
            case 0x21:
            {
                c2g.S_GuildWar_StrongHoldList.data r = new c2g.S_GuildWar_StrongHoldList.data();
                world.strongHolds.ForEach(h => r.holdList.Add(StrongHoldInfo(h)));
                Reply(conn, 10, 0x21, r);
                return true;
            }
            case 0x36:
            {
                int id = request.GetPacketData<c2g.C_GuildWar_SignupInfo.data>().id;
                World.StrongHold hold = world.strongHolds.Find(h => h.id == id);
                c2g.S_GuildWar_SignupInfo.data r = new c2g.S_GuildWar_SignupInfo.data { id = id, ret = hold == null ? core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED : core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS };
                foreach (int guildId in hold == null ? new List<int>() : hold.signups)
                {
                    World.Guild g = world.guilds.Find(x => x.id == guildId);
                    if (g != null)
                    {
                        r.guilds.Add(new core.GuildRankInfo.data { sid = g.id, name = g.name, lv = g.level, icon = g.icon });
                    }
                }
                Reply(conn, 10, 0x36, r);
                return true;
            }
            case 0x37:
            {
                // A president signs the guild up for another guild's stronghold in the garrison
                // stage, once, paying its cost from the guild's donation.
                int id = request.GetPacketData<c2g.C_GuildWar_Signup.data>().id, job;
                World.StrongHold hold = world.strongHolds.Find(h => h.id == id);
                bool ok = hold != null && mine != null && world.guildWarState == (int)GuildWarState.Garrison && mine.members.TryGetValue(myId, out job) && job == 1
                    && hold.guildId != mine.id && !hold.signups.Contains(mine.id) && mine.donate >= hold.signupCost;
                if (ok)
                {
                    mine.donate -= hold.signupCost;
                    hold.signups.Add(mine.id);
                    Reply(conn, 10, 0x23, new c2g.S_GuildWar_UpdateStrongHoldInfo.data { holdInfo = StrongHoldInfo(hold) });
                    GuildWarInfo(conn, mine);
                    GuildInfo(conn, mine);
                }
                Reply(conn, 10, 0x37, new c2g.S_GuildWar_Signup.data { id = id, ret = ok ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED });
                return true;
            }
            case 0x28:
            case 0x2a:
            {
                // In the plunder stage a guild fights a free stronghold it signed up for (or one no
                // guild signed up for), or another guild's that it signed up for: its first defence team.
                int id = request.Subcode == 0x28 ? request.GetPacketData<c2g.C_GuildWar_EnterPlunderPrepare.data>().id : request.GetPacketData<c2g.C_GuildWar_BeginPlunderFight.data>().id;
                World.StrongHold hold = world.strongHolds.Find(h => h.id == id);
                bool ok = hold != null && mine != null && world.guildWarState == (int)GuildWarState.Plunder && hold.guildId != mine.id
                    && (hold.signups.Contains(mine.id) || hold.guildId == 0 && hold.signups.Count == 0);
                core.ProtoEnum.GeneralErrorResult ret = ok ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
                if (request.Subcode == 0x2a)
                {
                    if (ok)
                    {
                        world.guildWarFights[myId] = id;
                    }
                    Reply(conn, 10, 0x2a, new c2g.S_GuildWar_BeginPlunderFight.data { ret = ret, id = id });
                    return true;
                }
                c2g.S_GuildWar_EnterPlunderPrepare.data r = new c2g.S_GuildWar_EnterPlunderPrepare.data { ret = ret, id = id, defender = ok && hold.teams.Count > 0 ? hold.teams[0] : null };
                foreach (int guildId in ok ? hold.signups : new List<int>())
                {
                    World.Guild g = world.guilds.Find(x => x.id == guildId);
                    r.guilds.Add(new core.GuildRankInfo.data { sid = g.id, name = g.name, lv = g.level, icon = g.icon, rank = r.guilds.Count + 1 });
                }
                Reply(conn, 10, 0x28, r);
                return true;
            }
            case 0x29:
                // Leaving the preparation holds nothing back.
                return true;
            case 0x38:
            {
                // The log of a stronghold of the member's guild: the fights fought on it.
                World.StrongHold hold = world.strongHolds.Find(h => h.id == request.GetPacketData<c2g.C_GuildWar_QueryFightRecord.data>().id);
                bool ok = hold != null && mine != null && hold.guildId == mine.id;
                c2g.S_GuildWar_QueryFightRecord.data r = new c2g.S_GuildWar_QueryFightRecord.data { ret = ok ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED };
                if (ok)
                {
                    r.summaryList.AddRange(hold.records);
                }
                Reply(conn, 10, 0x38, r);
                return true;
            }
            case 0x41:
                Reply(conn, 10, 0x41, new c2g.S_GuildWar_WeekRank.data());
                return true;
            case 0x33:
            {
                // The guilds by their members' war scores, those of no score left out.
                c2g.S_GuildWar_GuildRankList.data r = new c2g.S_GuildWar_GuildRankList.data();
                foreach (World.Guild g in world.guilds)
                {
                    int score = 0, s;
                    foreach (uint id in g.members.Keys)
                    {
                        score += world.guildWarScores.TryGetValue(id, out s) ? s : 0;
                    }
                    if (score > 0)
                    {
                        r.guilds.Add(new core.GuildRankInfo.data { sid = g.id, name = g.name, lv = g.level, icon = g.icon, score = score, serverID = 1 });
                    }
                }
                r.guilds.Sort((a, b) => b.score.CompareTo(a.score));
                for (int i = 0; i < r.guilds.Count; i++)
                {
                    r.guilds[i].rank = i + 1;
                    r.selfRank = mine != null && r.guilds[i].sid == mine.id ? i + 1 : r.selfRank;
                }
                Reply(conn, 10, 0x33, r);
                return true;
            }
            case 0x34:
            {
                c2g.S_GuildWar_PlayerRankList.data r = new c2g.S_GuildWar_PlayerRankList.data();
                foreach (KeyValuePair<uint, int> e in world.guildWarScores)
                {
                    World.Role role = world.RoleById(e.Key);
                    World.Guild g = world.GuildOf(e.Key);
                    if (role != null)
                    {
                        r.players.Add(new core.GuildWarPlayerRank.data { cid = (int)role.id, name = role.name, lv = role.teamLevel, guildName = g == null ? "" : g.name, score = e.Value, serverID = 1 });
                    }
                }
                r.players.Sort((a, b) => b.score.CompareTo(a.score));
                for (int i = 0; i < r.players.Count; i++)
                {
                    r.players[i].rank = i + 1;
                    r.selfRank = r.players[i].cid == myId ? i + 1 : r.selfRank;
                }
                Reply(conn, 10, 0x34, r);
                return true;
            }
            case 0x35:
            {
                // The war's lines of the player's guild.
                c2g.S_GuildWar_Logs.data r = new c2g.S_GuildWar_Logs.data();
                List<core.GuildWarLogInfo.data> logs;
                if (mine != null && world.guildWarLogs.TryGetValue(mine.id, out logs))
                {
                    r.logs.AddRange(logs);
                }
                Reply(conn, 10, 0x35, r);
                return true;
            }
        }
        return false;
    }
}
