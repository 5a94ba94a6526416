// Part of the server stand-in: the player's levels (stars, fights today, resets bought) as his
// fights leave them, and the level requests of opcode 5 beside entering and committing a fight:
// sweeping a level won with three stars, buying sweeps and buying back an elite level's fights,
// by the rules of world.txt's "levelrule", "levelprice" and "elite" lines; the endless tower ("endless",
// "endlessrule" lines): its floors, daily resets and timed sweep. Changes stay in memory only.
using System;
using System.Collections.Generic;
using CrystalNetClient;

public partial class World
{
    public class LevelRecord
    {
        public int stars, attempts, resets;
    }

    public class SweepDay
    {
        public int made, bought;
    }

    // By uid, then level ID.
    public Dictionary<int, Dictionary<int, LevelRecord>> levelRecords = new Dictionary<int, Dictionary<int, LevelRecord>>();
    public Dictionary<int, SweepDay> sweeps = new Dictionary<int, SweepDay>();
    // The levels of the elite map.
    public HashSet<int> eliteLevels = new HashSet<int>();
    // By VIP level: the free sweeps a day (-1 without limit), an elite level's fights a day and its resets a day.
    public Dictionary<int, int[]> levelRules = new Dictionary<int, int[]>();
    // By the times bought before: the crystals of a sweep, of an elite level's reset.
    public Dictionary<int, int[]> levelPrices = new Dictionary<int, int[]>();

    public class EndlessRecord
    {
        public int best, current, resetsUsed;
        public bool dead, sweeping, rewardWaiting;
        public int sweepBegin, sweepEnd;
        public DateTime sweepStart;
    }

    // The endless tower by uid; a sweep's seconds a floor and the gold a floor swept gives.
    public Dictionary<int, EndlessRecord> endless = new Dictionary<int, EndlessRecord>();
    public int endlessFloorSeconds = 60, endlessFloorGold = 100;
    // The floors that can be fought (endlessfloor lines).
    public HashSet<int> endlessFloors = new HashSet<int>();

    public EndlessRecord EndlessOf(int uid)
    {
        if (!endless.ContainsKey(uid))
        {
            endless[uid] = new EndlessRecord();
        }
        return endless[uid];
    }

    // levelrule|VIP level|free sweeps|elite fights|elite resets|tower resets ; levelprice|times|sweep|reset ; elite|levelId ;
    // endless|uid|best floor|current floor ; endlessfloor|floor ; endlessrule|seconds a floor's sweep|gold a floor swept or won
    private void LoadPve(string[] f)
    {
        switch (f[0])
        {
            case "levelrule":
                levelRules[int.Parse(f[1])] = new int[] { int.Parse(f[2]), int.Parse(f[3]), int.Parse(f[4]), int.Parse(f[5]) };
                break;
            case "levelprice":
                levelPrices[int.Parse(f[1])] = new int[] { int.Parse(f[2]), int.Parse(f[3]) };
                break;
            case "elite":
                eliteLevels.Add(int.Parse(f[1]));
                break;
            case "endless":
                EndlessOf(int.Parse(f[1])).best = int.Parse(f[2]);
                EndlessOf(int.Parse(f[1])).current = int.Parse(f[3]);
                break;
            case "endlessfloor":
                endlessFloors.Add(int.Parse(f[1]));
                break;
            case "endlessrule":
                endlessFloorSeconds = int.Parse(f[1]);
                endlessFloorGold = int.Parse(f[2]);
                break;
        }
    }

    public LevelRecord RecordOf(int uid, int levelId)
    {
        if (!levelRecords.ContainsKey(uid))
        {
            levelRecords[uid] = new Dictionary<int, LevelRecord>();
        }
        if (!levelRecords[uid].ContainsKey(levelId))
        {
            levelRecords[uid][levelId] = new LevelRecord();
        }
        return levelRecords[uid][levelId];
    }

    public SweepDay SweepsOf(int uid)
    {
        if (!sweeps.ContainsKey(uid))
        {
            sweeps[uid] = new SweepDay();
        }
        return sweeps[uid];
    }

    public int[] LevelRule(Role role)
    {
        int[] rule;
        return levelRules.TryGetValue(role.vipLevel, out rule) ? rule : new int[] { 0, 0, 0, 0 };
    }

    // The first price tier of the sweeps not free: those made past the free and the bought ones.
    public int SweepTier(int uid, Role role)
    {
        SweepDay day = SweepsOf(uid);
        return Math.Max(0, day.made - LevelRule(role)[0] - day.bought);
    }

    // The crystals of count sweeps from a price tier on.
    public int SweepPrice(int tier, int count)
    {
        int price = 0;
        for (int i = tier; i < tier + count; i++)
        {
            price += levelPrices[i][0];
        }
        return price;
    }
}

public partial class StandInServer
{
    // A won fight keeps the level's best stars and counts a fight of today.
    private int RecordWin(int uid, int levelId, int star)
    {
        World.LevelRecord record = world.RecordOf(uid, levelId);
        record.stars = Math.Max(record.stars, star);
        return ++record.attempts;
    }

    // A level's fights a day: the VIP's for an elite level, none (0) for the others.
    private int FightsADay(World.Role role, int levelId)
    {
        return world.eliteLevels.Contains(levelId) ? world.LevelRule(role)[1] : 0;
    }

    // A sweep past its time, or ended at once, has climbed its floors and given their gold.
    private void EndSweep(Connection conn, World.Role role, World.EndlessRecord e)
    {
        role.money += (e.sweepEnd - e.sweepBegin) * world.endlessFloorGold;
        SendMoney(conn, role);
        e.current = e.sweepEnd;
        e.sweeping = false;
        e.rewardWaiting = true;
    }

    private int SweepSecondsLeft(World.EndlessRecord e)
    {
        return Math.Max(0, (e.sweepEnd - e.sweepBegin) * world.endlessFloorSeconds - (int)(DateTime.Now - e.sweepStart).TotalSeconds);
    }

    // The tower as the client shows it; a sweep's prize waits in it once.
    private void ReplyEndlessInfo(Connection conn, World.Role role, World.EndlessRecord e)
    {
        if (e.sweeping && SweepSecondsLeft(e) == 0)
        {
            EndSweep(conn, role, e);
        }
        c2g.S_QueryEndlessInfo.data r = new c2g.S_QueryEndlessInfo.data();
        r.info = new core.EndlessLevelInfo.data();
        r.info.level = e.best;
        r.info.currentLevel = e.current;
        r.info.resetCount = Math.Max(0, world.LevelRule(role)[3] - e.resetsUsed);
        r.info.isDead = e.dead ? 1 : 0;
        r.info.sweepStatus = e.sweeping;
        r.info.sweepRemainTime = e.sweeping ? SweepSecondsLeft(e) : 0;
        r.info.beginSweepLevel = e.sweepBegin;
        r.info.endSweepLevel = e.sweepEnd;
        r.info.currentSweepLevel = e.sweeping ? e.sweepBegin + (int)(DateTime.Now - e.sweepStart).TotalSeconds / world.endlessFloorSeconds : e.current;
        r.info.waitSweepReward = e.rewardWaiting;
        e.rewardWaiting = false;
        Reply(conn, 5, 0x40, r);
    }

    private bool Pve(Connection conn, NetworkPacket request)
    {
        World.Role role = RoleOf(conn);
        if (role == null || request.Opcode != 5)
        {
            return false;
        }
        World.EndlessRecord tower = world.EndlessOf(conn.uid);
        switch (request.Subcode)
        {
            case 0x40:
                ReplyEndlessInfo(conn, role, tower);
                return true;
            case 0x41:
            {
                // The floor after the current one, while the tower is not lost, swept or climbed.
                c2g.S_EnterEndless.data r = new c2g.S_EnterEndless.data();
                r.res = tower.dead || tower.sweeping || !world.endlessFloors.Contains(tower.current + 1)
                    ? core.ProtoEnum.EndlessResult.EndlessLEVEL_FAILED : core.ProtoEnum.EndlessResult.EndlessLEVEL_SUCCESS;
                r.level = tower.current + 1;
                Reply(conn, 5, 0x41, r);
                return true;
            }
            case 0x42:
            {
                // A won floor is climbed and gives its gold; a lost one ends the climb until a reset.
                c2g.C_CommitEndlessFight.data a = request.GetPacketData<c2g.C_CommitEndlessFight.data>();
                c2g.S_CommitEndlessFight.data r = new c2g.S_CommitEndlessFight.data();
                r.success = !tower.dead && !tower.sweeping;
                r.useTime = a.time;
                if (r.success && a.result == 0)
                {
                    tower.current++;
                    tower.best = Math.Max(tower.best, tower.current);
                    role.money += world.endlessFloorGold;
                    SendMoney(conn, role);
                    r.prizeList.Add(new core.FightPrize.data { prizeType = (int)PrizeType.Gold, amount = world.endlessFloorGold });
                }
                else
                {
                    tower.dead = true;
                }
                Reply(conn, 5, 0x42, r);
                return true;
            }
            case 0x43:
            {
                // A reset starts the tower again from its first floor, once for each reset of the day.
                c2g.S_ResetEndlessLevel.data r = new c2g.S_ResetEndlessLevel.data();
                r.success = !tower.sweeping && tower.resetsUsed < world.LevelRule(role)[3];
                if (r.success)
                {
                    tower.resetsUsed++;
                    tower.current = 0;
                    tower.dead = false;
                }
                Reply(conn, 5, 0x43, r);
                return true;
            }
            case 0x47:
            {
                // A sweep climbs to the last floor of the groups below the best floor's, a floor a while.
                c2g.S_SweepEndless.data r = new c2g.S_SweepEndless.data();
                r.success = !tower.sweeping && !tower.dead && tower.current < tower.best / 5 * 5;
                if (r.success)
                {
                    tower.sweeping = true;
                    tower.sweepBegin = tower.current;
                    tower.sweepEnd = tower.best / 5 * 5;
                    tower.sweepStart = DateTime.Now;
                    r.useTime = SweepSecondsLeft(tower);
                }
                Reply(conn, 5, 0x47, r);
                return true;
            }
            case 0x48:
            {
                // Ended at once for a crystal a minute begun of the time left.
                c2g.S_FinishSweepEndless.data r = new c2g.S_FinishSweepEndless.data();
                r.success = tower.sweeping && Spend(conn, role, PrizeType.Crystal, (SweepSecondsLeft(tower) + 59) / 60);
                if (r.success)
                {
                    EndSweep(conn, role, tower);
                }
                Reply(conn, 5, 0x48, r);
                return true;
            }
            case 0x12:
            {
                c2g.C_CleanSweeping.data a = request.GetPacketData<c2g.C_CleanSweeping.data>();
                c2g.S_CleanSweeping.data r = new c2g.S_CleanSweeping.data();
                World.Level level;
                World.LevelRecord record = world.RecordOf(conn.uid, a.levelID);
                int limit = FightsADay(role, a.levelID);
                World.SweepDay day = world.SweepsOf(conn.uid);
                int tier = world.SweepTier(conn.uid, role);
                int price = world.LevelRule(role)[0] < 0 ? 0 : world.SweepPrice(tier, day.made + a.times - world.LevelRule(role)[0] - day.bought - tier);
                r.sucess = world.levels.TryGetValue(a.levelID, out level) && record.stars == 3 && a.times > 0
                    && role.activity >= level.energy * a.times && (limit == 0 || record.attempts + a.times <= limit)
                    && (price == 0 || Spend(conn, role, PrizeType.Crystal, price));
                if (r.sucess)
                {
                    day.made += a.times;
                    record.attempts += a.times;
                    role.activity -= level.energy * a.times;
                    role.money += level.gold * a.times;
                    role.exp += level.exp * a.times;
                    for (int i = 0; i < a.times; i++)
                    {
                        core.CleanSweepingPrize.data prize = new core.CleanSweepingPrize.data();
                        prize.sweepingIndex = (uint)i + 1;
                        prize.prizeList.Add(new core.FightPrize.data { prizeType = (int)PrizeType.Gold, amount = level.gold });
                        r.sweepPrizeList.Add(prize);
                    }
                    SendMoney(conn, role);
                    r.levelID = a.levelID;
                    r.addExp = level.exp * a.times;
                    r.attempts = record.attempts;
                }
                r.activity = role.activity;
                Reply(conn, 5, 0x12, r);
                return true;
            }
            case 0x15:
            {
                c2g.C_BuySweepTimes.data a = request.GetPacketData<c2g.C_BuySweepTimes.data>();
                World.SweepDay day = world.SweepsOf(conn.uid);
                int price = world.SweepPrice(world.SweepTier(conn.uid, role), a.times);
                c2g.S_BuySweepTimes.data r = new c2g.S_BuySweepTimes.data();
                r.res = core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH_CRYSTAL;
                if (a.times > 0 && Spend(conn, role, PrizeType.Crystal, price))
                {
                    day.bought += a.times;
                    r.res = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                }
                Reply(conn, 5, 0x15, r);
                return true;
            }
            case 0x16:
            {
                c2g.C_ResetLevelChallengeCount.data a = request.GetPacketData<c2g.C_ResetLevelChallengeCount.data>();
                World.LevelRecord record = world.RecordOf(conn.uid, a.levelID);
                c2g.S_ResetLevelChallengeCount.data r = new c2g.S_ResetLevelChallengeCount.data();
                r.levelID = a.levelID;
                r.success = world.eliteLevels.Contains(a.levelID) && record.resets < world.LevelRule(role)[2]
                    && Spend(conn, role, PrizeType.Crystal, world.levelPrices[record.resets][1]);
                if (r.success)
                {
                    record.attempts = 0;
                    record.resets++;
                }
                Reply(conn, 5, 0x16, r);
                return true;
            }
        }
        return false;
    }
}
