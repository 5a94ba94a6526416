// Part of the server stand-in: the guilds of its world (world.txt "guild" and "guildmember"
// lines) and the guild requests of opcode 16: list, search, create, join, info, members,
// requests, leave and dissolve. Changes stay in memory only.
using System.Collections.Generic;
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
    }

    public List<Guild> guilds = new List<Guild>();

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
        }
    }

    public Guild GuildOf(uint roleId)
    {
        return guilds.Find(g => g.members.ContainsKey(roleId));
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

    /// <summary>
    /// Answers a guild request; false when the request is none of the guild's.
    /// </summary>
    private bool Guild(Connection conn, NetworkPacket request)
    {
        if (request.Opcode != 16)
        {
            return false;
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
                Reply(conn, 16, 0x19, new c2g.S_QueryGuildLogList.data());
                return true;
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
        }
        return false;
    }
}
