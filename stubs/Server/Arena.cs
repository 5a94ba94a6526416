// Part of the server stand-in: the normal arena of its world (world.txt "arena" lines) and the
// arena requests of opcode 6: the player's standing, the opponents, the rank lists, the fight
// records and the bought cool-down resets and fights; the friend duels left today ("friendfight"
// line, 5/54); the cost arena ("costarena" lines, opcode
// 33), whose messages are the normal arena's twins on the wire; the honour arena (world.txt "honor" lines)
// and its requests of opcode 23: its phase, the standing with the players to challenge, the
// records, the rank rewards, the ranking with its likes and bets, the fights; the team (ladder) arena ("ladder"
// lines) and its requests of opcode 11 (0xa0-0xc4): the standing and season, the free cards, the
// three teams, a round's fight, the records and the rankings; the sky arena ("sky" lines) and its requests of opcode
// 13: the opponents of a run, the sweep and the give-up; the championship ("championship" lines) and
// its requests of opcode 21: its times and rewards, the player's standing, the sign-up. Changes stay
// in memory only.
using System;
using System.Collections.Generic;
using CrystalNetClient;

public partial class World
{
    public class ArenaEntry
    {
        public uint roleId;
        public int score, rowWin, totalWin, fightsLeft, refreshes, resetCD, boughtFights, chestScore;
        // The fight begun last, until it is recorded, and the score it moved.
        public long fightId;
        public int fightDelta;
        public DateTime cdEnd;
        public List<core.FightReviewInfo.summary> reviews = new List<core.FightReviewInfo.summary>();
    }

    // The arena's rules: fights a day and refreshes a day.
    public int arenaFights = 5, arenaRefreshes = 3;
    // Seconds between two fights; the score a won fight gives and a lost one takes; the gold a won fight gives.
    public int arenaCD = 600, arenaScoreStep = 30, arenaGold = 500;
    // The chest bar: what a won and a lost fight add, and the score that fills it (RefGeneral's
    // GuessChestReqScore); the chest's prizes (arenachest|uniformItemId|count), one obtained at random.
    public int arenaChestWin = 2, arenaChestLose = 1, arenaChestFull = 3;
    public List<int[]> arenaChestPrizes = new List<int[]>();
    public long nextFightId = 1;
    public List<ArenaEntry> arena = new List<ArenaEntry>();
    public List<ArenaEntry> costArena = new List<ArenaEntry>();
    // The cost arena's limits on the cards a team takes, its banned and its required cards.
    public c2g.S_ArenaCostActivityPanel.data costRules = new c2g.S_ArenaCostActivityPanel.data();

    // The honour arena's players, first place first; the rank rewards each has not taken yet.
    public List<uint> honorRanking = new List<uint>();
    public Dictionary<uint, int> honorRewards = new Dictionary<uint, int>();
    // The honour arena's fights a day, and the rank reward of first place (each place below gets one less).
    public int honorFights = 5, honorFirstReward = 50;
    // The honour arena's phase: the preliminaries, ending after honorSwitch seconds, bets taken
    // for honorInvest seconds; the likes a day (a like names no prize: it would be evolve stones,
    // which the stand-in's players do not hold); a bet's reward is its stake times honorInvestRate.
    public int honorSwitch = 86400, honorInvest = 43200, honorLikes = 3, honorInvestRate = 2;
    public Dictionary<uint, int> honorLikesUsed = new Dictionary<uint, int>();
    // Per player: the player he bet on and his stake's reward.
    public Dictionary<uint, KeyValuePair<uint, int>> honorBets = new Dictionary<uint, KeyValuePair<uint, int>>();
    // Per player: the honour fights fought today, the fight begun last until it is recorded (its
    // id, the defender, 1 when won) and the honour arena's chest bar.
    public Dictionary<uint, int> honorFightsUsed = new Dictionary<uint, int>();
    public Dictionary<uint, long[]> honorFight = new Dictionary<uint, long[]>();
    public Dictionary<uint, int> honorChest = new Dictionary<uint, int>();
    // The friend duels a player may fight a day (friendfight line), and those each fought today.
    public int friendFights = 3;
    public Dictionary<uint, int> friendFightsUsed = new Dictionary<uint, int>();

    public class LadderEntry
    {
        public uint roleId;
        public int score, gradeProgress, totalWin, lastScore, fights;
        // The fight the last search found, its opponent and whether the round begun last is won.
        public long fightId;
        public uint opponent;
        public bool won;
        // The free cards picked (RefCard ids) and the three teams as last saved.
        public List<int> freeCards = new List<int>();
        public List<core.LadderArenaTeam.data> teams = new List<core.LadderArenaTeam.data>();
        public List<core.FightReviewInfo.summary> reviews = new List<core.FightReviewInfo.summary>();
    }

    // The team arena: its players, the free cards offered (RefCard ids) and how many a player
    // picks, the season, its state (1 running) and its end, and the highest team levels of its
    // easy and normal difficulty (RefLadderLevelLimit's, above them hard).
    public List<LadderEntry> ladder = new List<LadderEntry>();
    public List<int> ladderFreeOffer = new List<int>();
    public int ladderFreeCount = 3, ladderSeason = 1, ladderState = 1;
    public DateTimeOffset ladderEnd = DateTimeOffset.UtcNow.AddDays(7);
    public int[] ladderLevels = { 20, 40 };
    // What a won round adds to the score and to the grade's progress (10000 a grade), and a lost one takes.
    public int ladderScoreStep = 30, ladderProgressStep = 2500;

    public class SkyEntry
    {
        public int status, remain, grade = 1, win, lose, winTotal;
    }

    // The sky arena's players; its runs a day, the gold a sweep gives and the wins in all that
    // open the sweep.
    public Dictionary<uint, SkyEntry> sky = new Dictionary<uint, SkyEntry>();
    public int skyRuns = 3, skySweepGold = 800, skySweepWins = 5;

    // The championship: its sign-up runs from jbsBegin to jbsEnd (set at load), the team level it
    // opens at, each round's reward (RefReward ids), the players signed up, those who signed up
    // before them (jbsentrant lines), the room of eight once it is filled and the chest bar its
    // fights fill.
    public DateTimeOffset jbsBegin = DateTimeOffset.UtcNow.AddHours(-1), jbsEnd = DateTimeOffset.UtcNow.AddDays(1);
    public int jbsLevel = 30;
    public Dictionary<int, int> jbsRewards = new Dictionary<int, int>();
    public HashSet<uint> jbsApplied = new HashSet<uint>();
    public List<core.JinBiaoSai.contestantInfo> jbsEntrants = new List<core.JinBiaoSai.contestantInfo>();
    public core.JinBiaoSai.roomInfo jbsRoom;
    public int jbsChestScore;

    public SkyEntry SkyOf(uint roleId)
    {
        SkyEntry e;
        if (!sky.TryGetValue(roleId, out e))
        {
            e = sky[roleId] = new SkyEntry { remain = skyRuns };
        }
        return e;
    }

    public LadderEntry LadderOf(uint roleId)
    {
        LadderEntry e = ladder.Find(l => l.roleId == roleId);
        if (e == null)
        {
            e = new LadderEntry { roleId = roleId };
            ladder.Add(e);
        }
        return e;
    }

    public LadderDifficultyType LadderDifficulty(int teamLevel)
    {
        return teamLevel <= ladderLevels[0] ? LadderDifficultyType.Easy : teamLevel <= ladderLevels[1] ? LadderDifficultyType.Normal : LadderDifficultyType.Hard;
    }

    // arena|roleId|score|rowWin|totalWin (costarena the same) ; costrule|starLimit|levelLimit|multipleNum|
    // equipLevelLimit|banned card ids|required card ids (comma-separated) ; arenarule|fights|refreshes ;
    // honor|roleId|rank rewards not taken, in the order of the ranking ; ladder|roleId|score|gradeProgress|
    // totalWin|last season's score ; ladderfree|card ids offered (comma-separated) ; sky|roleId|grade|wins in all
    private void LoadArena(string[] f)
    {
        switch (f[0])
        {
            case "ladder":
                ladder.Add(new LadderEntry { roleId = uint.Parse(f[1]), score = int.Parse(f[2]), gradeProgress = int.Parse(f[3]), totalWin = int.Parse(f[4]), lastScore = int.Parse(f[5]) });
                break;
            case "sky":
                sky[uint.Parse(f[1])] = new SkyEntry { remain = skyRuns, grade = int.Parse(f[2]), winTotal = int.Parse(f[3]) };
                break;
            case "championship":
                jbsRewards[int.Parse(f[1])] = int.Parse(f[2]);
                break;
            case "jbsentrant":
                jbsEntrants.Add(new core.JinBiaoSai.contestantInfo { cid = long.Parse(f[1]), name = f[2], icon = int.Parse(f[3]), teamLv = int.Parse(f[4]), vipLv = int.Parse(f[5]), fightpower = int.Parse(f[6]) });
                break;
            case "ladderfree":
                ladderFreeOffer.AddRange(Array.ConvertAll(f[1].Split(','), int.Parse));
                break;
            case "arena":
                arena.Add(new ArenaEntry { roleId = uint.Parse(f[1]), score = int.Parse(f[2]), rowWin = int.Parse(f[3]), totalWin = int.Parse(f[4]), fightsLeft = arenaFights });
                break;
            case "costarena":
                costArena.Add(new ArenaEntry { roleId = uint.Parse(f[1]), score = int.Parse(f[2]), rowWin = int.Parse(f[3]), totalWin = int.Parse(f[4]), fightsLeft = arenaFights });
                break;
            case "costrule":
                costRules.starLimit = int.Parse(f[1]);
                costRules.levelLimit = int.Parse(f[2]);
                costRules.multipleNum = int.Parse(f[3]);
                costRules.equipLevelLimit = int.Parse(f[4]);
                costRules.banHeros.AddRange(Array.ConvertAll(f[5].Split(',', StringSplitOptions.RemoveEmptyEntries), int.Parse));
                costRules.multipleCard.AddRange(Array.ConvertAll(f[6].Split(',', StringSplitOptions.RemoveEmptyEntries), int.Parse));
                break;
            case "costgrade":
                costRules.grades.Add(new core.ArenacostActivityInfo.gradeData { grade = int.Parse(f[1]) });
                costRules.grades[costRules.grades.Count - 1].itemList.Add(new core.UniformItem.data { itemID = int.Parse(f[2]), count = int.Parse(f[3]) });
                break;
            case "costrank":
                costRules.ranks.Add(new core.ArenacostActivityInfo.rankData { from = int.Parse(f[1]), to = int.Parse(f[2]) });
                costRules.ranks[costRules.ranks.Count - 1].itemList.Add(new core.UniformItem.data { itemID = int.Parse(f[3]), count = int.Parse(f[4]) });
                break;
            case "honor":
                honorRanking.Add(uint.Parse(f[1]));
                honorRewards[uint.Parse(f[1])] = int.Parse(f[2]);
                break;
            case "arenachest":
                arenaChestPrizes.Add(new int[] { int.Parse(f[1]), int.Parse(f[2]) });
                break;
            case "arenarule":
                arenaFights = int.Parse(f[1]);
                arenaRefreshes = int.Parse(f[2]);
                break;
            case "friendfight":
                friendFights = int.Parse(f[1]);
                break;
        }
    }

    /// <summary>
    /// A player first seen in the arena starts with the least score and the day's fights.
    /// </summary>
    public ArenaEntry ArenaOf(uint roleId, List<ArenaEntry> players = null)
    {
        players = players ?? arena;
        ArenaEntry e = players.Find(a => a.roleId == roleId);
        if (e == null)
        {
            e = new ArenaEntry { roleId = roleId, score = 1000, fightsLeft = arenaFights };
            players.Add(e);
        }
        return e;
    }

    /// <summary>
    /// The players of the arena (the normal one unless told), highest score first.
    /// </summary>
    public List<ArenaEntry> ArenaRanking(List<ArenaEntry> players = null)
    {
        List<ArenaEntry> list = new List<ArenaEntry>(players ?? arena);
        list.Sort((a, b) => b.score.CompareTo(a.score));
        return list;
    }
}

public partial class StandInServer
{
    private core.PlayerRankInfo.data ArenaRankInfo(World.ArenaEntry e, int rank)
    {
        World.Role role = world.RoleById(e.roleId);
        World.Guild guild = world.GuildOf(e.roleId);
        core.PlayerRankInfo.data d = new core.PlayerRankInfo.data();
        d.cid = (int)e.roleId;
        d.icon = role == null ? 0 : HeadOf(UidOf(role));
        d.name = role == null ? "" : role.name;
        d.guildName = guild == null ? "" : guild.name;
        d.score = e.score;
        d.teamLevel = role == null ? 0 : role.teamLevel;
        d.vipLv = role == null ? 0 : role.vipLevel;
        d.rank = rank;
        d.serverID = 1;
        return d;
    }

    // A player's head: the card first in his normal team (RefCard ID), 0 with none.
    private int HeadOf(int uid)
    {
        c2g.S_GetCardTeam.data team = cardWorld.Team(uid, (int)TeamType.Normal);
        core.CardInfo.data card = team.battleCards.Count == 0 ? null : cardWorld.Cards(uid).Find(c => c.sId == team.battleCards[0]);
        return card == null ? 0 : card.refId;
    }

    private int UidOf(World.Role role)
    {
        foreach (KeyValuePair<int, World.Role> r in world.roles)
        {
            if (r.Value == role)
            {
                return r.Key;
            }
        }
        return 0;
    }

    // The levels of the cards in a player's team of that type (his normal team when he set none).
    private int TeamLevels(int uid, TeamType type)
    {
        c2g.S_GetCardTeam.data team = cardWorld.Team(uid, (int)type);
        if (team.battleCards.Count == 0)
        {
            team = cardWorld.Team(uid, (int)TeamType.Normal);
        }
        int levels = 0;
        foreach (core.CardInfo.data c in cardWorld.Cards(uid))
        {
            if (team.battleCards.Contains(c.sId))
            {
                levels += c.level;
            }
        }
        return levels;
    }

    // A fight as one side's record shows it: fightType 0 his attack, 1 a defence; result 0 a win.
    private core.FightReviewInfo.summary Review(long fightId, int fightType, bool win, World.ArenaEntry side, World.Role sideRole)
    {
        core.FightReviewInfo.summary s = new core.FightReviewInfo.summary();
        s.fightId = fightId;
        s.fightType = fightType;
        s.result = win ? 0 : 1;
        s.saveTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        s.scoreDelta = win ? world.arenaScoreStep : -world.arenaScoreStep;
        s.sideInfo = new core.FightReviewInfo.summarySideInfo();
        s.sideInfo.cid = side.roleId;
        s.sideInfo.name = sideRole == null ? "" : sideRole.name;
        s.sideInfo.teamLevel = sideRole == null ? 0 : sideRole.teamLevel;
        s.sideInfo.score = side.score;
        return s;
    }

    private void ReplyArenaInfo(Connection conn, World.Role role, List<World.ArenaEntry> players, int opcode)
    {
        World.ArenaEntry e = world.ArenaOf(role.id, players);
        World.Guild guild = world.GuildOf(role.id);
        c2g.S_QueryPlayerArenaInfo.data r = new c2g.S_QueryPlayerArenaInfo.data();
        r.cId = role.id;
        r.guildName = guild == null ? "" : guild.name;
        r.score = e.score;
        r.ranking = world.ArenaRanking(players).IndexOf(e) + 1;
        r.rowWin = e.rowWin;
        r.totalWin = e.totalWin;
        r.cdtime = Math.Max(0, (long)(e.cdEnd - DateTime.Now).TotalSeconds);
        r.season = 1;
        r.todayFightCount = e.fightsLeft;
        r.todayResetFightCountTimes = e.boughtFights;
        r.resetCDTimes = e.resetCD;
        Reply(conn, opcode, 1, r);
    }

    // The cost arena's subcodes (opcode 33) as the normal arena's (opcode 6).
    private static readonly Dictionary<int, int> CostArenaCodes = new Dictionary<int, int>
    {
        { 1, 1 }, { 2, 5 }, { 3, 6 }, { 4, 16 }, { 5, 17 }, { 6, 18 }, { 8, 33 }, { 9, 2 }, { 10, 34 }, { 11, 35 },
    };

    private bool Arena(Connection conn, NetworkPacket request)
    {
        World.Role role;
        if (!world.roles.TryGetValue(conn.uid, out role))
        {
            return false;
        }
        if (request.Opcode == 23)
        {
            return HonorArena(conn, request, role);
        }
        if (request.Opcode == 11)
        {
            return Ladder(conn, request, role);
        }
        if (request.Opcode == 13)
        {
            return SkyArena(conn, request, role);
        }
        if (request.Opcode == 21)
        {
            return Championship(conn, request, role);
        }
        if (request.Opcode == 5 && request.Subcode == 54)
        {
            // The friend duels left today; a request that says a duel was fought spends one first.
            int used;
            world.friendFightsUsed.TryGetValue(role.id, out used);
            if (request.GetPacketData<c2g.C_FriendFightNum.data>().fight && used < world.friendFights)
            {
                world.friendFightsUsed[role.id] = ++used;
            }
            Reply(conn, 5, 54, new c2g.S_FriendFightNum.data { fightNum = world.friendFights - used });
            return true;
        }
        int op = request.Opcode, code = request.Subcode;
        List<World.ArenaEntry> players = world.arena;
        TeamType teamType = TeamType.Arena;
        // The cost arena's rules, when asked and with its standing.
        if (op == 33 && (code == 18 || code == 1))
        {
            Reply(conn, 33, 18, world.costRules);
        }
        if (op == 33 && code == 18)
        {
            return true;
        }
        if (op == 33 && CostArenaCodes.TryGetValue(code, out code))
        {
            players = world.costArena;
            teamType = TeamType.CostArena;
        }
        else if (op != 6)
        {
            return false;
        }
        // The reply goes back on the request's own subcode.
        int sub = request.Subcode;
        World.ArenaEntry me = world.ArenaOf(role.id, players);
        switch (code)
        {
            case 1:
                ReplyArenaInfo(conn, role, players, op);
                return true;
            case 5:
            case 6:
            {
                // 5 is the whole list, 6 the list of this server; the stand-in has one server.
                c2g.S_QueryArenaRankingList.data r = new c2g.S_QueryArenaRankingList.data();
                List<World.ArenaEntry> ranking = world.ArenaRanking(players);
                for (int i = 0; i < ranking.Count; i++)
                {
                    r.current.Add(ArenaRankInfo(ranking[i], i + 1));
                }
                Reply(conn, op, sub, r);
                return true;
            }
            case 17:
            {
                c2g.S_QueryArenaFightReviewList.data r = new c2g.S_QueryArenaFightReviewList.data();
                r.reviews.AddRange(me.reviews);
                Reply(conn, op, sub, r);
                return true;
            }
            case 33:
            {
                // Opening shows the opponents again (reload); a refresh is one of the day's and
                // draws them anew: up to three others, nearest in score first.
                c2g.C_RefreshArenaDefenders.data a = request.GetPacketData<c2g.C_RefreshArenaDefenders.data>();
                if (!a.reload && me.refreshes < world.arenaRefreshes)
                {
                    me.refreshes++;
                }
                c2g.S_RefreshArenaDefenders.data r = new c2g.S_RefreshArenaDefenders.data();
                r.refreshCount = me.refreshes;
                List<World.ArenaEntry> ranking = world.ArenaRanking(players);
                List<World.ArenaEntry> others = ranking.FindAll(o => o != me);
                others.Sort((x, y) => Math.Abs(x.score - me.score).CompareTo(Math.Abs(y.score - me.score)));
                int skip = others.Count > 3 ? me.refreshes % (others.Count - 2) : 0;
                for (int i = skip; i < others.Count && i < skip + 3; i++)
                {
                    r.defenders.Add(ArenaRankInfo(others[i], ranking.IndexOf(others[i]) + 1));
                }
                Reply(conn, op, sub, r);
                return true;
            }
            case 2:
            {
                // The server decides the fight: the team of more card levels wins, the attacker on a
                // tie. Both sides' scores, wins and records change at once.
                c2g.C_BeginArenaFight.data a = request.GetPacketData<c2g.C_BeginArenaFight.data>();
                c2g.S_BeginArenaFight.data r = new c2g.S_BeginArenaFight.data();
                World.ArenaEntry defender = players.Find(o => o.roleId == a.defenderCid && o != me);
                r.defenderCid = (int)a.defenderCid;
                if (defender == null || me.fightsLeft <= 0 || me.cdEnd > DateTime.Now)
                {
                    r.res = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
                    Reply(conn, op, sub, r);
                    return true;
                }
                World.Role other = world.RoleById(defender.roleId);
                bool win = TeamLevels(conn.uid, teamType) >= TeamLevels(UidOf(other), teamType);
                World.ArenaEntry winner = win ? me : defender, loser = win ? defender : me;
                int before = me.score;
                winner.score += world.arenaScoreStep;
                winner.rowWin++;
                winner.totalWin++;
                loser.score = Math.Max(1000, loser.score - world.arenaScoreStep);
                loser.rowWin = 0;
                me.fightsLeft--;
                me.cdEnd = DateTime.Now.AddSeconds(world.arenaCD);
                r.res = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                r.fightId = world.nextFightId++;
                r.fightCount = me.fightsLeft;
                r.cdtime = world.arenaCD;
                r.winnerCid = winner.roleId;
                me.fightId = r.fightId;
                me.fightDelta = me.score - before;
                me.reviews.Add(Review(r.fightId, 0, win, defender, other));
                defender.reviews.Add(Review(r.fightId, 1, !win, me, role));
                Log("arena fight " + role.id + " against " + defender.roleId + ": " + (win ? "won" : "lost"));
                Reply(conn, op, sub, r);
                ReplyArenaInfo(conn, role, players, op);
                return true;
            }
            case 16:
            {
                // The fight begun last is recorded once; a won one gives its gold. The chest bar
                // grows by the result; once full, the chest game's prizes come first.
                c2g.C_SaveArenaFightReview.data a = request.GetPacketData<c2g.C_SaveArenaFightReview.data>();
                c2g.S_SaveArenaFightReview.data r = new c2g.S_SaveArenaFightReview.data();
                r.fightId = a.fightId;
                r.success = a.fightId != 0 && a.fightId == me.fightId;
                if (r.success)
                {
                    r.addScore = me.fightDelta;
                    r.addGold = me.fightDelta > 0 ? world.arenaGold : 0;
                    role.money += r.addGold;
                    SendMoney(conn, role);
                    r.rank = world.ArenaRanking(players).IndexOf(me) + 1;
                    me.fightId = 0;
                    me.chestScore += me.fightDelta > 0 ? world.arenaChestWin : world.arenaChestLose;
                    r.gcScore = Math.Min(me.chestScore, world.arenaChestFull);
                    if (me.chestScore >= world.arenaChestFull && world.arenaChestPrizes.Count > 0)
                    {
                        me.chestScore = 0;
                        SendChest(conn, world.arenaChestPrizes, GuessChestReason.ArenaOnce);
                    }
                }
                Reply(conn, op, sub, r);
                return true;
            }
            case 18:
            {
                // A fight's record: the attacker's and the defender's sides as each other's records hold them.
                c2g.C_ReadArenaFightReview.data a = request.GetPacketData<c2g.C_ReadArenaFightReview.data>();
                c2g.S_ReadArenaFightReview.data r = new c2g.S_ReadArenaFightReview.data();
                core.FightReviewInfo.summary challenger = null, defender = null;
                foreach (World.ArenaEntry e in players)
                {
                    challenger = challenger ?? e.reviews.Find(s => s.fightId == a.fightId && s.fightType == 1);
                    defender = defender ?? e.reviews.Find(s => s.fightId == a.fightId && s.fightType == 0);
                }
                r.result = challenger == null || defender == null ? core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED : core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                if (challenger != null && defender != null)
                {
                    r.fightReview = new core.FightReviewInfo.data { result = defender.result, challenger = challenger, defender = defender };
                }
                Reply(conn, op, sub, r);
                return true;
            }
            case 52:
            {
                // Another player's team of that type (his normal team when he set none), with its
                // four battle and three reserve places; an empty place is a card of sId 0. A player
                // of social.txt has no arena standing, and his cards are under his cid in cards.txt.
                c2g.C_QueryArenaTeamInfo.data a = request.GetPacketData<c2g.C_QueryArenaTeamInfo.data>();
                c2g.S_QueryArenaTeamInfo.data r = new c2g.S_QueryArenaTeamInfo.data();
                World.Role other = world.RoleById((uint)a.cId);
                core.FriendInfo.data friend = null;
                r.cId = a.cId;
                r.teamIndex = a.teamIndex;
                r.success = other != null || Social.players.TryGetValue(a.cId, out friend);
                if (r.success)
                {
                    int uid = other != null ? UidOf(other) : (int)a.cId;
                    c2g.S_GetCardTeam.data team = cardWorld.Team(uid, a.teamIndex);
                    if (team.battleCards.Count == 0)
                    {
                        team = cardWorld.Team(uid, (int)TeamType.Normal);
                    }
                    r.teamInfo = new core.CardTeamInfo.data();
                    if (other != null)
                    {
                        World.ArenaEntry e = world.ArenaOf(other.id);
                        r.teamInfo.playerInfo = ArenaRankInfo(e, world.ArenaRanking().IndexOf(e) + 1);
                    }
                    else
                    {
                        r.teamInfo.playerInfo = new core.PlayerRankInfo.data
                        {
                            cid = (int)friend.cid, icon = friend.icon, name = friend.name, guildName = friend.guildName, teamLevel = friend.teamLevel, vipLv = friend.vipLv, serverID = 1,
                        };
                    }
                    r.teamInfo.guildPVPLv = -1;
                    core.GuardianInfo.data guardian = cardWorld.Guardians(uid).Find(g => g.status == 1);
                    r.teamInfo.guardianInfo = guardian ?? new core.GuardianInfo.data();
                    for (int i = 0; i < 7; i++)
                    {
                        List<int> sids = i < 4 ? team.battleCards : team.reserveCards;
                        int at = i < 4 ? i : i - 4;
                        core.CardInfo.data card = at < sids.Count ? cardWorld.Cards(uid).Find(c => c.sId == sids[at]) : null;
                        r.teamInfo.cards.Add(card ?? new core.CardInfo.data());
                    }
                }
                Reply(conn, 6, 52, r);
                return true;
            }
            case 34:
            {
                c2g.S_ResetArenaFightCooldown.data r = new c2g.S_ResetArenaFightCooldown.data();
                r.res = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
                if (Spend(conn, role, PrizeType.Crystal, ArenaPrice(op, role, me.resetCD).RefreshArenaFightCDPrice))
                {
                    me.cdEnd = DateTime.Now;
                    me.resetCD++;
                    r.res = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                }
                Reply(conn, op, sub, r);
                ReplyArenaInfo(conn, role, players, op);
                return true;
            }
            case 35:
                // A purchase adds a day's fights to those left.
                if (Spend(conn, role, PrizeType.Crystal, ArenaPrice(op, role, me.boughtFights).RefreshArenaFightCountPrice))
                {
                    me.fightsLeft += world.arenaFights;
                    me.boughtFights++;
                }
                ReplyArenaInfo(conn, role, players, op);
                return true;
        }
        return false;
    }

    // The RefCrystalPrice row whose price the arena's screen shows: the arena's by the purchases made today,
    // the cost arena's (opcode 33) by the VIP level.
    private static RefCrystalPrice ArenaPrice(int op, World.Role role, int times)
    {
        return RefCrystalPrice.GetRefCrystalPrice(op == 33 ? role.vipLevel : times);
    }

    // The chest game: one prize at random is the player's, the others are shown beside it (6/0x40, a guessed number).
    private void SendChest(Connection conn, List<int[]> prizes, GuessChestReason reason)
    {
        c2g.S_GuessChestAward.data r = new c2g.S_GuessChestAward.data();
        r.reason = (int)reason;
        int obtained = random.Next(prizes.Count);
        for (int i = 0; i < prizes.Count; i++)
        {
            core.UniformItem.data item = new core.UniformItem.data { itemID = prizes[i][0], count = prizes[i][1] };
            if (i == obtained)
            {
                r.obtain = item;
            }
            else
            {
                r.others.Add(item);
            }
        }
        Reply(conn, 6, 0x40, r);
    }

    // The honour arena: a player not ranked yet joins at the end; he may challenge the (up to)
    // five players just above him.
    private bool HonorArena(Connection conn, NetworkPacket request, World.Role role)
    {
        if (!world.honorRanking.Contains(role.id))
        {
            world.honorRanking.Add(role.id);
            world.honorRewards[role.id] = 0;
        }
        int rank = world.honorRanking.IndexOf(role.id) + 1;
        int likesUsed, fightsUsed;
        world.honorLikesUsed.TryGetValue(role.id, out likesUsed);
        world.honorFightsUsed.TryGetValue(role.id, out fightsUsed);
        KeyValuePair<uint, int> bet;
        bool betPlaced = world.honorBets.TryGetValue(role.id, out bet);
        switch (request.Subcode)
        {
            case 1:
                Reply(conn, 23, 1, new c2g.S_GetGloryArenaInfo.data { status = core.ProtoEnum.GloryArenaStatus.GloryArena_Preliminaries, switchtime = world.honorSwitch, investtime = world.honorInvest });
                return true;
            case 2:
            {
                // The ranking now, the player he bet on (none: an empty player) and the likes left.
                c2g.S_GloryArenaRankList.data r = new c2g.S_GloryArenaRankList.data();
                for (int i = 0; i < world.honorRanking.Count; i++)
                {
                    r.curRankList.Add(ArenaRankInfo(world.ArenaOf(world.honorRanking[i]), i + 1));
                }
                r.investPlayer = betPlaced ? r.curRankList.Find(p => p.cid == bet.Key) : new core.PlayerRankInfo.data();
                r.investReward = betPlaced ? bet.Value : 0;
                r.likeTimes = world.honorLikes - likesUsed;
                Reply(conn, 23, 2, r);
                return true;
            }
            case 4:
            {
                c2g.S_GloryArenaLike.data r = new c2g.S_GloryArenaLike.data { result = core.ProtoEnum.GloryResult.Glory_NotEnoughLikeTimes };
                if (likesUsed < world.honorLikes)
                {
                    world.honorLikesUsed[role.id] = likesUsed + 1;
                    r.result = core.ProtoEnum.GloryResult.Glory_Success;
                }
                Reply(conn, 23, 4, r);
                return true;
            }
            case 5:
            {
                // One bet a player, on a ranked player, paid in gold or crystal.
                c2g.C_GloryArenaInvest.data a = request.GetPacketData<c2g.C_GloryArenaInvest.data>();
                c2g.S_GloryArenaInvest.data r = new c2g.S_GloryArenaInvest.data();
                PrizeType money = a.moneyType == CurrencyType.Gold ? PrizeType.Gold : PrizeType.Crystal;
                if (betPlaced)
                {
                    r.result = core.ProtoEnum.GloryResult.Glory_AlreadyInvest;
                }
                else if (!world.honorRanking.Contains((uint)a.cid))
                {
                    r.result = core.ProtoEnum.GloryResult.CanNotFindPlayer;
                }
                else if (a.amount <= 0 || !Spend(conn, role, money, a.amount))
                {
                    r.result = money == PrizeType.Gold ? core.ProtoEnum.GloryResult.Glory_ArenaNotEnoughGold : core.ProtoEnum.GloryResult.Glory_ArenaNotEnoughCrystal;
                }
                else
                {
                    r.result = core.ProtoEnum.GloryResult.Glory_Success;
                    r.prize = a.amount * world.honorInvestRate;
                    world.honorBets[role.id] = new KeyValuePair<uint, int>((uint)a.cid, r.prize);
                }
                Reply(conn, 23, 5, r);
                return true;
            }
            case 6:
            {
                c2g.S_GetGloryArenaPlayerInfo.data r = new c2g.S_GetGloryArenaPlayerInfo.data();
                r.rank = rank;
                r.fightTimes = world.honorFights - fightsUsed;
                r.curRankRewards = Math.Max(0, world.honorFirstReward - (rank - 1));
                r.totalRankRewards = world.honorRewards[role.id];
                for (int i = Math.Max(0, rank - 6); i < rank - 1; i++)
                {
                    World.ArenaEntry e = world.ArenaOf(world.honorRanking[i]);
                    r.defenders.Add(ArenaRankInfo(e, i + 1));
                }
                Reply(conn, 23, 6, r);
                return true;
            }
            case 7:
            {
                c2g.S_GetGloryArenaRankRewards.data r = new c2g.S_GetGloryArenaRankRewards.data();
                r.result = core.ProtoEnum.GloryResult.Glory_Success;
                r.totalRankRewards = world.honorRewards[role.id];
                world.honorRewards[role.id] = 0;
                Reply(conn, 23, 7, r);
                return true;
            }
            case 8:
            {
                // The stand-in keeps no honour arena records.
                Reply(conn, 23, 8, new c2g.S_QueryGloryArenaFightReviewList.data());
                return true;
            }
            case 11:
            {
                // One of the (up to) five players just above him, while he has fights left; the
                // team of more card levels wins (his attack team against the other's defence
                // team), the attacker on a tie.
                c2g.C_BeginGloryArenaFight.data a = request.GetPacketData<c2g.C_BeginGloryArenaFight.data>();
                c2g.S_BeginGloryArenaFight.data r = new c2g.S_BeginGloryArenaFight.data { defenderCid = a.defenderCid, result = core.ProtoEnum.GloryResult.Glory_NotEnoughFightTimes };
                int at = world.honorRanking.IndexOf((uint)a.defenderCid) + 1;
                World.Role other = world.RoleById((uint)a.defenderCid);
                if (at < rank - 5 || at >= rank || other == null)
                {
                    r.result = core.ProtoEnum.GloryResult.Glory_DefenderRankChanged;
                }
                else if (fightsUsed < world.honorFights)
                {
                    bool win = TeamLevels(conn.uid, TeamType.GloryAttack) >= TeamLevels(UidOf(other), TeamType.GloryDefense);
                    world.honorFightsUsed[role.id] = fightsUsed + 1;
                    r.result = core.ProtoEnum.GloryResult.Glory_Success;
                    r.fightId = world.nextFightId++;
                    r.fightCount = world.honorFights - fightsUsed - 1;
                    r.winnerCid = win ? role.id : other.id;
                    world.honorFight[role.id] = new long[] { r.fightId, other.id, win ? 1 : 0 };
                    Log("honour fight " + role.id + " against " + other.id + ": " + (win ? "won" : "lost"));
                }
                Reply(conn, 23, 11, r);
                return true;
            }
            case 12:
            {
                // The fight begun last, recorded once: a won one swaps the two players' places.
                // The chest bar grows by the result; once full, the chest game's prizes come first.
                c2g.C_SaveGloryArenaFightReview.data a = request.GetPacketData<c2g.C_SaveGloryArenaFightReview.data>();
                c2g.S_SaveGloryArenaFightReview.data r = new c2g.S_SaveGloryArenaFightReview.data { result = core.ProtoEnum.GloryResult.Glory_Fight_FAILED, preRank = rank };
                long[] fight;
                if (world.honorFight.TryGetValue(role.id, out fight) && fight[0] == a.fightId)
                {
                    world.honorFight.Remove(role.id);
                    int at = world.honorRanking.IndexOf((uint)fight[1]);
                    if (fight[2] == 1 && at >= 0 && at < rank - 1)
                    {
                        world.honorRanking[rank - 1] = (uint)fight[1];
                        world.honorRanking[at] = role.id;
                    }
                    r.result = core.ProtoEnum.GloryResult.Glory_Success;
                    r.fightResult = fight[2] == 1 ? 0 : 1;
                    r.nowRank = world.honorRanking.IndexOf(role.id) + 1;
                    r.prize = Math.Max(0, world.honorFirstReward - (r.nowRank - 1));
                    int chest;
                    world.honorChest.TryGetValue(role.id, out chest);
                    chest += fight[2] == 1 ? world.arenaChestWin : world.arenaChestLose;
                    r.gcScore = Math.Min(chest, world.arenaChestFull);
                    if (chest >= world.arenaChestFull && world.arenaChestPrizes.Count > 0)
                    {
                        chest = 0;
                        SendChest(conn, world.arenaChestPrizes, GuessChestReason.GloryArena);
                    }
                    world.honorChest[role.id] = chest;
                }
                Reply(conn, 23, 12, r);
                return true;
            }
        }
        return false;
    }

    private core.LadderArenaInfo.data LadderInfo(World.LadderEntry e, int rank, int score)
    {
        World.Role role = world.RoleById(e.roleId);
        return new core.LadderArenaInfo.data
        {
            cid = e.roleId, ranking = rank, score = score, gradeProgress = e.gradeProgress, totalWin = e.totalWin,
            endTime = world.ladderEnd.ToUnixTimeSeconds(), name = role == null ? "" : role.name, icon = role == null ? 0 : HeadOf(UidOf(role)),
            teamLevel = role == null ? 0 : role.teamLevel, vipLevel = role == null ? 0 : role.vipLevel, serverID = 1,
        };
    }

    // The players of a difficulty (by team level) with a score this season (or last), highest first.
    private List<World.LadderEntry> LadderRanking(LadderDifficultyType diff, bool last)
    {
        List<World.LadderEntry> list = world.ladder.FindAll(l =>
        {
            World.Role r = world.RoleById(l.roleId);
            return r != null && world.LadderDifficulty(r.teamLevel) == diff && (last ? l.lastScore : l.score) > 0;
        });
        list.Sort((a, b) => last ? b.lastScore.CompareTo(a.lastScore) : b.score.CompareTo(a.score));
        return list;
    }

    private List<int> LadderOffer(World.LadderEntry me)
    {
        return me.freeCards.Count >= world.ladderFreeCount ? new List<int>() : world.ladderFreeOffer.FindAll(c => !me.freeCards.Contains(c));
    }

    // A saved team is the player's own: each own card (type 1) his, each free one (type 2) picked,
    // none twice.
    private bool LadderTeamsValid(Connection conn, World.LadderEntry me, List<core.LadderArenaTeam.data> teams)
    {
        HashSet<long> seen = new HashSet<long>();
        foreach (core.LadderArenaTeam.data t in teams)
        {
            List<core.LadderArenaTeam.cardType> cards = new List<core.LadderArenaTeam.cardType>(t.battleCards);
            cards.AddRange(t.reserveCards);
            foreach (core.LadderArenaTeam.cardType c in cards)
            {
                bool own = c.type == 1 && cardWorld.Cards(conn.uid).Exists(x => x.sId == c.cardSid);
                bool free = c.type == 2 && me.freeCards.Contains(c.cardSid);
                if (c.cardSid > 0 && (!(own || free) || !seen.Add(c.type * 100000000L + c.cardSid)))
                {
                    return false;
                }
            }
        }
        return teams.Count == 3 && teams.TrueForAll(t => t.teamIndex >= 1 && t.teamIndex <= 3);
    }

    // A player's three teams as an opponent meets them, each of four battle and three reserve
    // places (an empty one 0/0), with their cards and equipment; one who saved none fights with
    // his normal team first.
    private core.LadderArenaFightInfo.data LadderFightInfo(World.LadderEntry e)
    {
        World.Role role = world.RoleById(e.roleId);
        int uid = role == null ? 0 : UidOf(role);
        List<core.LadderArenaTeam.data> teams = e.teams;
        if (teams.Count == 0)
        {
            c2g.S_GetCardTeam.data normal = cardWorld.Team(uid, (int)TeamType.Normal);
            teams = new List<core.LadderArenaTeam.data>();
            for (int i = 1; i <= 3; i++)
            {
                core.LadderArenaTeam.data t = new core.LadderArenaTeam.data { teamIndex = i };
                for (int j = 0; j < 7; j++)
                {
                    List<int> sids = j < 4 ? normal.battleCards : normal.reserveCards;
                    int at = j < 4 ? j : j - 4, sid = i == 1 && at < sids.Count ? sids[at] : 0;
                    (j < 4 ? t.battleCards : t.reserveCards).Add(new core.LadderArenaTeam.cardType { type = sid > 0 ? 1 : 0, cardSid = sid });
                }
                teams.Add(t);
            }
        }
        core.LadderArenaFightInfo.data info = new core.LadderArenaFightInfo.data { guildPVPLv = -1 };
        info.teamList.AddRange(teams);
        foreach (core.LadderArenaTeam.data t in teams)
        {
            List<core.LadderArenaTeam.cardType> cards = new List<core.LadderArenaTeam.cardType>(t.battleCards);
            cards.AddRange(t.reserveCards);
            foreach (core.LadderArenaTeam.cardType c in cards)
            {
                core.CardInfo.data card = c.type == 1 ? cardWorld.Cards(uid).Find(x => x.sId == c.cardSid) : null;
                if (card != null)
                {
                    info.cardList.Add(card);
                    info.equipList.AddRange(cardWorld.Equips(uid).FindAll(x => x.equipCardId == card.sId));
                }
            }
        }
        info.guardianInfo = cardWorld.Guardians(uid).Find(g => g.status == 1) ?? new core.GuardianInfo.data();
        return info;
    }

    // The card levels of the battle places of a player's team of that place (1 to 3).
    private int LadderLevels(World.LadderEntry e, int place)
    {
        core.LadderArenaFightInfo.data info = LadderFightInfo(e);
        core.LadderArenaTeam.data team = info.teamList.Find(t => t.teamIndex == place);
        int levels = 0;
        foreach (core.CardInfo.data c in info.cardList)
        {
            if (team != null && team.battleCards.Exists(x => x.type == 1 && x.cardSid == c.sId))
            {
                levels += c.level;
            }
        }
        return levels;
    }

    // The team arena's season and the sky arena's panel, as the server tells them on entering
    // (11/0xa2, 13/1).
    private void ArenaEnter(Connection conn)
    {
        Reply(conn, 11, 0xa2, new c2g.S_LadderArena_StateChange.data { ladderInfo = LadderSeason() });
        World.Role role;
        if (world.roles.TryGetValue(conn.uid, out role))
        {
            Reply(conn, 13, 1, SkyPanel(world.SkyOf(role.id), null));
            ChampionshipInfo(conn);
            ChampionshipPlayer(conn, role);
        }
    }

    private void ChampionshipInfo(Connection conn)
    {
        core.JinBiaoSai.activityInfo info = new core.JinBiaoSai.activityInfo
        {
            beginTime = (int)world.jbsBegin.ToUnixTimeSeconds(), endTime = (int)world.jbsEnd.ToUnixTimeSeconds(),
            refreshTime = (int)world.jbsEnd.ToUnixTimeSeconds(), serverTime = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
        };
        foreach (KeyValuePair<int, int> r in world.jbsRewards)
        {
            info.rewardList.Add(new core.JinBiaoSai.rewardItem { grade = r.Key, rewardID = r.Value });
        }
        Reply(conn, 21, 2, new c2g.S_UpdateJinBiaoSaiActivity.data { activityInfo = info });
    }

    // The player's sign-up, and his room and fight once the room is filled.
    private void ChampionshipPlayer(Connection conn, World.Role role)
    {
        core.JinBiaoSai.playerInfo p = new core.JinBiaoSai.playerInfo { cid = role.id, applyStatus = world.jbsApplied.Contains(role.id) ? 1 : 0 };
        core.JinBiaoSai.groupInfo g = world.jbsRoom == null ? null : world.jbsRoom.groupList.Find(x => x.leftCid == role.id || x.rightCid == role.id);
        if (g != null)
        {
            p.roomNo = world.jbsRoom.roomNo;
            p.groupNo = g.groupNo;
        }
        Reply(conn, 21, 3, new c2g.S_UpdateJinBiaoSaiPlayer.data { playerInfo = p });
    }

    // Eight signed up fill a room: the player and the seven before him, paired in that order
    // (group A the first two ... D the last two). A pair without the player fights it out at once,
    // the stronger team winning; the player's pair waits for his fight.
    private void ChampionshipRoom(World.Role role)
    {
        if (world.jbsEntrants.Count < 7)
        {
            return;
        }
        core.JinBiaoSai.roomInfo room = new core.JinBiaoSai.roomInfo { roomNo = 1, round = (int)JBSRoomRound.Round_8to4 };
        room.playerList.Add(new core.JinBiaoSai.contestantInfo { cid = role.id, name = role.name, icon = HeadOf(UidOf(role)), teamLv = role.teamLevel, vipLv = role.vipLevel, fightpower = TeamLevels(UidOf(role), TeamType.Arena) });
        room.playerList.AddRange(world.jbsEntrants.GetRange(0, 7));
        long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        foreach (core.JinBiaoSai.contestantInfo c in room.playerList)
        {
            room.eventList.Add(new core.JinBiaoSai.roomEvent { eventTime = now, eventType = (int)JBSGroupEvent.JBSEvent_Join, leftCid = c.cid });
        }
        for (int i = 0; i < 4; i++)
        {
            core.JinBiaoSai.contestantInfo l = room.playerList[2 * i], r = room.playerList[2 * i + 1];
            core.JinBiaoSai.groupInfo g = new core.JinBiaoSai.groupInfo { groupNo = (int)JBSGroupNo.Group_8to4_A + i, leftCid = l.cid, rightCid = r.cid, status = (int)JBSGroupStatus.Group_Forestall };
            if (l.cid != role.id)
            {
                g.winCid = l.fightpower >= r.fightpower ? l.cid : r.cid;
                g.status = (int)JBSGroupStatus.Group_End;
                room.eventList.Add(new core.JinBiaoSai.roomEvent { eventTime = now, eventType = (int)JBSGroupEvent.JBSEvent_Advance, leftCid = l.cid, rightCid = r.cid, winCid = g.winCid, groupNo = g.groupNo });
            }
            room.groupList.Add(g);
        }
        foreach (KeyValuePair<int, int> r in world.jbsRewards)
        {
            room.rewardList.Add(new core.JinBiaoSai.rewardItem { grade = r.Key, rewardID = r.Value });
        }
        world.jbsRoom = room;
    }

    // The player's group in his room while it is in that state, or null.
    private core.JinBiaoSai.groupInfo ChampionshipGroup(World.Role role, JBSGroupStatus status)
    {
        return world.jbsRoom == null ? null : world.jbsRoom.groupList.Find(x => (x.leftCid == role.id || x.rightCid == role.id) && x.status == (int)status);
    }

    private c2g.S_JinBiaoSaiRoomInfo.data ChampionshipRoomInfo()
    {
        return new c2g.S_JinBiaoSaiRoomInfo.data { result = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS, roomInfo = world.jbsRoom };
    }

    // The championship: its times and round rewards (21/2), the player's sign-up (21/3), and a
    // sign-up (21/5) while it runs, at its team level, paid in gold by the level; the sign-up that
    // fills a room tells it (21/4) and takes the player in (21/6, which carries nothing the
    // client reads), and the room is told when asked (21/4); the player's fight begins (21/7) and
    // is fought (21/8).
    private bool Championship(Connection conn, NetworkPacket request, World.Role role)
    {
        switch (request.Subcode)
        {
            case 2:
                ChampionshipInfo(conn);
                return true;
            case 3:
                ChampionshipPlayer(conn, role);
                return true;
            case 4:
                Reply(conn, 21, 4, world.jbsRoom == null ? new c2g.S_JinBiaoSaiRoomInfo.data { result = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED } : ChampionshipRoomInfo());
                return true;
            case 5:
            {
                c2g.S_JinBiaoSaiApplyJoin.data r = new c2g.S_JinBiaoSaiApplyJoin.data { result = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED };
                DateTimeOffset now = DateTimeOffset.UtcNow;
                if (now >= world.jbsBegin && now < world.jbsEnd && role.teamLevel >= world.jbsLevel && !world.jbsApplied.Contains(role.id)
                    && Spend(conn, role, PrizeType.Gold, (role.teamLevel / 10 + 1) * 1000))
                {
                    world.jbsApplied.Add(role.id);
                    r.result = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                    ChampionshipRoom(role);
                }
                ChampionshipPlayer(conn, role);
                Reply(conn, 21, 5, r);
                if (r.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS && world.jbsRoom != null)
                {
                    Reply(conn, 21, 4, ChampionshipRoomInfo());
                    Reply(conn, 21, 6, ChampionshipRoomInfo());
                }
                return true;
            }
            case 7:
            {
                // The player's fight waiting in his group begins; the server decides it as the
                // arena does (more card levels in the arena team win, the player on a tie) and
                // tells the room with its winner before the reply.
                core.JinBiaoSai.groupInfo g = ChampionshipGroup(role, JBSGroupStatus.Group_Forestall);
                c2g.S_JinBiaoSaiBeginFight.data r = new c2g.S_JinBiaoSaiBeginFight.data { result = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED };
                World.Role other = g == null ? null : world.RoleById((uint)(g.leftCid == role.id ? g.rightCid : g.leftCid));
                if (other != null)
                {
                    g.winCid = TeamLevels(conn.uid, TeamType.Arena) >= TeamLevels(UidOf(other), TeamType.Arena) ? role.id : other.id;
                    g.status = (int)JBSGroupStatus.Group_Fighting;
                    r.result = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                    Reply(conn, 21, 4, ChampionshipRoomInfo());
                }
                Reply(conn, 21, 7, r);
                return true;
            }
            case 8:
            {
                // The fight fought: its group ends with the winner's advance, and its result
                // (21/16, a guessed number and body) tells the chest bar; a full bar gives the
                // chest game's prizes first.
                core.JinBiaoSai.groupInfo g = ChampionshipGroup(role, JBSGroupStatus.Group_Fighting);
                if (g != null)
                {
                    g.status = (int)JBSGroupStatus.Group_End;
                    world.jbsRoom.eventList.Add(new core.JinBiaoSai.roomEvent { eventTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds(), eventType = (int)JBSGroupEvent.JBSEvent_Advance, leftCid = g.leftCid, rightCid = g.rightCid, winCid = g.winCid, groupNo = g.groupNo });
                    world.jbsChestScore += g.winCid == role.id ? world.arenaChestWin : world.arenaChestLose;
                    int gcScore = Math.Min(world.jbsChestScore, world.arenaChestFull);
                    if (world.jbsChestScore >= world.arenaChestFull && world.arenaChestPrizes.Count > 0)
                    {
                        world.jbsChestScore = 0;
                        SendChest(conn, world.arenaChestPrizes, GuessChestReason.JinBiaoSaiOnce);
                    }
                    Reply(conn, 21, 16, new c2g.S_JinBiaoSaiNotifyFightResult.data { gcScore = gcScore });
                }
                return true;
            }
        }
        return false;
    }

    private c2g.S_RefreshTJArenaPanel.data SkyPanel(World.SkyEntry e, List<core.FightPrize.data> prizes)
    {
        c2g.S_RefreshTJArenaPanel.data r = new c2g.S_RefreshTJArenaPanel.data();
        r.info = new core.TJArenaInfo.data { status = e.status, remain = e.remain, grade = e.grade, win = e.win, lose = e.lose, winTotal = e.winTotal, sweepStatus = e.winTotal >= world.skySweepWins ? 1 : 0 };
        if (prizes != null)
        {
            r.winCountPrize.AddRange(prizes);
        }
        return r;
    }

    // The sky arena: a run takes one of the day's and offers the three players nearest in team
    // level; a sweep (once enough wins in all) takes one and gives its gold at once; giving up
    // ends the run. Each answer is followed by the panel (13/2).
    private bool SkyArena(Connection conn, NetworkPacket request, World.Role role)
    {
        World.SkyEntry me = world.SkyOf(role.id);
        List<core.FightPrize.data> prizes = null;
        switch (request.Subcode)
        {
            case 7:
            {
                c2g.S_GetTJArenaDefenders.data r = new c2g.S_GetTJArenaDefenders.data();
                r.ret = me.status == 0 && me.remain <= 0 ? core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED : core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                if (r.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
                {
                    if (me.status == 0)
                    {
                        me.status = 1;
                        me.remain--;
                        me.win = me.lose = 0;
                    }
                    List<World.Role> others = new List<World.Role>(world.roles.Values).FindAll(o => o != role);
                    others.Sort((x, y) => Math.Abs(x.teamLevel - role.teamLevel).CompareTo(Math.Abs(y.teamLevel - role.teamLevel)));
                    for (int i = 0; i < others.Count && i < 3; i++)
                    {
                        World.ArenaEntry e = world.ArenaOf(others[i].id);
                        core.PlayerRankInfo.data d = ArenaRankInfo(e, world.ArenaRanking().IndexOf(e) + 1);
                        d.fightPower = TeamLevels(UidOf(others[i]), TeamType.Normal);
                        r.defenders.Add(d);
                    }
                }
                Reply(conn, 13, 7, r);
                break;
            }
            case 6:
            {
                c2g.S_TJArenaSweep.data r = new c2g.S_TJArenaSweep.data { ret = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED };
                if (me.status == 0 && me.remain > 0 && me.winTotal >= world.skySweepWins)
                {
                    me.remain--;
                    role.money += world.skySweepGold;
                    SendMoney(conn, role);
                    prizes = new List<core.FightPrize.data> { new core.FightPrize.data { prizeType = (int)PrizeType.Gold, amount = world.skySweepGold } };
                    r.ret = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                }
                Reply(conn, 13, 2, SkyPanel(me, prizes));
                Reply(conn, 13, 6, r);
                return true;
            }
            case 5:
                me.status = 0;
                me.win = me.lose = 0;
                Reply(conn, 13, 5, SkyPanel(me, null));
                break;
            default:
                return false;
        }
        Reply(conn, 13, 2, SkyPanel(me, prizes));
        return true;
    }

    private core.LadderSeason.data LadderSeason()
    {
        return new core.LadderSeason.data { season = world.ladderSeason, state = world.ladderState, endTime = world.ladderEnd.ToUnixTimeSeconds() };
    }

    private bool Ladder(Connection conn, NetworkPacket request, World.Role role)
    {
        World.LadderEntry me = world.LadderOf(role.id);
        switch (request.Subcode)
        {
            case 0xa0:
            {
                List<World.LadderEntry> ranking = LadderRanking(world.LadderDifficulty(role.teamLevel), false);
                c2g.S_LadderArena_QueryInfo.data r = new c2g.S_LadderArena_QueryInfo.data();
                r.selfInfo = LadderInfo(me, ranking.IndexOf(me) + 1, me.score);
                r.curCardList.AddRange(me.freeCards);
                r.nextFreeList.AddRange(LadderOffer(me));
                r.ladderInfo = LadderSeason();
                Reply(conn, 11, 0xa0, r);
                return true;
            }
            case 0xa6:
            {
                // A card offered, while the player has picks left; else the lists as they are.
                int card = request.GetPacketData<c2g.C_LadderArena_SelectFreeCard.data>().freeId;
                if (LadderOffer(me).Contains(card))
                {
                    me.freeCards.Add(card);
                }
                c2g.S_LadderArena_SelectFreeCard.data r = new c2g.S_LadderArena_SelectFreeCard.data();
                r.curCardList.AddRange(me.freeCards);
                r.nextFreeList.AddRange(LadderOffer(me));
                Reply(conn, 11, 0xa6, r);
                return true;
            }
            case 0xa3:
            {
                // An opponent of the same difficulty, nearest in score, with his teams.
                c2g.S_LadderArena_SearchOpponent.data r = new c2g.S_LadderArena_SearchOpponent.data();
                List<World.LadderEntry> others = world.ladder.FindAll(l =>
                {
                    World.Role o = world.RoleById(l.roleId);
                    return l != me && o != null && world.LadderDifficulty(o.teamLevel) == world.LadderDifficulty(role.teamLevel);
                });
                others.Sort((x, y) => Math.Abs(x.score - me.score).CompareTo(Math.Abs(y.score - me.score)));
                r.res = others.Count == 0 ? core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED : core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                if (others.Count > 0)
                {
                    List<World.LadderEntry> ranking = LadderRanking(world.LadderDifficulty(role.teamLevel), false);
                    r.fightId = world.nextFightId++;
                    r.defender = LadderInfo(others[0], ranking.IndexOf(others[0]) + 1, others[0].score);
                    r.fightInfo = LadderFightInfo(others[0]);
                    me.fightId = r.fightId;
                    me.opponent = others[0].roleId;
                }
                Reply(conn, 11, 0xa3, r);
                return true;
            }
            case 0xa4:
            {
                // A round of the fight the search found: the team of that place with more card
                // levels wins, the attacker on a tie.
                c2g.C_LadderArena_BeginFight.data a = request.GetPacketData<c2g.C_LadderArena_BeginFight.data>();
                c2g.S_LadderArena_BeginFight.data r = new c2g.S_LadderArena_BeginFight.data { res = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED, fightId = a.fightId, round = a.round };
                World.LadderEntry other = world.ladder.Find(l => l.roleId == me.opponent);
                if (a.fightId != 0 && a.fightId == me.fightId && other != null && a.round >= 1 && a.round <= 3)
                {
                    me.won = LadderLevels(me, a.round) >= LadderLevels(other, a.round);
                    r.res = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                    r.winnerCid = me.won ? role.id : other.roleId;
                    Log("ladder round " + a.round + " " + role.id + " against " + other.roleId + ": " + (me.won ? "won" : "lost"));
                }
                Reply(conn, 11, 0xa4, r);
                return true;
            }
            case 0xa5:
            {
                // The round begun last, recorded once: a won one adds to the score and the grade's
                // progress, a lost one takes from them (neither below 0); the standing follows (11/0xa1).
                c2g.C_LadderArena_CommitRoundResult.data a = request.GetPacketData<c2g.C_LadderArena_CommitRoundResult.data>();
                c2g.S_LadderArena_CommitRoundResult.data r = new c2g.S_LadderArena_CommitRoundResult.data();
                LadderDifficultyType diff = world.LadderDifficulty(role.teamLevel);
                r.rankBefore = LadderRanking(diff, false).IndexOf(me) + 1;
                r.scoreBefore = me.score;
                r.progressBefore = me.gradeProgress;
                if (a.fightId != 0 && a.fightId == me.fightId)
                {
                    me.fightId = 0;
                    me.fights++;
                    me.totalWin += me.won ? 1 : 0;
                    me.score = Math.Max(0, me.score + (me.won ? world.ladderScoreStep : -world.ladderScoreStep));
                    me.gradeProgress = Math.Max(0, me.gradeProgress + (me.won ? world.ladderProgressStep : -world.ladderProgressStep));
                }
                r.rankNow = LadderRanking(diff, false).IndexOf(me) + 1;
                r.scoreNow = me.score;
                r.progressNow = me.gradeProgress;
                r.winRate = me.totalWin * 10000f / Math.Max(1, Math.Max(me.fights, me.totalWin));
                Reply(conn, 11, 0xa5, r);
                Reply(conn, 11, 0xa1, new c2g.S_LadderArena_PlayerInfoChange.data { selfInfo = LadderInfo(me, r.rankNow, me.score) });
                return true;
            }
            case 0xc1:
            {
                c2g.S_LadderArena_OtherTeamList.data r = new c2g.S_LadderArena_OtherTeamList.data();
                r.fightInfo = LadderFightInfo(world.LadderOf((uint)request.GetPacketData<c2g.C_LadderArena_OtherTeamList.data>().cid));
                Reply(conn, 11, 0xc1, r);
                return true;
            }
            case 0xb0:
            {
                c2g.S_LadderArena_TeamList.data r = new c2g.S_LadderArena_TeamList.data();
                r.teamList.AddRange(me.teams);
                Reply(conn, 11, 0xb0, r);
                return true;
            }
            case 0xb1:
            {
                List<core.LadderArenaTeam.data> teams = request.GetPacketData<c2g.C_LadderArena_SaveTeamList.data>().teamList;
                c2g.S_LadderArena_SaveTeamList.data r = new c2g.S_LadderArena_SaveTeamList.data();
                r.ret = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
                if (LadderTeamsValid(conn, me, teams))
                {
                    me.teams = teams;
                    r.ret = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                    r.teamList.AddRange(teams);
                }
                Reply(conn, 11, 0xb1, r);
                return true;
            }
            case 0xba:
            {
                c2g.S_LadderArena_FightRecordList.data r = new c2g.S_LadderArena_FightRecordList.data();
                r.reviewList.AddRange(me.reviews);
                Reply(conn, 11, 0xba, r);
                return true;
            }
            case 0xc0:
            case 0xc4:
            {
                // This season's ranking of a difficulty, or the last season's.
                bool last = request.Subcode == 0xc4;
                LadderDifficultyType diff = (LadderDifficultyType)(last ? request.GetPacketData<c2g.C_LadderBeforeArena_PlayerRank.data>().diff : request.GetPacketData<c2g.C_LadderArena_PlayerRank.data>().diff);
                List<World.LadderEntry> ranking = LadderRanking(diff, last);
                List<core.LadderArenaInfo.data> rows = ranking.ConvertAll(l => LadderInfo(l, ranking.IndexOf(l) + 1, last ? l.lastScore : l.score));
                if (last)
                {
                    c2g.S_LadderBeforeArena_PlayerRank.data r = new c2g.S_LadderBeforeArena_PlayerRank.data();
                    r.beforeRankList.AddRange(rows);
                    Reply(conn, 11, 0xc4, r);
                }
                else
                {
                    c2g.S_LadderArena_PlayerRank.data r = new c2g.S_LadderArena_PlayerRank.data();
                    r.rankList.AddRange(rows);
                    Reply(conn, 11, 0xc0, r);
                }
                return true;
            }
        }
        return false;
    }
}
