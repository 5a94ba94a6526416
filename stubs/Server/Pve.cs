// Part of the server stand-in: the player's levels (stars, fights today, resets bought) as his
// fights leave them, and the level requests of opcode 5 beside entering and committing a fight:
// sweeping a level won with three stars, buying sweeps and buying back an elite level's fights,
// by the rules of world.txt's "levelrule", "levelprice" and "elite" lines; the endless tower ("endless",
// "endlessrule" lines): its floors, daily resets and timed sweep; the element levels ("elementgroup", "elementlevel"
// lines): the group of the week and the day's element fights, a level's rewards by band of ranks ("elementrank" lines); a trial's score made and its score prizes fetched
// ("trialprize" lines; its fights are Fight.cs's); the world boss (opcode 7, the "worldboss" line): its HP, whether its
// fight is open, each player's fights, damage and inspirings; the bosses that appeared to a player (Fight.cs's bosslevel
// lines) listed with their RefBossLevel rows ("bossrow" lines); the maze (opcode 33, "mazepalace" and "maze" lines):
// a player's palace, its five floors searched in turn, and the next palace once its boss is beaten. Changes stay in memory only.
using System;
using System.Collections.Generic;
using System.Linq;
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

    // The element levels' group of the week and its elements open; element level ID to level ID; the element
    // fights made today by uid.
    public int elementGroup;
    public List<int> elementsOpen = new List<int>();
    public Dictionary<int, int> elementLevels = new Dictionary<int, int>();
    public Dictionary<int, int> elementFights = new Dictionary<int, int>();
    // An element level's rewards by band of ranks, by its RefElementLevel ID.
    public Dictionary<int, List<core.HSActivityAward.data>> elementRanks = new Dictionary<int, List<core.HSActivityAward.data>>();
    // The element activity (2024: days it runs, element, hero whose damage counts more) and the players'
    // scores (uid) by element level.
    public int[] elementEvent;
    public Dictionary<int, Dictionary<int, int>> elementScores = new Dictionary<int, Dictionary<int, int>>();
    // The tower activity (2023: days it runs, hero whose damage counts more, by how much), the players' floors
    // (uid), its rewards by band of ranks and the floors whose reward it changes.
    public int[] towerEvent;
    public Dictionary<int, int> towerScores = new Dictionary<int, int>();
    public List<core.TDCActivityAward.data> towerRanks = new List<core.TDCActivityAward.data>();
    public List<core.TDCActivityAward.data> towerLayers = new List<core.TDCActivityAward.data>();

    public class TrialScore
    {
        public int score;
        public HashSet<int> fetched = new HashSet<int>();
    }

    // The trials' scores by uid, then mode (TrialLevelType); the score prizes (ID, exp score, exp, gold score,
    // gold) in ID order.
    public Dictionary<int, Dictionary<int, TrialScore>> trialScores = new Dictionary<int, Dictionary<int, TrialScore>>();
    public List<int[]> trialPrizes = new List<int[]>();

    public class WorldBoss
    {
        public int refId, hp, fightSeconds, damage, inspirePercent;
        public bool open;
        public int[] inspirePrices;
    }

    public class WorldBossFighter
    {
        public int fights, damage, inspirings;
        public DateTime nextFight;
        public bool killer;
    }

    // The world boss; the players who fought it by uid.
    public WorldBoss worldBoss = new WorldBoss { refId = -1 };
    public Dictionary<int, WorldBossFighter> worldBossFighters = new Dictionary<int, WorldBossFighter>();

    public WorldBossFighter WorldBossFighterOf(int uid)
    {
        if (!worldBossFighters.ContainsKey(uid))
        {
            worldBossFighters[uid] = new WorldBossFighter();
        }
        return worldBossFighters[uid];
    }

    // A boss level's RefBossLevel ID by its level ID.
    public Dictionary<int, int> bossRows = new Dictionary<int, int>();

    public class MazePalace
    {
        public int next, hp;
        public int[] levels;
    }

    public class MazeRecord
    {
        public core.SearchLevelInfo.info info = new core.SearchLevelInfo.info();
        public List<core.SearchLevelInfo.levelInfo> levels = new List<core.SearchLevelInfo.levelInfo>();
        // The treasures fetched today: big ones, small ones.
        public int bigFetched, smallFetched;
    }

    public class MazeTreasury
    {
        public int big, bigGold;
        public int[] small, smallGold;
    }

    // A palace's treasury by its RefSearchLevel ID; the price of a big treasure (crystals) and of a small one (gold)
    // by the times fetched before today.
    public Dictionary<int, MazeTreasury> mazeTreasuries = new Dictionary<int, MazeTreasury>();
    public int[] mazeBigPrices = new int[] { 0 }, mazeSmallPrices = new int[] { 0 };

    // The maze's palaces by RefSearchLevel ID; the players' mazes by uid.
    public Dictionary<int, MazePalace> mazePalaces = new Dictionary<int, MazePalace>();
    public Dictionary<int, MazeRecord> mazes = new Dictionary<int, MazeRecord>();

    // A player's maze enters a palace: its floors, none searched, each with the palace's HP.
    public void EnterPalace(MazeRecord maze, int palace)
    {
        maze.info.lastRefID = maze.info.nowRefID;
        maze.info.nowRefID = palace;
        maze.info.levelPos = 0;
        // The treasury of the palace left: its small treasures, fetched in turn.
        maze.info.rewardIDs.Clear();
        maze.info.rewardPos = 0;
        if (mazeTreasuries.ContainsKey(maze.info.lastRefID))
        {
            maze.info.rewardIDs.AddRange(mazeTreasuries[maze.info.lastRefID].small);
        }
        maze.levels.Clear();
        for (int i = 0; i < mazePalaces[palace].levels.Length; i++)
        {
            maze.levels.Add(new core.SearchLevelInfo.levelInfo { refId = mazePalaces[palace].levels[i], order = i, curHp = mazePalaces[palace].hp, totalHp = mazePalaces[palace].hp });
        }
    }

    public TrialScore TrialScoreOf(int uid, int type)
    {
        if (!trialScores.ContainsKey(uid))
        {
            trialScores[uid] = new Dictionary<int, TrialScore>();
        }
        if (!trialScores[uid].ContainsKey(type))
        {
            trialScores[uid][type] = new TrialScore();
        }
        return trialScores[uid][type];
    }

    public EndlessRecord EndlessOf(int uid)
    {
        if (!endless.ContainsKey(uid))
        {
            endless[uid] = new EndlessRecord();
        }
        return endless[uid];
    }

    // bossrow|RefBossLevel ID|level ID ; worldboss|RefWorldBoss ID|HP|fight open (1/0)|seconds between fights|damage a fight|damage an inspiring adds
    // (hundredths of a percent)|crystals of each inspiring ; trialprize|RefTrialScoreRankPrize ID|exp score|exp|gold score|gold ;
    // levelrule|VIP level|free sweeps|elite fights|elite resets|tower resets|element fights ; levelprice|times|sweep|reset ; elite|levelId ;
    // endless|uid|best floor|current floor ; endlessfloor|floor ; endlessrule|seconds a floor's sweep|gold a floor swept or won ;
    // mazepalace|RefSearchLevel ID|next palace (0 none)|its five floors' RefSearchLevel IDs|a floor's HP ;
    // maze|uid|palace|palace before (0 none)|exploring energy|of the whole|energy filled again unseen (1/0) ;
    // mazetreasury|palace|big treasure's RefReward ID|its gold|the four small ones' RefReward IDs|their gold ;
    // mazeprice|crystals of a big treasure by times|gold of a small one by times
    // elementrank|RefElementLevel ID|from rank|to rank|RefUniformItem ID|count
    private void LoadPve(string[] f)
    {
        switch (f[0])
        {
            case "mazepalace":
                mazePalaces[int.Parse(f[1])] = new MazePalace { next = int.Parse(f[2]), levels = Array.ConvertAll(f[3].Split(','), int.Parse), hp = int.Parse(f[4]) };
                break;
            case "mazetreasury":
                mazeTreasuries[int.Parse(f[1])] = new MazeTreasury { big = int.Parse(f[2]), bigGold = int.Parse(f[3]),
                    small = Array.ConvertAll(f[4].Split(','), int.Parse), smallGold = Array.ConvertAll(f[5].Split(','), int.Parse) };
                break;
            case "mazeprice":
                mazeBigPrices = Array.ConvertAll(f[1].Split(','), int.Parse);
                mazeSmallPrices = Array.ConvertAll(f[2].Split(','), int.Parse);
                break;
            case "maze":
            {
                MazeRecord maze = new MazeRecord();
                maze.info.nowRefID = int.Parse(f[3]);
                EnterPalace(maze, int.Parse(f[2]));
                maze.info.curEnergy = int.Parse(f[4]);
                maze.info.sumEnergy = int.Parse(f[5]);
                maze.info.isFlash = f[6] == "1";
                mazes[int.Parse(f[1])] = maze;
                break;
            }
            case "levelrule":
                levelRules[int.Parse(f[1])] = new int[] { int.Parse(f[2]), int.Parse(f[3]), int.Parse(f[4]), int.Parse(f[5]), int.Parse(f[6]) };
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
            case "elementgroup":
                elementGroup = int.Parse(f[1]);
                elementsOpen = new List<int>(Array.ConvertAll(f[2].Split(','), int.Parse));
                break;
            case "elementlevel":
                elementLevels[int.Parse(f[1])] = int.Parse(f[2]);
                break;
            case "elementrank":
            {
                int id = int.Parse(f[1]);
                if (!elementRanks.ContainsKey(id))
                {
                    elementRanks[id] = new List<core.HSActivityAward.data>();
                }
                core.HSActivityAward.data award = new core.HSActivityAward.data { awardID = elementRanks[id].Count + 1, minScore = int.Parse(f[2]), maxScore = int.Parse(f[3]) };
                award.itemList.Add(new core.UniformItem.data { itemID = int.Parse(f[4]), count = int.Parse(f[5]) });
                elementRanks[id].Add(award);
                break;
            }
            case "elementevent":
                elementEvent = Array.ConvertAll(f, x => int.TryParse(x, out int v) ? v : 0);
                break;
            case "elementscore":
                if (!elementScores.ContainsKey(int.Parse(f[1])))
                {
                    elementScores[int.Parse(f[1])] = new Dictionary<int, int>();
                }
                elementScores[int.Parse(f[1])][int.Parse(f[2])] = int.Parse(f[3]);
                break;
            case "towerevent":
                towerEvent = Array.ConvertAll(f, x => int.TryParse(x, out int v) ? v : 0);
                break;
            case "towerscore":
                towerScores[int.Parse(f[1])] = int.Parse(f[2]);
                break;
            case "towerrank":
            case "towerlayer":
            {
                bool rank = f[0] == "towerrank";
                core.TDCActivityAward.data award = new core.TDCActivityAward.data { awardID = int.Parse(f[1]), minRank = int.Parse(f[1]), maxRank = int.Parse(f[rank ? 2 : 1]) };
                award.itemList.Add(new core.UniformItem.data { itemID = int.Parse(f[rank ? 3 : 2]), count = int.Parse(f[rank ? 4 : 3]) });
                (rank ? towerRanks : towerLayers).Add(award);
                break;
            }
            case "bossrow":
                bossRows[int.Parse(f[2])] = int.Parse(f[1]);
                break;
            case "worldboss":
                worldBoss = new WorldBoss { refId = int.Parse(f[1]), hp = int.Parse(f[2]), open = f[3] == "1", fightSeconds = int.Parse(f[4]),
                    damage = int.Parse(f[5]), inspirePercent = int.Parse(f[6]), inspirePrices = Array.ConvertAll(f[7].Split(','), int.Parse) };
                break;
            case "trialprize":
                trialPrizes.Add(Array.ConvertAll(new string[] { f[1], f[2], f[3], f[4], f[5] }, int.Parse));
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
        return levelRules.TryGetValue(role.vipLevel, out rule) ? rule : new int[] { 0, 0, 0, 0, 0 };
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

    // The element group and the element fights made today (daily value ElementChallengeCount).
    private void ReplyElementInfo(Connection conn)
    {
        int made;
        world.elementFights.TryGetValue(conn.uid, out made);
        Reply(conn, 2, 0x91, new c2g.S_RefreshDailyValue.data { index = (int)DailyRefresh_ValueType.ElementChallengeCount, value = made });
        c2g.S_QueryElemLevelInfo.data r = new c2g.S_QueryElemLevelInfo.data();
        r.group = world.elementGroup;
        r.elements.AddRange(world.elementsOpen);
        Reply(conn, 5, 0x60, r);
    }

    // A trial mode as the client shows it: open (a trial of the world), its fights made today, the score made
    // and each score prize's FetchStatus (the exp score for hide and seek, the gold score for nightmare).
    private c2g.S_RefreshTrialChallengeCount.data TrialState(int uid, int type, int difficulty)
    {
        World.TrialScore t = world.TrialScoreOf(uid, type);
        c2g.S_RefreshTrialChallengeCount.data r = new c2g.S_RefreshTrialChallengeCount.data();
        r.success = world.trials.ContainsKey(type);
        r.trialTypeId = type;
        r.difficulty = difficulty;
        r.challengeCount = world.TrialFights(uid, type);
        r.totalScore = t.score;
        foreach (int[] prize in world.trialPrizes)
        {
            int score = type == (int)TrialLevelType.Nightmare ? prize[3] : prize[1];
            r.prizeStatusList.Add((int)(t.fetched.Contains(prize[0]) ? FetchStatus.Fetched : t.score >= score ? FetchStatus.Can : FetchStatus.Cannot));
        }
        return r;
    }

    // On entering the game: the levels the player has fought.
    private void PveEnter(Connection conn)
    {
        c2g.S_LevelProgressList.data r = new c2g.S_LevelProgressList.data();
        Dictionary<int, World.LevelRecord> records;
        if (world.levelRecords.TryGetValue(conn.uid, out records))
        {
            foreach (KeyValuePair<int, World.LevelRecord> level in records)
            {
                r.infos.Add(new core.LevelInfo.data { refId = level.Key, evaluate = level.Value.stars, attempts = level.Value.attempts, resetCount = level.Value.resets });
            }
        }
        Reply(conn, 5, 3, r);
        ReplyBossLevels(conn);
        if (world.activities.Contains(2023))
        {
            ReplyTowerActivity(conn);
        }
        if (world.activities.Contains(2024) && world.elementEvent != null)
        {
            Reply(conn, 5, 0x67, new c2g.S_ElemActivityInfo.data
            {
                aid = 2024, beginTime = (int)started.ToUnixTimeSeconds(), endTime = (int)started.AddDays(world.elementEvent[1]).ToUnixTimeSeconds(),
                type = world.elementEvent[2], multipleCard = world.elementEvent[3],
            });
        }
    }

    // The tower activity with its ranking by floors climbed, its rank rewards and floor rewards.
    private void ReplyTowerActivity(Connection conn)
    {
        c2g.S_QueryDrawCardRank.data ranking = Ranking(conn, world.towerScores);
        c2g.S_QueryLevelTowerRankingList.data r = new c2g.S_QueryLevelTowerRankingList.data { myRank = ranking.myRank, myScore = ranking.myScore };
        if (world.towerEvent != null)
        {
            r.info = new core.TDCActivityInfo.info
            {
                aid = 2023, title = "", beginTime = (int)started.ToUnixTimeSeconds(), endTime = (int)started.AddDays(world.towerEvent[1]).ToUnixTimeSeconds(),
                multipleCard = world.towerEvent[2],
            };
            r.info.multipleNum.Add(world.towerEvent[3]);
        }
        r.ranks.AddRange(ranking.ranks);
        r.rankAwards.AddRange(world.towerRanks);
        r.layerAwards.AddRange(world.towerLayers);
        Reply(conn, 5, 0x86, r);
    }

    /// <summary>
    /// A ranking by score, highest first, of the players (uid) with their score; the player's own rank
    /// (0 unranked) and score.
    /// </summary>
    private c2g.S_QueryDrawCardRank.data Ranking(Connection conn, Dictionary<int, int> _scores)
    {
        c2g.S_QueryDrawCardRank.data r = new c2g.S_QueryDrawCardRank.data();
        foreach (KeyValuePair<int, int> s in _scores.OrderByDescending(s => s.Value))
        {
            World.Role role = world.roles[s.Key];
            r.ranks.Add(new core.TDCActivityRankInfo.data { rank = r.ranks.Count + 1, cid = (int)role.id, name = role.name, icon = HeadOf(s.Key), score = s.Value, teamLv = role.teamLevel });
            if (s.Key == conn.uid)
            {
                r.myRank = r.ranks.Count;
                r.myScore = s.Value;
            }
        }
        return r;
    }

    // The bosses that appeared to the player, each gone a day from now.
    private void ReplyBossLevels(Connection conn)
    {
        c2g.S_BossLevelList.data r = new c2g.S_BossLevelList.data();
        Dictionary<int, World.BossLevel> bosses;
        if (world.bossLevels.TryGetValue(conn.uid, out bosses))
        {
            foreach (KeyValuePair<int, World.BossLevel> boss in bosses)
            {
                r.infos.Add(new core.BossLevelInfo.data { sId = boss.Key, ownerId = conn.uid, refId = world.bossRows[boss.Value.levelId], hp = boss.Value.hp,
                    bossGrade = boss.Value.grade, expiredTime = DateTimeOffset.UtcNow.AddDays(1).ToUnixTimeSeconds() });
            }
        }
        Reply(conn, 5, 0x21, r);
    }

    // The boss as the client shows it: open for half an hour from a minute ago, or in an hour.
    private void ReplyWorldBossInfo(Connection conn)
    {
        World.WorldBoss boss = world.worldBoss;
        long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        core.WorldBossInfo.data info = new core.WorldBossInfo.data();
        info.refId = boss.refId;
        info.bossHp = Math.Max(0, boss.hp);
        info.isBossDead = boss.hp <= 0;
        info.fightBeginTimeSec = boss.open ? now - 60 : now + 3600;
        info.closeFightTimeSec = info.fightBeginTimeSec + 1800;
        info.serverTime = now;
        info.liveDays = 1;
        Reply(conn, 7, 1, new c2g.S_QueryWorldBossInfo.data { bossInfo = info });
    }

    // The player's fights, damage, inspirings and the seconds to his next fight.
    private void ReplyWorldBossFighter(Connection conn)
    {
        World.WorldBossFighter fighter = world.WorldBossFighterOf(conn.uid);
        c2g.S_UpdatePlayerWorldBossStatus.data r = new c2g.S_UpdatePlayerWorldBossStatus.data();
        r.challengeTimes = fighter.fights;
        r.totalDamage = fighter.damage;
        r.inspiringTimes = fighter.inspirings;
        r.getFightCD = Math.Max(0, (int)Math.Ceiling((fighter.nextFight - DateTime.Now).TotalSeconds));
        r.instantlyReviveTimes = 1;
        Reply(conn, 7, 6, r);
    }

    private bool WorldBossRequest(Connection conn, World.Role role, NetworkPacket request)
    {
        World.WorldBoss boss = world.worldBoss;
        World.WorldBossFighter fighter = world.WorldBossFighterOf(conn.uid);
        switch (request.Subcode)
        {
            case 1:
                ReplyWorldBossInfo(conn);
                ReplyWorldBossFighter(conn);
                return true;
            case 2:
            {
                // A fight of the open, living boss, after the wait since the last: the damage a fight,
                // raised by each inspiring; the last blow kills it.
                c2g.S_FightWorldBoss.data r = new c2g.S_FightWorldBoss.data();
                r.res = !boss.open ? core.ProtoEnum.GeneralErrorResult.WORLDBOSS_FIGHT_NOT_START
                    : boss.hp <= 0 ? core.ProtoEnum.GeneralErrorResult.WORLDBOSS_BOSSISDEAD
                    : fighter.nextFight > DateTime.Now ? core.ProtoEnum.GeneralErrorResult.WORLDBOSS_FIGHT_CHALLENGE_IN_CD
                    : core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                if (r.res == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
                {
                    r.damage = (int)Math.Min(boss.hp, (long)boss.damage * (10000 + boss.inspirePercent * fighter.inspirings) / 10000);
                    boss.hp -= r.damage;
                    r.gotKiller = fighter.killer = boss.hp <= 0;
                    fighter.fights++;
                    fighter.damage += r.damage;
                    fighter.nextFight = DateTime.Now.AddSeconds(boss.fightSeconds);
                    r.fightCD = boss.fightSeconds;
                }
                Reply(conn, 7, 2, r);
                if (r.res == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
                {
                    Reply(conn, 7, 4, new c2g.S_UpdateWorldBossStatus.data { refId = boss.refId, currentHp = Math.Max(0, boss.hp), isBossDead = boss.hp <= 0 });
                    ReplyWorldBossFighter(conn);
                }
                return true;
            }
            case 3:
            {
                // An inspiring while the boss's fight is open, for the crystals of the inspirings bought before.
                c2g.S_WorldBossInspiring.data r = new c2g.S_WorldBossInspiring.data();
                int price = boss.inspirePrices[Math.Min(fighter.inspirings, boss.inspirePrices.Length - 1)];
                r.res = !boss.open || boss.hp <= 0 ? core.ProtoEnum.WorldBossInspiringResult.WBI_FIGHT_NOT_START
                    : !Spend(conn, role, PrizeType.Crystal, price) ? core.ProtoEnum.WorldBossInspiringResult.WBI_NOT_ENOUGH_CRYSTAL
                    : core.ProtoEnum.WorldBossInspiringResult.WBI_SUCCESS;
                if (r.res == core.ProtoEnum.WorldBossInspiringResult.WBI_SUCCESS)
                {
                    fighter.inspirings++;
                    r.cost = price;
                }
                r.inspiringTimes = fighter.inspirings;
                Reply(conn, 7, 3, r);
                return true;
            }
            case 8:
            {
                // The players who hurt the boss, most damage first.
                c2g.S_WorldBossDamageList.data r = new c2g.S_WorldBossDamageList.data();
                List<KeyValuePair<int, World.WorldBossFighter>> fighters = new List<KeyValuePair<int, World.WorldBossFighter>>(world.worldBossFighters);
                fighters.RemoveAll(x => x.Value.damage == 0 || !world.roles.ContainsKey(x.Key));
                fighters.Sort((a, b) => b.Value.damage.CompareTo(a.Value.damage));
                foreach (KeyValuePair<int, World.WorldBossFighter> f in fighters)
                {
                    r.list.Add(new core.WorldBossDamageInfo.data { playername = world.roles[f.Key].name, damage = f.Value.damage, isKiller = f.Value.killer });
                }
                Reply(conn, 7, 8, r);
                return true;
            }
        }
        return false;
    }

    // The maze: the player's place and energy, his palace's floors, a floor searched, the next palace entered.
    private bool MazeRequest(Connection conn, World.Role role, NetworkPacket request)
    {
        World.MazeRecord maze;
        if (!world.mazes.TryGetValue(conn.uid, out maze))
        {
            return false;
        }
        core.SearchLevelInfo.levelInfo here = maze.levels[maze.info.levelPos];
        switch (request.Subcode)
        {
            case 0x21:
            {
                // The next palace, once this one's boss (its last floor) is beaten.
                bool open = here.isCleared && maze.info.levelPos == maze.levels.Count - 1 && world.mazePalaces[maze.info.nowRefID].next != 0;
                if (open)
                {
                    world.EnterPalace(maze, world.mazePalaces[maze.info.nowRefID].next);
                    Reply(conn, 33, 0x25, new c2g.S_SearchLevel_PlayerInfo.data { info = maze.info });
                    ReplyMazeLevels(conn, maze);
                }
                Reply(conn, 33, 0x21, new c2g.S_SearchLevel_OpenNewLevel.data { result = open ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED });
                return true;
            }
            case 0x22:
            {
                // The floor where the player stands, not searched yet, while energy is left.
                bool found = request.GetPacketData<c2g.C_SearchLevel_OpenSmallLevel.data>().levelID == here.refId && !here.isSearched && maze.info.curEnergy > 0;
                here.isSearched |= found;
                Reply(conn, 33, 0x22, new c2g.S_SearchLevel_OpenSmallLevel.data { result = found ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED });
                return true;
            }
            case 0x23:
            {
                // The big treasure of the palace left, as often as paid for: the crystals of the times fetched today.
                int palace = request.GetPacketData<c2g.C_SearchLevel_FetchBigTreasure.data>().palaceID;
                World.MazeTreasury t = null;
                bool paid = palace == maze.info.lastRefID && world.mazeTreasuries.TryGetValue(palace, out t)
                    && Spend(conn, role, PrizeType.Crystal, world.mazeBigPrices[Math.Min(maze.bigFetched, world.mazeBigPrices.Length - 1)]);
                if (paid)
                {
                    role.money += t.bigGold;
                    SendMoney(conn, role);
                    Reply(conn, 2, 0x91, new c2g.S_RefreshDailyValue.data { index = (int)DailyRefresh_ValueType.SearchLevelFetchTreasureCount, value = ++maze.bigFetched });
                }
                Reply(conn, 33, 0x23, new c2g.S_SearchLevel_FetchBigTreasure.data { result = paid ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED, rewardId = paid ? t.big : 0 });
                return true;
            }
            case 0x24:
            {
                // The next small treasure of the palace left, for the gold of the times fetched today.
                c2g.C_SearchLevel_FetchSmallTreasure.data a = request.GetPacketData<c2g.C_SearchLevel_FetchSmallTreasure.data>();
                World.MazeTreasury t = null;
                bool paid = a.palaceID == maze.info.lastRefID && world.mazeTreasuries.TryGetValue(a.palaceID, out t) && a.pos == maze.info.rewardPos + 1 && a.pos <= t.small.Length
                    && Spend(conn, role, PrizeType.Gold, world.mazeSmallPrices[Math.Min(maze.smallFetched, world.mazeSmallPrices.Length - 1)]);
                if (paid)
                {
                    role.money += t.smallGold[a.pos - 1];
                    SendMoney(conn, role);
                    maze.info.rewardPos++;
                    Reply(conn, 2, 0x91, new c2g.S_RefreshDailyValue.data { index = (int)DailyRefresh_ValueType.SearchLevelFetchRewardCount, value = ++maze.smallFetched });
                    Reply(conn, 33, 0x25, new c2g.S_SearchLevel_PlayerInfo.data { info = maze.info });
                }
                Reply(conn, 33, 0x24, new c2g.S_SearchLevel_FetchSmallTreasure.data { result = paid ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED, pos = a.pos, rewardId = paid ? maze.info.rewardIDs[a.pos - 1] : 0 });
                return true;
            }
            case 0x25:
                Reply(conn, 33, 0x25, new c2g.S_SearchLevel_PlayerInfo.data { info = maze.info });
                return true;
            case 0x26:
                ReplyMazeLevels(conn, maze);
                return true;
            case 0x29:
                // The filled energy was seen.
                maze.info.isFlash = false;
                return true;
        }
        return false;
    }

    private void ReplyMazeLevels(Connection conn, World.MazeRecord maze)
    {
        c2g.S_SearchLevel_LevelInfo.data r = new c2g.S_SearchLevel_LevelInfo.data();
        r.levels.AddRange(maze.levels);
        Reply(conn, 33, 0x26, r);
    }

    private bool Pve(Connection conn, NetworkPacket request)
    {
        World.Role role = RoleOf(conn);
        if (role != null && request.Opcode == 7)
        {
            return WorldBossRequest(conn, role, request);
        }
        if (role != null && request.Opcode == 33)
        {
            return MazeRequest(conn, role, request);
        }
        if (role == null || request.Opcode != 5)
        {
            return false;
        }
        World.EndlessRecord tower = world.EndlessOf(conn.uid);
        switch (request.Subcode)
        {
            case 0x21:
                ReplyBossLevels(conn);
                return true;
            case 0x46:
            {
                // The tower's ranking: the players by the best floor they reached, highest first.
                c2g.S_QueryEndlessRankingList.data r = new c2g.S_QueryEndlessRankingList.data();
                List<KeyValuePair<int, World.EndlessRecord>> climbers = new List<KeyValuePair<int, World.EndlessRecord>>(world.endless);
                climbers.RemoveAll(x => !world.roles.ContainsKey(x.Key));
                climbers.Sort((a, b) => b.Value.best.CompareTo(a.Value.best));
                foreach (KeyValuePair<int, World.EndlessRecord> c in climbers)
                {
                    World.Role climber = world.roles[c.Key];
                    r.current.Add(new core.EndlessRankInfo.data { cid = climber.id, name = climber.name, teamLevel = climber.teamLevel, level = c.Value.best, vipLv = climber.vipLevel });
                }
                Reply(conn, 5, 0x46, r);
                return true;
            }
            case 0x52:
            {
                c2g.C_RefreshTrialChallengeCount.data a = request.GetPacketData<c2g.C_RefreshTrialChallengeCount.data>();
                Reply(conn, 5, 0x52, TrialState(conn.uid, a.trialTypeId, a.difficulty));
                return true;
            }
            case 0x53:
            {
                // A prize its score reached and not fetched yet: nightmare's gives gold (hide and seek's exp dust is not kept here).
                c2g.C_PickUpTrialScorePrize.data a = request.GetPacketData<c2g.C_PickUpTrialScorePrize.data>();
                World.TrialScore t = world.TrialScoreOf(conn.uid, a.trialTypeId);
                int[] prize = world.trialPrizes.Find(x => x[0] == a.trialScoreId);
                bool nightmare = a.trialTypeId == (int)TrialLevelType.Nightmare;
                c2g.S_PickUpTrialScorePrize.data r = new c2g.S_PickUpTrialScorePrize.data { trialTypeId = a.trialTypeId, trialScoreId = a.trialScoreId };
                r.success = prize != null && !t.fetched.Contains(prize[0]) && t.score >= (nightmare ? prize[3] : prize[1]);
                if (r.success)
                {
                    t.fetched.Add(prize[0]);
                    if (nightmare)
                    {
                        role.money += prize[4];
                        SendMoney(conn, role);
                    }
                }
                Reply(conn, 5, 0x53, r);
                return true;
            }
            case 0x60:
                ReplyElementInfo(conn);
                return true;
            case 0x61:
            {
                // An element level of an open element, while fights are left today and the energy
                // of its level is had: the fight counts on entering.
                c2g.C_EnterElemLevel.data a = request.GetPacketData<c2g.C_EnterElemLevel.data>();
                int levelId, made;
                World.Level level = null;
                world.elementFights.TryGetValue(conn.uid, out made);
                c2g.S_EnterElemLevel.data r = new c2g.S_EnterElemLevel.data { id = a.id };
                r.success = world.elementLevels.TryGetValue(a.id, out levelId) && world.levels.TryGetValue(levelId, out level)
                    && made < world.LevelRule(role)[4] && role.activity >= level.energy;
                if (r.success)
                {
                    world.elementFights[conn.uid] = made + 1;
                    conn.levelId = levelId;
                    Reply(conn, 2, 0x91, new c2g.S_RefreshDailyValue.data { index = (int)DailyRefresh_ValueType.ElementChallengeCount, value = made + 1 });
                }
                Reply(conn, 5, 0x61, r);
                return true;
            }
            case 0x66:
            {
                // The asked level's rewards by band of ranks (none for a level without them).
                c2g.C_ElemLevelRankAwardPanel.data a = request.GetPacketData<c2g.C_ElemLevelRankAwardPanel.data>();
                c2g.S_ElemLevelRankAwardPanel.data r = new c2g.S_ElemLevelRankAwardPanel.data { id = a.id };
                List<core.HSActivityAward.data> awards;
                if (world.elementRanks.TryGetValue(a.id, out awards))
                {
                    r.awards.AddRange(awards);
                }
                Reply(conn, 5, 0x66, r);
                return true;
            }
            case 0x65:
            {
                // The asked element level's ranking by the players' scores there.
                Dictionary<int, int> scores;
                world.elementScores.TryGetValue(request.GetPacketData<c2g.C_ElemLevelRankAwardPanel.data>().id, out scores);
                Reply(conn, 5, 0x65, Ranking(conn, scores ?? new Dictionary<int, int>()));
                return true;
            }
            case 0x86:
                ReplyTowerActivity(conn);
                return true;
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
                if (r.sucess)
                {
                    // The level's screen redraws its sweeps on the energy's push.
                    SendActivity(conn, role);
                    GiveTeamExp(conn, r.addExp);
                }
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
                if (r.res == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
                {
                    // As after a sweep: the level's screen redraws its free sweeps on the energy's push.
                    SendActivity(conn, role);
                }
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
