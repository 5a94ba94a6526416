// Part of the server stand-in: entering the fights that are not a level of the map and committing
// those that have their own commit. A trial (world.txt "trial" lines: its level and fights a day)
// is committed with its score, which becomes its prize, and its state follows; a boss that appeared to a player
// ("bosslevel" lines) is fought with the HP it has left and keeps what the fight's commit leaves
// it; the mine a player's search found (Guild.cs) is defended in a fight begun for it and, won,
// becomes one the player holds; a guild war fight begun for a stronghold (Guild.cs) is committed, and a
// free one won becomes the fighter's guild's. Changes stay in memory only.
using System;
using System.Collections.Generic;
using CrystalNetClient;

public partial class World
{
    public class Trial
    {
        public int levelId, fightsADay;
    }

    public class BossLevel
    {
        public int levelId, hp, grade;
    }

    // By trial type; the fights made today by uid and type; the trial entered last by uid (its type and difficulty).
    public Dictionary<int, Trial> trials = new Dictionary<int, Trial>();
    public Dictionary<int, Dictionary<int, int>> trialFights = new Dictionary<int, Dictionary<int, int>>();
    public Dictionary<int, int[]> trialEntered = new Dictionary<int, int[]>();
    // The bosses that appeared to each uid, by sId; the boss entered last by uid.
    public Dictionary<int, Dictionary<int, BossLevel>> bossLevels = new Dictionary<int, Dictionary<int, BossLevel>>();
    public Dictionary<int, int> bossEntered = new Dictionary<int, int>();
    // The stronghold each role began a guild war fight for (Guild.cs, 10/0x2a).
    public Dictionary<uint, int> guildWarFights = new Dictionary<uint, int>();

    public int TrialFights(int uid, int type)
    {
        if (!trialFights.ContainsKey(uid))
        {
            trialFights[uid] = new Dictionary<int, int>();
        }
        int fights;
        return trialFights[uid].TryGetValue(type, out fights) ? fights : 0;
    }

    // trial|type|levelId|fights a day ; bosslevel|uid|sId|levelId|hp|grade
    private void LoadFight(string[] f)
    {
        switch (f[0])
        {
            case "trial":
                trials[int.Parse(f[1])] = new Trial { levelId = int.Parse(f[2]), fightsADay = int.Parse(f[3]) };
                break;
            case "bosslevel":
                if (!bossLevels.ContainsKey(int.Parse(f[1])))
                {
                    bossLevels[int.Parse(f[1])] = new Dictionary<int, BossLevel>();
                }
                bossLevels[int.Parse(f[1])][int.Parse(f[2])] = new BossLevel { levelId = int.Parse(f[3]), hp = int.Parse(f[4]), grade = int.Parse(f[5]) };
                break;
        }
    }
}

public partial class StandInServer
{
    // The level can be fought: it is known and the player has its energy.
    private bool CanFight(World.Role role, int levelId)
    {
        World.Level level;
        return world.levels.TryGetValue(levelId, out level) && role.activity >= level.energy;
    }

    // The player's energy as it is now (2/6), where a reply does not carry it.
    private void SendActivity(Connection conn, World.Role role)
    {
        Reply(conn, 2, 6, new c2g.S_PlayerActivityChange.data { activity = role.activity });
    }

    // A boss fought keeps the HP the commit leaves it; a boss killed is gone.
    private void BossFought(Connection conn, c2g.C_CommitFight.data commit)
    {
        int sId;
        if (!world.bossEntered.TryGetValue(conn.uid, out sId))
        {
            return;
        }
        world.bossEntered.Remove(conn.uid);
        world.bossLevels[conn.uid][sId].hp = commit.bossHp;
        if (commit.result == (int)core.ProtoEnum.FightResult.FightResult_Win)
        {
            world.bossLevels[conn.uid].Remove(sId);
        }
    }

    private bool Fight(Connection conn, NetworkPacket request)
    {
        World.Role role = RoleOf(conn);
        if (role != null && request.Opcode == 0x12 && (request.Subcode == 0x26 || request.Subcode == 0x27))
        {
            // The mine found by the player's last search is defended in a fight begun for it; won,
            // it is the player's: it collects its income for its time (world.txt tdmine), its three
            // points free to garrison, and pays it when collected (Guild.cs, 18/0x18).
            core.TDMineInfo.data found;
            world.tdFound.TryGetValue(role.id, out found);
            int mineId = request.Subcode == 0x27 ? request.GetPacketData<c2g.C_GuildTD_BeginObtainMine.data>().mineId : request.GetPacketData<c2g.C_GuildTD_ObtainMine.data>().mineId;
            core.ProtoEnum.GeneralErrorResult result = found != null && found.mineID == mineId ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
            Log("td mine " + mineId + (request.Subcode == 0x27 ? " begun: " : " obtained: ") + result);
            if (request.Subcode == 0x27)
            {
                Reply(conn, 0x12, 0x27, new c2g.S_GuildTD_BeginObtainMine.data { result = result });
                return true;
            }
            c2g.S_GuildTD_ObtainMine.data r = new c2g.S_GuildTD_ObtainMine.data { result = result, mineId = mineId };
            if (result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
            {
                world.tdFound.Remove(role.id);
                found.status = (int)TDMineStatus.Collecting;
                found.ownerCid = (int)role.id;
                found.ownerName = role.name;
                found.endTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + world.tdMines.Find(m => m[0] == found.refid)[2];
                for (int i = 0; i < 3; i++)
                {
                    found.teams.Add(new core.TDDefenceTeam.data { position = i });
                }
                if (!world.tdHeld.ContainsKey(role.id))
                {
                    world.tdHeld[role.id] = new List<core.TDMineInfo.data>();
                }
                world.tdHeld[role.id].Add(found);
                Reply(conn, 0x12, 0x1a, new c2g.S_GuildTD_AddOrUpdateMine.data { info = found });
            }
            Reply(conn, 0x12, 0x26, r);
            return true;
        }
        if (role != null && request.Opcode == 10 && request.Subcode == 0x2b)
        {
            // A guild war fight committed: a stronghold with no defence team, fought and won,
            // becomes the fighter's guild's.
            int id;
            World.StrongHold hold = world.guildWarFights.TryGetValue(role.id, out id) ? world.strongHolds.Find(h => h.id == id) : null;
            World.Guild mine = world.GuildOf(role.id);
            world.guildWarFights.Remove(role.id);
            bool ok = hold != null && mine != null;
            if (ok && hold.teams.Count == 0 && request.GetPacketData<c2g.C_GuildWar_CommitFight.data>().result == core.ProtoEnum.FightResult.FightResult_Win)
            {
                hold.guildId = mine.id;
                Reply(conn, 10, 0x23, new c2g.S_GuildWar_UpdateStrongHoldInfo.data { holdInfo = StrongHoldInfo(hold) });
            }
            Reply(conn, 10, 0x2b, new c2g.S_GuildWar_CommitFight.data { ret = ok ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED });
            return true;
        }
        if (role == null || request.Opcode != 5)
        {
            return false;
        }
        switch (request.Subcode)
        {
            case 80:
            {
                c2g.C_EnterTrialLevel.data a = request.GetPacketData<c2g.C_EnterTrialLevel.data>();
                c2g.S_EnterTrialLevel.data r = new c2g.S_EnterTrialLevel.data();
                World.Trial trial;
                r.res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_SCENELEVEL_DATA;
                if (world.trials.TryGetValue(a.type, out trial))
                {
                    r.res = world.TrialFights(conn.uid, a.type) >= trial.fightsADay ? core.ProtoEnum.GeneralErrorResult.LEVEL_REACH_REPEAT_LIMIT
                        : !CanFight(role, trial.levelId) ? core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED
                        : core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                }
                if (r.res == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
                {
                    world.trialEntered[conn.uid] = new int[] { a.type, a.difficulty };
                }
                r.trialTypeId = a.type;
                r.difficulty = a.difficulty;
                Reply(conn, 5, 80, r);
                return true;
            }
            case 81:
            {
                // The trial entered last is fought: its energy and a fight of today spent, its score
                // the prize (the nightmare's gold, the hide-and-seek's team experience).
                c2g.C_CommitTrialFight.data a = request.GetPacketData<c2g.C_CommitTrialFight.data>();
                c2g.S_CommitTrialFight.data r = new c2g.S_CommitTrialFight.data();
                int[] entered;
                r.sucess = world.trialEntered.TryGetValue(conn.uid, out entered);
                int type = r.sucess ? entered[0] : 0;
                if (r.sucess)
                {
                    world.trialEntered.Remove(conn.uid);
                    World.Trial trial = world.trials[type];
                    role.activity -= world.levels[trial.levelId].energy;
                    r.attempts = world.trialFights[conn.uid][type] = world.TrialFights(conn.uid, type) + 1;
                    r.trialTypeId = type;
                    r.useTime = a.time;
                    r.score = r.totalReward = Math.Max(0, a.score);
                    world.TrialScoreOf(conn.uid, type).score += r.score;
                    PrizeType prize = type == (int)TrialLevelType.Nightmare ? PrizeType.Gold : PrizeType.TeamExp;
                    if (prize == PrizeType.Gold)
                    {
                        role.money += r.score;
                    }
                    SendMoney(conn, role);
                    r.prizeList.Add(new core.FightPrize.data { prizeType = (int)prize, amount = r.score });
                }
                r.activity = role.activity;
                Reply(conn, 5, 81, r);
                if (r.sucess)
                {
                    // Then the trial's state: the score prizes its score reached can be taken.
                    Reply(conn, 5, 0x52, TrialState(conn.uid, type, entered[1]));
                }
                // The team experience after the reply that gives it, so that a level reached comes last.
                if (r.sucess && type != (int)TrialLevelType.Nightmare)
                {
                    GiveTeamExp(conn, r.score);
                }
                return true;
            }
            case 32:
            {
                c2g.C_EnterBossLevel.data a = request.GetPacketData<c2g.C_EnterBossLevel.data>();
                c2g.S_EnterBossLevel.data r = new c2g.S_EnterBossLevel.data();
                World.BossLevel boss = null;
                r.res = world.bossLevels.ContainsKey(conn.uid) && world.bossLevels[conn.uid].TryGetValue(a.sId, out boss)
                    ? (CanFight(role, boss.levelId) ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED)
                    : core.ProtoEnum.GeneralErrorResult.NOT_FOUND_BOSSLEVEL_SID;
                if (r.res == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
                {
                    // Committed as a level: the boss's level is the one fought.
                    conn.levelId = boss.levelId;
                    world.bossEntered[conn.uid] = a.sId;
                    r.sId = a.sId;
                    r.bossHp = boss.hp;
                    r.bossGrade = boss.grade;
                }
                Reply(conn, 5, 32, r);
                return true;
            }
        }
        return false;
    }
}
