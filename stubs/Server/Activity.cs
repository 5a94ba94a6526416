// Part of the server stand-in: the activities of its world (world.txt "activity" and "hunt*"
// lines). A player who enters the game gets each running activity's icon and the treasure hunt's
// panel; the treasure hunt's draws, stage rewards and rank list are worked out from the world and
// the player's draws. Changes stay in memory only.
using System;
using System.Collections.Generic;
using System.Linq;
using CrystalNetClient;

public partial class World
{
    // The running activities (RefActivity ids).
    public List<int> activities = new List<int>();

    // The treasure hunt: free draws a player has, the crystal price of one draw and of ten, the
    // days it runs; what a draw may give; the reward of each stage of draws and of each span of
    // ranks (uniform item id and count).
    public int huntFree, huntOnce, huntTen, huntDays;
    public List<int[]> huntPrizes = new List<int[]>();
    public List<int[]> huntStages = new List<int[]>();
    public List<int[]> huntRanks = new List<int[]>();

    // By player (uid): draws made, free draws used, stages taken.
    public Dictionary<int, int> huntDraws = new Dictionary<int, int>();
    public Dictionary<int, int> huntFreeUsed = new Dictionary<int, int>();
    public HashSet<Tuple<int, int>> huntTaken = new HashSet<Tuple<int, int>>();

    // The time-limited gift: the days it may be taken from the server's start, its items
    // (uniform item id and count, in pairs), and the players (uid) who took it.
    public int signDays;
    public int[] signItems = new int[0];
    public HashSet<int> signTaken = new HashSet<int>();

    // The first seven days' tasks that each player starts with (achievement ID, count, stages, stages
    // taken, the prize ID waiting for the next stage or 0), and the players (cid) given them.
    public List<int[]> sevenTasks = new List<int[]>();
    public HashSet<long> sevenGiven = new HashSet<long>();

    // The invite-friends activity (2021): the days it runs, the team level an invited player counts
    // from, the invites and counted players the panel shows at most; its rewards (award id, counted
    // players it takes, what it gives: uniform item id and count, in pairs); by player (uid) the
    // players who took that player's invite, and the rewards taken.
    public int[] invite;
    public List<int[]> inviteAwards = new List<int[]>();
    public Dictionary<int, List<int>> invited = new Dictionary<int, List<int>>();
    public HashSet<Tuple<int, int>> inviteTaken = new HashSet<Tuple<int, int>>();

    // The anniversary (2022): the days it runs, the levels of each chapter's difficulty, the crystal
    // price of the day's fights bought again and the fights a day; each
    // level's prize (RefLevel id, RefReward id); the levels players passed (uid, chapter,
    // difficulty, highest level passed); its levels (RefLevel id, chapter, difficulty, level, the
    // gold a win gives); by player (uid) the team's HP (battle, then reserve places), the level
    // entered and the day's fights.
    public int[] anniversary;
    public List<int[]> anniversaryPrizes = new List<int[]>();
    public List<int[]> anniversaryPassed = new List<int[]>();
    public List<int[]> anniversaryLevels = new List<int[]>();
    public Dictionary<int, List<int>> anniversaryHp = new Dictionary<int, List<int>>();
    public Dictionary<int, int[]> anniversaryEntered = new Dictionary<int, int[]>();
    public Dictionary<int, int> anniversaryFights = new Dictionary<int, int>();

    // The VIP gifts (kind 1 welfare, 2 honour; VIP level; price; discounted price; uniform item id
    // and count), and the players (uid) who took the welfare gift or bought the honour gift.
    public List<int[]> vipGifts = new List<int[]>();
    public HashSet<Tuple<int, int>> vipTaken = new HashSet<Tuple<int, int>>();

    // What each uniform item (RefUniformItem id) is: the prize kind and its item id.
    public Dictionary<int, StandInServer.ItemWorld.Prize> uniforms = new Dictionary<int, StandInServer.ItemWorld.Prize>();

    // The rewards for time online, in order (RefOnlineAward id, the seconds online it takes, and
    // what it gives: uniform item id and count), and by player (uid) the next one's index and when
    // its time began.
    public List<int[]> onlineAwards = new List<int[]>();
    public Dictionary<int, int> onlineNext = new Dictionary<int, int>();
    public Dictionary<int, DateTime> onlineSince = new Dictionary<int, DateTime>();

    // The exchange (2005): the days it runs, the crystal price of renewing a group's offers, the
    // hours between renewals and the offers a group shows; each group's exchanges a player may
    // make; each offer (group, exchange id, what it takes and what it gives: uniform item id and
    // count, in pairs). By player and group: exchanges made and the offers shown.
    public int exchangeDays, exchangeRefreshPrice, exchangeRefreshHours, exchangeShown;
    public Dictionary<int, int> exchangeLimits = new Dictionary<int, int>();
    public List<Tuple<int, int, int[], int[]>> exchangeOffers = new List<Tuple<int, int, int[], int[]>>();
    public Dictionary<Tuple<int, int>, int> exchangesMade = new Dictionary<Tuple<int, int>, int>();
    public Dictionary<Tuple<int, int>, List<int>> exchangesShown = new Dictionary<Tuple<int, int>, List<int>>();

    // The trade club (2006): the days it runs, its offers (aid, times a player may make it, what it
    // takes and gives: uniform item id and count, in pairs), and by player and aid the times made.
    public int samTradeDays;
    public List<Tuple<int, int, int[], int[]>> samOffers = new List<Tuple<int, int, int[], int[]>>();
    public Dictionary<Tuple<int, int>, int> samMade = new Dictionary<Tuple<int, int>, int>();

    // The partner campaign (2007): the days it runs, the points each player who joins adds to its
    // score, and the players (uid) who joined.
    public int cooperationDays, cooperationPoints;
    public HashSet<int> cooperationJoined = new HashSet<int>();

    // The cross promotions (RefActivity id -> days it runs and campaign id), their tasks (activity,
    // id, FetchStatus as the partner game reports it, what it gives: uniform item id and count),
    // and by player: the promotions linked and the tasks taken.
    public Dictionary<int, Tuple<int, string>> crosses = new Dictionary<int, Tuple<int, string>>();
    public List<Tuple<int, int, int, int[]>> crossAchieves = new List<Tuple<int, int, int, int[]>>();
    public HashSet<Tuple<int, int>> crossLinked = new HashSet<Tuple<int, int>>();
    public HashSet<Tuple<int, int, int>> crossTaken = new HashSet<Tuple<int, int, int>>();

    // The mine-defence score activity (2011): the days it runs, the ranks shown, the card that
    // scores more, the rob rate; the players' scores (uid); the score stage rewards (score, uniform
    // item id, count) and the rank rewards (min rank, max rank, uniform item id, count).
    public int[] tdActivity;
    public Dictionary<int, int> tdScores = new Dictionary<int, int>();
    public List<int[]> tdStages = new List<int[]>();
    public List<int[]> tdRanks = new List<int[]>();

    // The sprint level race (2012): the days it runs, the ranks its list shows, the ranks that win
    // and the team level they need, its award id and what it gives (uniform item id and count, in
    // pairs); the players (uid) who took it.
    public int[] sprint;
    public HashSet<int> sprintTaken = new HashSet<int>();

    // The recharge card (2013): the days it runs, its award id, the crystal recharged that it
    // takes and the cards it offers (uniform item ids); the players (uid) who took their card.
    public int[] arCard;
    public HashSet<int> arCardTaken = new HashSet<int>();

    // The group buy (2014): the days it runs; its packages (gid, crystal price, packages a player
    // may buy, what one holds: uniform item id and count, in pairs) and their bonuses (gid, the
    // packages sold it takes, what it gives); packages sold by gid (all players), bought and
    // bonuses taken by player.
    public int groupBuyDays;
    public List<Tuple<int, int, int, int[]>> groupGifts = new List<Tuple<int, int, int, int[]>>();
    public List<Tuple<int, int, int[]>> groupBonuses = new List<Tuple<int, int, int[]>>();
    public Dictionary<int, int> groupSold = new Dictionary<int, int>();
    public Dictionary<Tuple<int, int>, int> groupBought = new Dictionary<Tuple<int, int>, int>();
    public HashSet<Tuple<int, int, int>> groupBonusTaken = new HashSet<Tuple<int, int, int>>();

    // The fate draw (2015): the days it runs, the draws a player may start a day; the rewards a
    // draw may hold (uniform item id and count), the crystal a refresh and a card's turn cost
    // after that many (by times). By player: the hero drawn for, its eight rewards with the slot
    // each was turned at (0 face down), the refreshes made and the draws started.
    public int[] fate;
    public List<int[]> fateAwards = new List<int[]>();
    public Dictionary<int, int[]> fatePrices = new Dictionary<int, int[]>();
    public Dictionary<int, int> fateSid = new Dictionary<int, int>();
    public Dictionary<int, List<core.UniformItem.data>> fateItems = new Dictionary<int, List<core.UniformItem.data>>();
    public Dictionary<int, int> fateRefreshes = new Dictionary<int, int>();
    public Dictionary<int, int> fateStarts = new Dictionary<int, int>();

    // The puzzle (2016): the links a player has, the board a player starts with (5 columns of 5
    // colours, bottom first); by player: the board's columns, links left and the score of each colour.
    public int puzzleTimes;
    public core.ProtoEnum.PuzzleColor[] puzzleStart;
    public Dictionary<int, List<List<core.ProtoEnum.PuzzleColor>>> puzzleBoards = new Dictionary<int, List<List<core.ProtoEnum.PuzzleColor>>>();
    public Dictionary<int, int> puzzleLinksLeft = new Dictionary<int, int>();
    public Dictionary<int, int[]> puzzleScores = new Dictionary<int, int[]>();

    // The board game (2017): the days it runs, the ranks its list shows, the dice and lucky dice a
    // player starts with, the crystal price of a die bought, the player (uid) and card on a hero
    // square and the score beating it gives; each chapter's rows of squares (by letter: . none,
    // S start, E end, o empty, V event, H hero, L lucky die, P prize, M store, T teleport); by
    // letter the event the square shows and what landing there gives (uniform item id, count,
    // score); the store's offers (exchange id, times, what it takes and gives: uniform item id and
    // count, the score it gives); the buffs an event square may give; the score stage rewards (id,
    // score, uniform item id, count) and the rank rewards (min rank, max rank, uniform item id,
    // count). By player (uid): the board.
    public int[] richRisk;
    public SortedDictionary<int, List<string>> richRiskRows = new SortedDictionary<int, List<string>>();
    public Dictionary<char, Tuple<string, int[]>> richRiskEvents = new Dictionary<char, Tuple<string, int[]>>();
    public List<int[]> richRiskGoods = new List<int[]>();
    public int[] richRiskBuffs = new int[0];
    public List<int[]> richRiskScores = new List<int[]>();
    public List<int[]> richRiskRanks = new List<int[]>();
    public Dictionary<int, RichRiskBoard> richRiskBoards = new Dictionary<int, RichRiskBoard>();

    // The treasure king (2018): the score a card matched gives, the daily picks, the crystal price
    // of new cards to pick from, the cards it deals from; each score's reward (score, uniform item
    // id, count). By player (uid): the cards shown (card id, state 1 once matched), the cards to
    // pick from, the score, the group of cards shown, the picks made and the rewards taken.
    public int[] treasureKing;
    public int[] treasureKingCards = new int[0];
    public List<int[]> treasureKingRewards = new List<int[]>();
    public Dictionary<int, TreasureKingBoard> treasureKingBoards = new Dictionary<int, TreasureKingBoard>();

    public class TreasureKingBoard
    {
        public List<core.TreasureCardInfo.data> shown = new List<core.TreasureCardInfo.data>();
        public List<int> picks = new List<int>();
        public int score, group = 1, picked;
        public HashSet<int> taken = new HashSet<int>();
    }

    public class RichRiskBoard
    {
        public int chapter = 1, score, dice, luckyDice, moveNumber, x, y, fromX = -1, fromY = -1;
        public bool fighting;
        public List<int> buff = new List<int>(), buffLastMove = new List<int>();
        public HashSet<int> taken = new HashSet<int>();
        public List<core.RichRisk.NodeInfo> nodes = new List<core.RichRisk.NodeInfo>();
    }

    private void LoadActivity(string[] f)
    {
        int[] n = f[0] == "activity" || f[0] == "signprize" || f[0] == "online" || f[0] == "vipgift" || f[0].StartsWith("hunt") ? f.Skip(1).Select(int.Parse).ToArray() : null;
        switch (f[0])
        {
            case "exchange":
                exchangeDays = int.Parse(f[1]);
                exchangeRefreshPrice = int.Parse(f[2]);
                exchangeRefreshHours = int.Parse(f[3]);
                exchangeShown = int.Parse(f[4]);
                break;
            case "exchangegroup":
                exchangeLimits[int.Parse(f[1])] = int.Parse(f[2]);
                break;
            case "exchangeoffer":
                exchangeOffers.Add(Tuple.Create(int.Parse(f[1]), int.Parse(f[2]), f[3].Split(',').Select(int.Parse).ToArray(), f[4].Split(',').Select(int.Parse).ToArray()));
                break;
            case "samtrade":
                samTradeDays = int.Parse(f[1]);
                break;
            case "samoffer":
                samOffers.Add(Tuple.Create(int.Parse(f[1]), int.Parse(f[2]), f[3].Split(',').Select(int.Parse).ToArray(), f[4].Split(',').Select(int.Parse).ToArray()));
                break;
            case "cooperation":
                cooperationDays = int.Parse(f[1]);
                cooperationPoints = int.Parse(f[2]);
                break;
            case "cross":
                crosses[int.Parse(f[1])] = Tuple.Create(int.Parse(f[2]), f[3]);
                break;
            case "crossachieve":
                crossAchieves.Add(Tuple.Create(int.Parse(f[1]), int.Parse(f[2]), int.Parse(f[3]), f[4].Split(',').Select(int.Parse).ToArray()));
                break;
            case "tdactivity":
                tdActivity = f.Skip(1).Select(int.Parse).ToArray();
                break;
            case "tdscore":
                tdScores[int.Parse(f[1])] = int.Parse(f[2]);
                break;
            case "tdstage":
                tdStages.Add(f.Skip(1).Select(int.Parse).ToArray());
                break;
            case "sprint":
                sprint = f.Skip(1).Select(int.Parse).ToArray();
                break;
            case "arcard":
                arCard = f.Skip(1).Select(int.Parse).ToArray();
                break;
            case "groupbuy":
                groupBuyDays = int.Parse(f[1]);
                break;
            case "groupgift":
                groupGifts.Add(Tuple.Create(int.Parse(f[1]), int.Parse(f[2]), int.Parse(f[3]), f[4].Split(',').Select(int.Parse).ToArray()));
                groupSold[int.Parse(f[1])] = int.Parse(f[5]);
                break;
            case "groupbonus":
                groupBonuses.Add(Tuple.Create(int.Parse(f[1]), int.Parse(f[2]), f[3].Split(',').Select(int.Parse).ToArray()));
                break;
            case "fate":
                fate = f.Skip(1).Select(int.Parse).ToArray();
                break;
            case "fateaward":
                fateAwards.Add(f.Skip(1).Select(int.Parse).ToArray());
                break;
            case "fateprice":
                fatePrices[int.Parse(f[1])] = f.Skip(2).Select(int.Parse).ToArray();
                break;
            case "tdrank":
                tdRanks.Add(f.Skip(1).Select(int.Parse).ToArray());
                break;
            case "uniform":
                uniforms[int.Parse(f[1])] = new StandInServer.ItemWorld.Prize { type = (PrizeType)Enum.Parse(typeof(PrizeType), f[2]), id = int.Parse(f[3]), amount = 1 };
                break;
            case "activity":
                activities.Add(n[0]);
                break;
            case "hunt":
                huntFree = n[0];
                huntOnce = n[1];
                huntTen = n[2];
                huntDays = n[3];
                break;
            case "huntprize":
                huntPrizes.Add(n);
                break;
            case "huntstage":
                huntStages.Add(n);
                break;
            case "huntrank":
                huntRanks.Add(n);
                break;
            case "vipgift":
                vipGifts.Add(n);
                break;
            case "online":
                onlineAwards.Add(n);
                break;
            case "puzzle":
                puzzleTimes = int.Parse(f[1]);
                puzzleStart = f[2].Select(c => (core.ProtoEnum.PuzzleColor)(c - '0')).ToArray();
                break;
            case "anniversary":
                anniversary = f.Skip(1).Select(int.Parse).ToArray();
                break;
            case "anniversaryprize":
                anniversaryPrizes.Add(f.Skip(1).Select(int.Parse).ToArray());
                break;
            case "anniversarypassed":
                anniversaryPassed.Add(f.Skip(1).Select(int.Parse).ToArray());
                break;
            case "anniversarylevel":
                anniversaryLevels.Add(f.Skip(1).Select(int.Parse).ToArray());
                break;
            case "invite":
                invite = f.Skip(1).Select(int.Parse).ToArray();
                break;
            case "inviteaward":
                inviteAwards.Add(f.Skip(1).Select(int.Parse).ToArray());
                break;
            case "invited":
                invited[int.Parse(f[1])] = f.Skip(2).Select(int.Parse).ToList();
                break;
            case "richrisk":
                richRisk = f.Skip(1).Select(int.Parse).ToArray();
                break;
            case "richriskrow":
                if (!richRiskRows.ContainsKey(int.Parse(f[1])))
                {
                    richRiskRows[int.Parse(f[1])] = new List<string>();
                }
                richRiskRows[int.Parse(f[1])].Add(f[2]);
                break;
            case "richriskevent":
                richRiskEvents[f[1][0]] = Tuple.Create(f[2], f.Skip(3).Select(int.Parse).ToArray());
                break;
            case "richriskgoods":
                richRiskGoods.Add(f.Skip(1).SelectMany(x => x.Split(',')).Select(int.Parse).ToArray());
                break;
            case "richriskbuffs":
                richRiskBuffs = f[1].Split(',').Select(int.Parse).ToArray();
                break;
            case "richriskscore":
                richRiskScores.Add(f.Skip(1).Select(int.Parse).ToArray());
                break;
            case "richriskrank":
                richRiskRanks.Add(f.Skip(1).Select(int.Parse).ToArray());
                break;
            case "treasureking":
                treasureKing = f.Skip(1).Take(3).Select(int.Parse).ToArray();
                treasureKingCards = f[4].Split(',').Select(int.Parse).ToArray();
                break;
            case "treasurekingreward":
                treasureKingRewards.Add(f.Skip(1).Select(int.Parse).ToArray());
                break;
            case "seventask":
                sevenTasks.Add(f.Skip(1).Select(int.Parse).ToArray());
                break;
            case "signprize":
                signDays = n[0];
                signItems = n.Skip(1).ToArray();
                break;
        }
    }
}

public partial class StandInServer
{
    private const int TreasureHunt = 2001;
    private const int SevenDays = 2002;
    private const int SignPrize = 2003;
    private const int VipGift = 2004;
    private const int ExchangeGift = 2005;
    private const int SamTrade = 2006;
    private const int Cooperation = 2007;
    private const int ScoreTD = 2011;
    private const int SprintLevel = 2012;
    private const int RechargeCard = 2013;
    private const int GroupBuy = 2014;
    private const int FateDraw = 2015;
    private const int PuzzleLink = 2016;
    private const int InviteFriend = 2021;
    private const int ThirdAnniversary = 2022;
    private const int RichRisk = 2017;
    private const int TreasureKing = 2018;

    private static readonly DateTimeOffset started = DateTimeOffset.UtcNow;

    private static core.UniformItem.data Uniform(int _id, int _count)
    {
        return new core.UniformItem.data { itemID = _id, count = _count };
    }

    /// <summary>
    /// Gives the player the uniform items (id and count, in pairs) as the world says they are.
    /// </summary>
    private void GiveUniforms(Connection conn, params int[] _items)
    {
        for (int i = 0; i + 1 < _items.Length; i += 2)
        {
            ItemWorld.Prize prize;
            if (world.uniforms.TryGetValue(_items[i], out prize))
            {
                Give(conn, prize, _items[i + 1]);
            }
        }
    }

    /// <summary>
    /// Takes the uniform items (id and count, in pairs) from the player when the player holds them
    /// all; false, taking nothing, when not.
    /// </summary>
    private bool TakeUniforms(Connection conn, int[] _items)
    {
        World.Role role = RoleOf(conn);
        Dictionary<int, int> bag = Items.Bag(conn.uid);
        Func<ItemWorld.Prize, int> held = p => p.type == PrizeType.Gold ? role.money : p.type == PrizeType.Crystal ? role.crystal : bag.ContainsKey(p.id) ? bag[p.id] : 0;
        for (int i = 0; i + 1 < _items.Length; i += 2)
        {
            ItemWorld.Prize prize;
            if (!world.uniforms.TryGetValue(_items[i], out prize) || held(prize) < _items[i + 1])
            {
                return false;
            }
        }
        for (int i = 0; i + 1 < _items.Length; i += 2)
        {
            ItemWorld.Prize prize = world.uniforms[_items[i]];
            if (prize.type == PrizeType.Item)
            {
                bag[prize.id] -= _items[i + 1];
                Reply(conn, 8, 0x21, new c2g.S_DelItem.data { itemId = prize.id, count = _items[i + 1] });
            }
            else
            {
                role.money -= prize.type == PrizeType.Gold ? _items[i + 1] : 0;
                role.crystal -= prize.type == PrizeType.Crystal ? _items[i + 1] : 0;
                SendMoney(conn, role);
            }
        }
        return true;
    }

    // Each span of ranks' reward: min rank, max rank, uniform item id and count.
    private static IEnumerable<core.TreasureHuntActivity.huntRankAward> RankAwards(List<int[]> _ranks)
    {
        foreach (int[] r in _ranks)
        {
            core.TreasureHuntActivity.huntRankAward award = new core.TreasureHuntActivity.huntRankAward { minRank = r[0], maxRank = r[1] };
            award.itemList.Add(Uniform(r[2], r[3]));
            yield return award;
        }
    }

    private static List<core.UniformItem.data> Uniforms(int[] _items)
    {
        List<core.UniformItem.data> list = new List<core.UniformItem.data>();
        for (int i = 0; i + 1 < _items.Length; i += 2)
        {
            list.Add(Uniform(_items[i], _items[i + 1]));
        }
        return list;
    }

    // The offers of a group that the player is shown, picked at random on first sight and on renewal.
    private List<int> ExchangesShown(Connection conn, int _group, bool _renew)
    {
        Tuple<int, int> key = Tuple.Create(conn.uid, _group);
        if (_renew || !world.exchangesShown.ContainsKey(key))
        {
            world.exchangesShown[key] = world.exchangeOffers.Where(o => o.Item1 == _group).OrderBy(o => random.Next()).Take(world.exchangeShown).Select(o => o.Item2).OrderBy(x => x).ToList();
        }
        return world.exchangesShown[key];
    }

    // Seconds until the exchange offers are renewed: every so many hours since the server started.
    private int ExchangeRefreshRemain()
    {
        int period = world.exchangeRefreshHours * 3600;
        return period - (int)(DateTimeOffset.UtcNow - started).TotalSeconds % period;
    }

    private void SendExchangePanel(Connection conn)
    {
        c2g.S_ExchangePanel.data r = new c2g.S_ExchangePanel.data
        {
            beginTime = started.ToUnixTimeSeconds(),
            endTime = started.AddDays(world.exchangeDays).ToUnixTimeSeconds(),
            refreshRemain = ExchangeRefreshRemain(),
        };
        foreach (KeyValuePair<int, int> group in world.exchangeLimits)
        {
            int made;
            world.exchangesMade.TryGetValue(Tuple.Create(conn.uid, group.Key), out made);
            core.ExchangeRewardInfo.data info = new core.ExchangeRewardInfo.data { refid = group.Key, recieved = made, recieveLimit = group.Value };
            foreach (int id in ExchangesShown(conn, group.Key, false))
            {
                Tuple<int, int, int[], int[]> offer = world.exchangeOffers.Find(o => o.Item1 == group.Key && o.Item2 == id);
                core.ExchangeReward.data reward = new core.ExchangeReward.data { exchangeId = id };
                reward.conditon.AddRange(Uniforms(offer.Item3));
                reward.rewards.AddRange(Uniforms(offer.Item4));
                info.exchangeRewards.Add(reward);
            }
            r.infos.Add(info);
        }
        Reply(conn, 12, 0x80, r);
    }

    private int SamMade(Connection conn, int _aid)
    {
        int made;
        world.samMade.TryGetValue(Tuple.Create(conn.uid, _aid), out made);
        return made;
    }

    private void SendSamTradePanel(Connection conn)
    {
        c2g.S_SamTradePanel.data r = new c2g.S_SamTradePanel.data();
        r.info = new core.SamTradeInfo.data { beginTime = started.ToUnixTimeSeconds(), endTime = started.AddDays(world.samTradeDays).ToUnixTimeSeconds() };
        foreach (Tuple<int, int, int[], int[]> offer in world.samOffers)
        {
            core.SamTradeReward.data reward = new core.SamTradeReward.data { aid = offer.Item1, totalTimes = offer.Item2, useTimes = SamMade(conn, offer.Item1) };
            reward.conditon.AddRange(Uniforms(offer.Item3));
            reward.rewards.AddRange(Uniforms(offer.Item4));
            r.rewards.Add(reward);
        }
        Reply(conn, 12, 0xf9, r);
    }

    private core.CrossPromotion.data CrossInfo(Connection conn, int _aid)
    {
        Tuple<int, string> cross = world.crosses[_aid];
        return new core.CrossPromotion.data
        {
            aid = _aid, title = "", beginTime = (int)started.ToUnixTimeSeconds(), endTime = (int)started.AddDays(cross.Item1).ToUnixTimeSeconds(),
            downloadUrl = "", picUrl = "", notice = "", campID = cross.Item2, rewardUrl = "", isConnect = world.crossLinked.Contains(Tuple.Create(conn.uid, _aid)) ? 2 : 0,
        };
    }

    private FetchStatus CrossStatus(Connection conn, Tuple<int, int, int, int[]> _task)
    {
        return world.crossTaken.Contains(Tuple.Create(conn.uid, _task.Item1, _task.Item2)) ? FetchStatus.Fetched : (FetchStatus)_task.Item3;
    }

    private List<core.CrossPromotion.achieve> CrossTasks(Connection conn, int _aid)
    {
        List<core.CrossPromotion.achieve> list = new List<core.CrossPromotion.achieve>();
        foreach (Tuple<int, int, int, int[]> task in world.crossAchieves.Where(t => t.Item1 == _aid))
        {
            core.CrossPromotion.achieve a = new core.CrossPromotion.achieve { id = task.Item2, title = "", content = "", status = (int)CrossStatus(conn, task) };
            a.itemList.AddRange(Uniforms(task.Item4));
            list.Add(a);
        }
        return list;
    }

    // The panel of a cross promotion: 25/1 the player's own (2008), 25/3 sending (2009), 25/5 receiving (2010).
    private void SendCrossPanel(Connection conn, int _aid)
    {
        core.ProtoEnum.GeneralErrorResult ok = world.crosses.ContainsKey(_aid) ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
        core.CrossPromotion.data info = ok == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS ? CrossInfo(conn, _aid) : new core.CrossPromotion.data { title = "" };
        if (_aid == 2008)
        {
            c2g.S_CrossPromotionPanel.data r = new c2g.S_CrossPromotionPanel.data { result = ok, info = info };
            r.list.AddRange(ok == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS ? CrossTasks(conn, _aid) : new List<core.CrossPromotion.achieve>());
            Reply(conn, 25, 1, r);
        }
        else if (_aid == 2009)
        {
            c2g.S_CrossPromotionSendPanel.data r = new c2g.S_CrossPromotionSendPanel.data { result = ok, info = info };
            r.list.AddRange(ok == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS ? CrossTasks(conn, _aid) : new List<core.CrossPromotion.achieve>());
            Reply(conn, 25, 3, r);
        }
        else
        {
            Reply(conn, 25, 5, new c2g.S_CrossPromotionReceivePanel.data { result = ok, info = info });
        }
    }

    private void SendAnniversaryPanel(Connection conn)
    {
        Reply(conn, 33, 19, new c2g.S_ThirdAnniversaryActivityPanel.data { endTime = (int)started.AddDays(world.anniversary[0]).ToUnixTimeSeconds(), url = "" });
    }

    // The anniversary's chapters open one after another: the next once a difficulty of the last is
    // passed to its last level; and its levels' prizes.
    private void SendAnniversaryInfo(Connection conn)
    {
        c2g.S_ThirdAnniversaryInfo.data r = new c2g.S_ThirdAnniversaryInfo.data();
        while (world.anniversaryPassed.Any(p => p[0] == conn.uid && p[1] == r.maxGroup + 1 && p[3] >= world.anniversary[1]))
        {
            r.maxGroup++;
        }
        foreach (int[] p in world.anniversaryPrizes)
        {
            r.prizes.Add(new c2g.S_ThirdAnniversaryInfo.prize { levelId = p[0], prizeId = p[1] });
        }
        foreach (int[] p in world.anniversaryPassed.Where(p => p[0] == conn.uid))
        {
            r.passed.Add(new c2g.S_ThirdAnniversaryInfo.passed { group = p[1], difficulty = p[2], level = p[3] });
        }
        List<int> hp;
        if (world.anniversaryHp.TryGetValue(conn.uid, out hp))
        {
            r.hpList.AddRange(hp);
        }
        Reply(conn, 35, 1, r);
    }

    private int[] AnniversaryPassed(int _uid, int[] _level)
    {
        int[] passed = world.anniversaryPassed.Find(p => p[0] == _uid && p[1] == _level[1] && p[2] == _level[2]);
        if (passed == null)
        {
            passed = new int[] { _uid, _level[1], _level[2], 0 };
            world.anniversaryPassed.Add(passed);
        }
        return passed;
    }

    // The team set keeps each place's HP (a card the record gives no HP is whole, -1; an empty
    // place 0). A level may be entered when its chapter is open, it is the next of its difficulty
    // and a hero of the team lives; its result keeps the team's HP, and a win passes it and gives its gold.
    private void Anniversary(Connection conn, World.Role role, NetworkPacket request)
    {
        if (request.Subcode == 2)
        {
            core.ThirdAnniversary.team team = request.GetPacketData<c2g.C_ThirdAnniversarySettingTeam.data>().team;
            world.anniversaryHp[conn.uid] = team.cards.Select(c => c.sId == 0 ? 0 : c.Hp > 0 ? c.Hp : -1).ToList();
            SendAnniversaryInfo(conn);
            return;
        }
        List<int> hp;
        world.anniversaryHp.TryGetValue(conn.uid, out hp);
        int fights;
        world.anniversaryFights.TryGetValue(conn.uid, out fights);
        if (request.Subcode == 5)
        {
            // The day's fights bought again for crystal.
            c2g.S_ThirdAnniversaryReset.data reset = new c2g.S_ThirdAnniversaryReset.data { result = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED };
            if (fights >= world.anniversary[3] && Spend(conn, role, PrizeType.Crystal, world.anniversary[2]))
            {
                world.anniversaryFights[conn.uid] = 0;
                Reply(conn, 2, 0x91, new c2g.S_RefreshDailyValue.data { index = (int)DailyRefresh_ValueType.ThirdAnniversaryChallengeCount, value = 0 });
                reset.result = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
            }
            Reply(conn, 35, 5, reset);
            return;
        }
        if (request.Subcode == 3)
        {
            int levelId = request.GetPacketData<c2g.C_ThirdAnniversaryEnter.data>().levelId;
            int[] level = world.anniversaryLevels.Find(l => l[0] == levelId);
            c2g.S_ThirdAnniversaryEnter.data r = new c2g.S_ThirdAnniversaryEnter.data { levelId = levelId, result = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED };
            if (level != null && hp != null && hp.Any(h => h != 0) && fights < world.anniversary[3] && AnniversaryPassed(conn.uid, level)[3] + 1 == level[3]
                && (level[1] == 1 || world.anniversaryPassed.Any(p => p[0] == conn.uid && p[1] == level[1] - 1 && p[3] >= world.anniversary[1])))
            {
                world.anniversaryEntered[conn.uid] = level;
                r.result = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
            }
            Reply(conn, 35, 3, r);
            return;
        }
        c2g.C_ThirdAnniversaryCommit.data a = request.GetPacketData<c2g.C_ThirdAnniversaryCommit.data>();
        c2g.S_ThirdAnniversaryCommit.data c = new c2g.S_ThirdAnniversaryCommit.data { fightResult = core.ProtoEnum.FightResult.FightResult_Lose };
        int[] entered;
        if (world.anniversaryEntered.TryGetValue(conn.uid, out entered) && entered[0] == a.levelId)
        {
            world.anniversaryEntered.Remove(conn.uid);
            world.anniversaryHp[conn.uid] = new List<int>(a.hpList);
            world.anniversaryFights[conn.uid] = ++fights;
            Reply(conn, 2, 0x91, new c2g.S_RefreshDailyValue.data { index = (int)DailyRefresh_ValueType.ThirdAnniversaryChallengeCount, value = fights });
            if (a.fightResult == core.ProtoEnum.FightResult.FightResult_Win)
            {
                c.fightResult = a.fightResult;
                AnniversaryPassed(conn.uid, entered)[3] = entered[3];
                role.money += entered[4];
                SendMoney(conn, role);
                c.prizeList.Add(new core.FightPrize.data { prizeType = (int)PrizeType.Gold, amount = entered[4] });
            }
        }
        Reply(conn, 35, 4, c);
        SendAnniversaryInfo(conn);
    }

    // An invite reward: taken, or ready once as many invited players as it takes reach the level.
    private FetchStatus InviteStatus(Connection conn, int[] _award)
    {
        List<int> invited;
        world.invited.TryGetValue(conn.uid, out invited);
        int counted = invited == null ? 0 : invited.Count(u => world.roles.ContainsKey(u) && world.roles[u].teamLevel >= world.invite[1]);
        return world.inviteTaken.Contains(Tuple.Create(conn.uid, _award[0])) ? FetchStatus.Fetched : counted >= _award[1] ? FetchStatus.Can : FetchStatus.Cannot;
    }

    private void SendInvitePanel(Connection conn)
    {
        c2g.S_InviteActivity.data r = new c2g.S_InviteActivity.data { result = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED, info = new core.InviteActivity.info { aid = InviteFriend, title = "" } };
        if (world.activities.Contains(InviteFriend))
        {
            List<int> invited;
            world.invited.TryGetValue(conn.uid, out invited);
            invited = invited ?? new List<int>();
            r.result = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
            r.info.beginTime = (int)started.ToUnixTimeSeconds();
            r.info.endTime = (int)started.AddDays(world.invite[0]).ToUnixTimeSeconds();
            r.info.limitLv = world.invite[1];
            r.info.inviteLimit = world.invite[2];
            r.info.inviteCount = Math.Min(invited.Count, world.invite[2]);
            r.info.conLimit = world.invite[3];
            r.info.conCount = Math.Min(invited.Count(u => world.roles.ContainsKey(u) && world.roles[u].teamLevel >= world.invite[1]), world.invite[3]);
            foreach (int[] a in world.inviteAwards)
            {
                core.InviteActivity.award award = new core.InviteActivity.award { awardID = a[0], status = (int)InviteStatus(conn, a), describe = "", title = "" };
                award.itemList.AddRange(Uniforms(a.Skip(2).ToArray()));
                r.list.Add(award);
            }
        }
        Reply(conn, 12, 0xd5, r);
    }

    // Takes a task's reward of a cross promotion once the partner game reports it done.
    private void FetchCrossTask(Connection conn, int _aid, int _id)
    {
        Tuple<int, int, int, int[]> task = world.crossAchieves.Find(t => t.Item1 == _aid && t.Item2 == _id);
        core.InviteActivity.award award = new core.InviteActivity.award { awardID = _id, title = "", describe = "", status = (int)FetchStatus.Fetched };
        core.ProtoEnum.GeneralErrorResult ret = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
        if (task != null && CrossStatus(conn, task) == FetchStatus.Can)
        {
            world.crossTaken.Add(Tuple.Create(conn.uid, _aid, _id));
            GiveUniforms(conn, task.Item4);
            award.itemList.AddRange(Uniforms(task.Item4));
            ret = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
        }
        if (_aid == 2008)
        {
            Reply(conn, 25, 2, new c2g.S_FetchCrossPromotionAchieve.data { result = ret, list = award });
        }
        else
        {
            Reply(conn, 25, 4, new c2g.S_FetchCrossPromotionSendAchieve.data { result = ret, list = award });
        }
        SendCrossPanel(conn, _aid);
    }

    private int HuntDraws(int _uid)
    {
        int n;
        return world.huntDraws.TryGetValue(_uid, out n) ? n : 0;
    }

    private int HuntFreeLeft(int _uid)
    {
        int used;
        world.huntFreeUsed.TryGetValue(_uid, out used);
        return Math.Max(0, world.huntFree - used);
    }

    private FetchStatus HuntStage(int _uid, int _num)
    {
        if (world.huntTaken.Contains(Tuple.Create(_uid, _num)))
        {
            return FetchStatus.Fetched;
        }
        return HuntDraws(_uid) >= _num ? FetchStatus.Can : FetchStatus.Cannot;
    }

    /// <summary>
    /// Sends each running activity's icon, flashing while the player has something to do there,
    /// and the treasure hunt's panel.
    /// </summary>
    private void ActivityEnter(Connection conn)
    {
        world.onlineSince[conn.uid] = DateTime.UtcNow;
        SendOnlineAward(conn);
        if (world.activities.Contains(SevenDays))
        {
            GiveSevenTasks(Me(conn).cid);
        }
        foreach (int id in world.activities)
        {
            SendActivityIcon(conn, id);
        }
        if (world.activities.Contains(TreasureHunt))
        {
            SendHuntPanel(conn);
        }
        if (world.activities.Contains(SevenDays))
        {
            SendSevenDays(conn);
        }
        if (world.activities.Contains(ThirdAnniversary))
        {
            SendAnniversaryPanel(conn);
        }
        if (world.activities.Contains(PuzzleLink))
        {
            SendPuzzle(conn);
        }
        if (world.activities.Contains(SignPrize))
        {
            SendSignPanel(conn);
        }
        if (world.activities.Contains(RichRisk) && world.richRisk != null)
        {
            SendRichRiskMap(conn);
        }
        if (world.activities.Contains(TreasureKing) && world.treasureKing != null)
        {
            SendTreasureKingPanel(conn);
        }
        if (world.activities.Contains(VipGift))
        {
            SendVipPanel(conn);
        }
        if (world.activities.Contains(SamTrade))
        {
            SendSamTradePanel(conn);
        }
        foreach (int aid in world.crosses.Keys.Where(world.activities.Contains))
        {
            SendCrossPanel(conn, aid);
        }
        if (world.activities.Contains(ScoreTD) && world.tdActivity != null)
        {
            c2g.S_ScoreTDMineActivity.data r = new c2g.S_ScoreTDMineActivity.data { robRate = world.tdActivity[3] };
            r.info = new core.TDCActivityInfo.data { aid = ScoreTD, title = "", beginTime = (int)started.ToUnixTimeSeconds(), endTime = (int)started.AddDays(world.tdActivity[0]).ToUnixTimeSeconds(), rankShow = world.tdActivity[1], showCardId = world.tdActivity[2] };
            foreach (int[] s in world.tdStages)
            {
                core.TreasureHuntActivity.huntNumAward award = new core.TreasureHuntActivity.huntNumAward { num = s[0] };
                award.itemList.Add(Uniform(s[1], s[2]));
                r.scoreAwards.Add(award);
            }
            Reply(conn, 12, 0xf5, r);
        }
        if (world.activities.Contains(SprintLevel) && world.sprint != null)
        {
            core.QLUActivityInfo.data info = new core.QLUActivityInfo.data { aid = SprintLevel, title = "", beginTime = (int)started.ToUnixTimeSeconds(), endTime = (int)started.AddDays(world.sprint[0]).ToUnixTimeSeconds(), rankShow = world.sprint[1], rankLimit = world.sprint[2], tlvLimit = world.sprint[3] };
            Reply(conn, 12, 0x12, new c2g.S_QuickenLevelUpGiftPanel.data { info = info, award = SprintAward(conn) });
        }
        if (world.activities.Contains(RechargeCard) && world.arCard != null)
        {
            core.ARActivityInfo.data info = new core.ARActivityInfo.data { aid = RechargeCard, title = "", beginTime = (int)started.ToUnixTimeSeconds(), endTime = (int)started.AddDays(world.arCard[0]).ToUnixTimeSeconds(), recharge = Recharged(conn) };
            Reply(conn, 12, 0x40, new c2g.S_AccumRechargeCardPanel.data { info = info, award = RechargeCardAward(conn) });
        }
        if (world.activities.Contains(GroupBuy))
        {
            c2g.S_GroupBuyingPanel.data r = new c2g.S_GroupBuyingPanel.data { endTime = started.AddDays(world.groupBuyDays).ToUnixTimeSeconds() };
            r.list.AddRange(world.groupGifts.Select(g => GroupGift(conn, g)));
            Reply(conn, 12, 0xa0, r);
        }
        if (world.activities.Contains(Cooperation))
        {
            c2g.S_CooperationActivity.data r = new c2g.S_CooperationActivity.data();
            r.info = new core.CooperationActivity.info { aid = Cooperation, title = "", beginTime = (int)started.ToUnixTimeSeconds(), endTime = (int)started.AddDays(world.cooperationDays).ToUnixTimeSeconds() };
            r.urls = new core.CooperationActivity.urls { downloadUrl = "", adUrl = "", otherRewardUrl = "", selfRewardUrl = "" };
            Reply(conn, 12, 0xd3, r);
        }
    }

    // The players by team level, highest first (the earlier role first among equals).
    private List<World.Role> SprintRanked()
    {
        return world.roles.Values.OrderByDescending(r => r.teamLevel).ThenBy(r => r.id).ToList();
    }

    // The sprint level reward of the player: 3 taken, 2 to take (among the ranks that win, with
    // the team level they need), 1 not yet.
    private core.QLUActivityAward.data SprintAward(Connection conn)
    {
        World.Role role = RoleOf(conn);
        int rank = SprintRanked().IndexOf(role) + 1;
        int status = world.sprintTaken.Contains(conn.uid) ? 3 : rank <= world.sprint[2] && role.teamLevel >= world.sprint[3] ? 2 : 1;
        core.QLUActivityAward.data award = new core.QLUActivityAward.data { awardID = world.sprint[4], status = status };
        award.itemList.AddRange(Uniforms(world.sprint.Skip(5).ToArray()));
        return award;
    }

    // The crystal the player recharged (paid orders) since the server started.
    private int Recharged(Connection conn)
    {
        int total;
        Items.recharged.TryGetValue(conn.uid, out total);
        return total;
    }

    // The recharge card's reward: its cards, taken once the recharge reaches its stage.
    private core.ARActivityAward.data RechargeCardAward(Connection conn)
    {
        FetchStatus status = world.arCardTaken.Contains(conn.uid) ? FetchStatus.Fetched : Recharged(conn) >= world.arCard[2] ? FetchStatus.Can : FetchStatus.Cannot;
        core.ARActivityAward.data award = new core.ARActivityAward.data { awardID = world.arCard[1], status = (int)status, recharge = world.arCard[2] };
        award.itemList.AddRange(world.arCard.Skip(3).Select(id => Uniform(id, 1)));
        return award;
    }

    private int GroupBought(Connection conn, int _gid)
    {
        int bought;
        world.groupBought.TryGetValue(Tuple.Create(conn.uid, _gid), out bought);
        return bought;
    }

    // A group-buy package as the player sees it: sold by all, bought by the player, its bonuses
    // (hasGot 1 when taken).
    private core.GroupBuyingActivity.data GroupGift(Connection conn, Tuple<int, int, int, int[]> _gift)
    {
        core.GroupBuyingActivity.data info = new core.GroupBuyingActivity.data { gid = _gift.Item1, name = "", price = _gift.Item2, sold = world.groupSold[_gift.Item1], max = _gift.Item3, purchase = GroupBought(conn, _gift.Item1), icon = "" };
        info.goods.AddRange(Uniforms(_gift.Item4));
        foreach (Tuple<int, int, int[]> b in world.groupBonuses.Where(b => b.Item1 == _gift.Item1))
        {
            core.GroupBuyingBonus.data bonus = new core.GroupBuyingBonus.data { count = b.Item2, hasGot = world.groupBonusTaken.Contains(Tuple.Create(conn.uid, b.Item1, b.Item2)) ? 1 : 0 };
            bonus.bonusGoods.AddRange(Uniforms(b.Item3));
            info.bonus.Add(bonus);
        }
        return info;
    }

    private static int Count(Dictionary<int, int> _counts, int _uid)
    {
        int n;
        _counts.TryGetValue(_uid, out n);
        return n;
    }

    private void SendFateInfo(Connection conn)
    {
        List<core.UniformItem.data> items;
        world.fateItems.TryGetValue(conn.uid, out items);
        c2g.S_FateDrawInfo.data r = new c2g.S_FateDrawInfo.data
        {
            cardSid = Count(world.fateSid, conn.uid), drawNum = items == null ? 0 : items.Count(x => x.limit > 0),
            remainNum = Math.Max(0, world.fate[1] - Count(world.fateStarts, conn.uid)), refreshNum = Count(world.fateRefreshes, conn.uid),
        };
        r.items.AddRange(items ?? new List<core.UniformItem.data>());
        Reply(conn, 12, 0xb0, r);
    }

    // Eight of the fate draw's rewards, picked at random, all face down.
    private List<core.UniformItem.data> FateDeal()
    {
        return world.fateAwards.OrderBy(x => random.Next()).Take(8).Select(x => Uniform(x[0], x[1])).ToList();
    }

    // Starts a fate draw for one of the player's heroes (a draw of the day), or deals its rewards
    // anew for a refresh's crystal before a card is turned.
    private bool FateRequest(Connection conn, World.Role role, c2g.C_RequestFateAwardList.data _a)
    {
        List<core.UniformItem.data> items;
        world.fateItems.TryGetValue(conn.uid, out items);
        if (_a.isRefresh)
        {
            int times = Count(world.fateRefreshes, conn.uid);
            if (items == null || items.Any(x => x.limit > 0) || Count(world.fateSid, conn.uid) != _a.cardSid || !world.fatePrices.ContainsKey(times) || !Spend(conn, role, PrizeType.Crystal, world.fatePrices[times][0]))
            {
                return false;
            }
            world.fateRefreshes[conn.uid] = times + 1;
        }
        else
        {
            if (Count(world.fateStarts, conn.uid) >= world.fate[1] || !cardWorld.Cards(conn.uid).Any(c => c.sId == _a.cardSid))
            {
                return false;
            }
            world.fateStarts[conn.uid] = Count(world.fateStarts, conn.uid) + 1;
            world.fateSid[conn.uid] = _a.cardSid;
        }
        world.fateItems[conn.uid] = FateDeal();
        return true;
    }

    // Turns the card at a slot for the crystal the draws so far set: one of the rewards still face
    // down, at random, is the player's.
    private bool FateTurn(Connection conn, World.Role role, int _pos)
    {
        List<core.UniformItem.data> items;
        if (!world.fateItems.TryGetValue(conn.uid, out items) || _pos < 1 || _pos > items.Count || items.Any(x => x.limit == _pos))
        {
            return false;
        }
        int drawn = items.Count(x => x.limit > 0);
        List<core.UniformItem.data> down = items.Where(x => x.limit == 0).ToList();
        if (!world.fatePrices.ContainsKey(drawn) || !Spend(conn, role, PrizeType.Crystal, world.fatePrices[drawn][1]))
        {
            return false;
        }
        core.UniformItem.data got = down[random.Next(down.Count)];
        got.limit = _pos;
        GiveUniforms(conn, got.itemID, got.count);
        return true;
    }

    private void SendActivityIcon(Connection conn, int _id)
    {
        bool todo = (_id == TreasureHunt && (HuntFreeLeft(conn.uid) > 0 || world.huntStages.Any(s => HuntStage(conn.uid, s[0]) == FetchStatus.Can)))
            || (_id == SignPrize && !world.signTaken.Contains(conn.uid))
            || (_id == VipGift && VipStatus(conn, 1) == FetchStatus.Can)
            || (_id == SevenDays && Social.prizes.Any(p => p.Item1 == Me(conn).cid && SevenTask(p.Item2.achieveId) != null))
            || _id == ExchangeGift || _id == SamTrade || (_id == Cooperation && !world.cooperationJoined.Contains(conn.uid));
        Reply(conn, 12, 17, new c2g.S_UpdateActivityIcon.data { activity = _id, ist = todo ? core.ProtoEnum.IconShowType.FALSH : core.ProtoEnum.IconShowType.SILENT });
    }

    private void SendHuntPanel(Connection conn)
    {
        core.TreasureHuntActivity.info info = new core.TreasureHuntActivity.info
        {
            aid = TreasureHunt,
            beginTime = (int)started.ToUnixTimeSeconds(),
            endTime = (int)started.AddDays(world.huntDays).ToUnixTimeSeconds(),
            huntedNum = HuntDraws(conn.uid),
            freeNum = HuntFreeLeft(conn.uid),
        };
        foreach (int[] s in world.huntStages)
        {
            core.TreasureHuntActivity.huntNumAward award = new core.TreasureHuntActivity.huntNumAward { num = s[0], fetchStatus = (int)HuntStage(conn.uid, s[0]) };
            award.itemList.Add(Uniform(s[1], s[2]));
            info.numAwards.Add(award);
        }
        info.rankAwards.AddRange(RankAwards(world.huntRanks));
        Reply(conn, 12, 0x95, new c2g.S_TreasureHuntPanel.data { info = info });
    }

    /// <summary>
    /// The next reward for time online and the seconds until it may be fetched (none: id 0).
    /// </summary>
    private void SendOnlineAward(Connection conn)
    {
        int next;
        world.onlineNext.TryGetValue(conn.uid, out next);
        c2g.S_RefreshOnlineAwardInfo.data r = new c2g.S_RefreshOnlineAwardInfo.data();
        if (next < world.onlineAwards.Count)
        {
            r.nextAwardID = world.onlineAwards[next][0];
            r.remainTime = Math.Max(0, world.onlineAwards[next][1] - (int)(DateTime.UtcNow - world.onlineSince[conn.uid]).TotalSeconds);
        }
        Reply(conn, 12, 2, r);
    }

    // The player's gift of that kind at the player's VIP level (null when there is none).
    private int[] VipGiftOf(Connection conn, int _kind)
    {
        World.Role role;
        return world.roles.TryGetValue(conn.uid, out role) ? world.vipGifts.Find(g => g[0] == _kind && g[1] == role.vipLevel) : null;
    }

    private FetchStatus VipStatus(Connection conn, int _kind)
    {
        if (VipGiftOf(conn, _kind) == null)
        {
            return FetchStatus.Cannot;
        }
        return world.vipTaken.Contains(Tuple.Create(conn.uid, _kind)) ? FetchStatus.Fetched : FetchStatus.Can;
    }

    private void SendVipPanel(Connection conn)
    {
        c2g.S_FetchVipAwardPanel.data r = new c2g.S_FetchVipAwardPanel.data();
        r.info = new core.VipActivityInfo.data { title = "", welStatus = (int)VipStatus(conn, 1), honorStatus = (int)VipStatus(conn, 2) };
        foreach (int[] g in world.vipGifts)
        {
            core.VipActivityAward.data award = new core.VipActivityAward.data { awardID = g[0] * 1000 + g[1], price = g[2], rebatePrice = g[3] };
            award.itemList.Add(Uniform(g[4], g[5]));
            r.awards.Add(award);
        }
        Reply(conn, 12, 0x70, r);
    }

    // Takes the welfare gift (kind 1) or buys the honour gift (kind 2, for its discounted price in
    // crystal), once.
    private core.ProtoEnum.GeneralErrorResult TakeVipGift(Connection conn, int _kind)
    {
        int[] gift = VipGiftOf(conn, _kind);
        World.Role role = world.roles[conn.uid];
        int price = _kind == 2 && gift != null ? gift[3] : 0;
        if (VipStatus(conn, _kind) != FetchStatus.Can || role.crystal < price)
        {
            return core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
        }
        role.crystal -= price;
        SendMoney(conn, role);
        GiveUniforms(conn, gift[4], gift[5]);
        world.vipTaken.Add(Tuple.Create(conn.uid, _kind));
        SendVipPanel(conn);
        SendActivityIcon(conn, VipGift);
        return core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
    }

    private int[] SevenTask(int _achieveId)
    {
        return world.sevenTasks.Find(t => t[0] == _achieveId);
    }

    /// <summary>
    /// A player's first entry gives him the first seven days' tasks, with the prize of a stage reached
    /// waiting (its sId: the achievement ID and the stage).
    /// </summary>
    private void GiveSevenTasks(long _cid)
    {
        if (!world.sevenGiven.Add(_cid))
        {
            return;
        }
        foreach (int[] t in world.sevenTasks)
        {
            Social.achieves.Add((_cid, new core.AchieveInfo.data { achieveId = t[0], completeCount = t[1], achieveCount = t[3], isCompleted = t[3] == t[2] ? 1 : 0 }));
            if (t[4] != 0)
            {
                Social.prizes.Add((_cid, new core.AchievementPrize.data { sId = t[0] * 100 + t[3] + 1, achieveId = t[0], prizeID = t[4], completeCount = t[1], achieveCount = t[3] + 1 }));
            }
        }
    }

    /// <summary>
    /// A first seven days' prize picked up takes the task's stage; the last stage completes it.
    /// </summary>
    private void SevenPrizeTaken(Connection conn, core.AchievementPrize.data _prize)
    {
        int[] t = SevenTask(_prize.achieveId);
        core.AchieveInfo.data achieve = Social.achieves.Find(a => a.Item1 == Me(conn).cid && a.Item2.achieveId == _prize.achieveId).Item2;
        if (t == null || achieve == null)
        {
            return;
        }
        achieve.achieveCount = _prize.achieveCount;
        achieve.isCompleted = achieve.achieveCount >= t[2] ? 1 : 0;
        Reply(conn, 2, 0x4a, new c2g.S_UpdateAchieve.data { achieveInfo = achieve });
        SendAchievePrizes(conn, Me(conn).cid);
        SendActivityIcon(conn, SevenDays);
    }

    // The first seven days since the server started, and the day it is on (1 the first).
    private void SendSevenDays(Connection conn)
    {
        c2g.S_OpenServer7DaysInfo.data r = new c2g.S_OpenServer7DaysInfo.data
        {
            beginTime = started.ToUnixTimeSeconds(),
            endTime = started.AddDays(7).ToUnixTimeSeconds(),
            day = 1 + (int)(DateTimeOffset.UtcNow - started).TotalDays,
        };
        Reply(conn, 12, 0x16, r);
    }

    private void SendSignPanel(Connection conn)
    {
        int begin = (int)started.ToUnixTimeSeconds(), end = (int)started.AddDays(world.signDays).ToUnixTimeSeconds();
        core.SignPrizeActivityInfo.data awards = new core.SignPrizeActivityInfo.data
        {
            aid = SignPrize, title = "", beginTime = begin, endTime = end, acceptBeginTime = begin, acceptEndTime = end,
        };
        for (int i = 0; i + 1 < world.signItems.Length; i += 2)
        {
            awards.awards.Add(Uniform(world.signItems[i], world.signItems[i + 1]));
        }
        FetchStatus status = world.signTaken.Contains(conn.uid) ? FetchStatus.Fetched : FetchStatus.Can;
        Reply(conn, 12, 0x54, new c2g.S_SignPrizePannel.data { awards = awards, fetchStatus = (int)status });
    }

    /// <summary>
    /// The puzzle as the player has it: open, its board from the start, links left and score.
    /// </summary>
    private void SendPuzzle(Connection conn)
    {
        if (!world.puzzleBoards.ContainsKey(conn.uid))
        {
            world.puzzleBoards[conn.uid] = Enumerable.Range(0, 5).Select(x => world.puzzleStart.Skip(x * 5).Take(5).ToList()).ToList();
            world.puzzleLinksLeft[conn.uid] = world.puzzleTimes;
            world.puzzleScores[conn.uid] = new int[3];
        }
        Reply(conn, 23, 96, new c2g.S_Puzzle_ReqInfo.data { result = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS });
        c2g.S_Puzzle_ClearPuzzles.data board = new c2g.S_Puzzle_ClearPuzzles.data();
        List<List<core.ProtoEnum.PuzzleColor>> columns = world.puzzleBoards[conn.uid];
        for (int x = 0; x < columns.Count; x++)
        {
            board.newPuzzles.AddRange(columns[x].Select((c, y) => new core.Puzzle.PuzzleItem { x = x, y = y, color = c }));
        }
        Reply(conn, 23, 103, board);
        SendPuzzleState(conn);
    }

    private void SendPuzzleState(Connection conn)
    {
        int[] score = world.puzzleScores[conn.uid];
        Reply(conn, 23, 104, new c2g.S_Puzzle_LinkTimesUpdate.data { times = world.puzzleLinksLeft[conn.uid] });
        Reply(conn, 23, 105, new c2g.S_Puzzle_ScoreUpdate.data { blue = score[0], red = score[1], purple = score[2] });
    }

    /// <summary>
    /// A link: three or more gems of one colour, each beside the one before, as they stand on the
    /// board, while links are left. They go, each scores its colour a point, and the gems above
    /// drop with new ones on top.
    /// </summary>
    private void PuzzleLinkGems(Connection conn, List<core.Puzzle.PuzzleItem> _link)
    {
        List<List<core.ProtoEnum.PuzzleColor>> columns;
        c2g.S_Puzzle_Link.data r = new c2g.S_Puzzle_Link.data { result = core.ProtoEnum.GeneralErrorResult.Puzzle_LinkInvalidInput };
        if (!world.puzzleBoards.TryGetValue(conn.uid, out columns))
        {
            r.result = core.ProtoEnum.GeneralErrorResult.Puzzle_FunctionNotOpen;
        }
        else if (world.puzzleLinksLeft[conn.uid] <= 0)
        {
            r.result = core.ProtoEnum.GeneralErrorResult.Puzzle_NotEnoughLinkTimes;
        }
        else if (_link.Count >= 3 && _link.Select(p => p.x * 5 + p.y).Distinct().Count() == _link.Count
            && _link.All(p => p.x >= 0 && p.x < 5 && p.y >= 0 && p.y < columns[p.x].Count && columns[p.x][p.y] == _link[0].color)
            && Enumerable.Range(1, _link.Count - 1).All(i => Math.Abs(_link[i].x - _link[i - 1].x) <= 1 && Math.Abs(_link[i].y - _link[i - 1].y) <= 1))
        {
            foreach (core.Puzzle.PuzzleItem p in _link.OrderByDescending(p => p.y))
            {
                columns[p.x].RemoveAt(p.y);
            }
            for (int x = 0; x < columns.Count; x++)
            {
                while (columns[x].Count < 5)
                {
                    core.ProtoEnum.PuzzleColor c = (core.ProtoEnum.PuzzleColor)random.Next(4);
                    r.dropPuzzles.Add(new core.Puzzle.PuzzleItem { x = x, y = columns[x].Count, color = c });
                    columns[x].Add(c);
                }
            }
            world.puzzleLinksLeft[conn.uid]--;
            if (_link[0].color != core.ProtoEnum.PuzzleColor.White)
            {
                world.puzzleScores[conn.uid][(int)_link[0].color] += _link.Count;
            }
            r.result = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
        }
        Log("puzzle link " + _link.Count + ": " + r.result);
        Reply(conn, 23, 97, r);
        if (r.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            SendPuzzleState(conn);
        }
    }

    private bool Activity(Connection conn, NetworkPacket request)
    {
        World.Role role;
        world.roles.TryGetValue(conn.uid, out role);
        switch ((request.Opcode << 16) | request.Subcode)
        {
            case (12 << 16) | 0x10:
            {
                int activity = request.GetPacketData<c2g.C_OpenActivityPanel.data>().activity;
                if (activity == TreasureHunt)
                {
                    SendHuntPanel(conn);
                }
                else if (activity == SevenDays)
                {
                    SendSevenDays(conn);
                }
            }
                return true;
            case (33 << 16) | 19:
                SendAnniversaryPanel(conn);
                return true;
            case (35 << 16) | 1:
                SendAnniversaryInfo(conn);
                return true;
            case (35 << 16) | 2:
            case (35 << 16) | 3:
            case (35 << 16) | 4:
            case (35 << 16) | 5:
                Anniversary(conn, role, request);
                return true;
            case (12 << 16) | 0xd5:
                SendInvitePanel(conn);
                return true;
            case (12 << 16) | 0xd7:
            {
                int aid = request.GetPacketData<c2g.C_IA_FetchAward.data>().aid;
                int[] award = world.inviteAwards.Find(a => a[0] == aid);
                c2g.S_IA_FetchAward.data r = new c2g.S_IA_FetchAward.data { result = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED, list = new core.InviteActivity.award { awardID = aid, describe = "", title = "", status = (int)FetchStatus.Fetched } };
                if (award != null && world.activities.Contains(InviteFriend) && InviteStatus(conn, award) == FetchStatus.Can)
                {
                    world.inviteTaken.Add(Tuple.Create(conn.uid, aid));
                    GiveUniforms(conn, award.Skip(2).ToArray());
                    r.list.itemList.AddRange(Uniforms(award.Skip(2).ToArray()));
                    r.result = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                }
                Reply(conn, 12, 0xd7, r);
                SendInvitePanel(conn);
            }
                return true;
            case (12 << 16) | 0x80:
                SendExchangePanel(conn);
                return true;
            case (23 << 16) | 0x40:
            case (23 << 16) | 0x41:
            case (23 << 16) | 0x42:
            case (23 << 16) | 0x43:
            case (23 << 16) | 0x44:
            case (23 << 16) | 0x45:
            case (23 << 16) | 0x47:
            case (23 << 16) | 0x48:
            case (23 << 16) | 0x4a:
                return world.richRisk != null && RichRiskRequest(conn, request);
            case (12 << 16) | 0x85:
            case (12 << 16) | 0x86:
            case (12 << 16) | 0x87:
            case (12 << 16) | 0x88:
                return world.treasureKing != null && TreasureKingRequest(conn, request);
            case (23 << 16) | 96:
                SendPuzzle(conn);
                return true;
            case (23 << 16) | 97:
                PuzzleLinkGems(conn, request.GetPacketData<c2g.C_Puzzle_Link.data>().linkedPuzzles);
                return true;
            case (12 << 16) | 0x81:
            {
                // An offer shown to the player, while the group's exchanges last and the player
                // holds what it takes.
                c2g.C_ExchangeAward.data a = request.GetPacketData<c2g.C_ExchangeAward.data>();
                Tuple<int, int> key = Tuple.Create(conn.uid, a.refid);
                Tuple<int, int, int[], int[]> offer = world.exchangeOffers.Find(o => o.Item1 == a.refid && o.Item2 == a.exchangeid);
                int made;
                world.exchangesMade.TryGetValue(key, out made);
                c2g.S_ExchangeAward.data r = new c2g.S_ExchangeAward.data { ret = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED };
                if (offer != null && world.exchangeLimits.ContainsKey(a.refid) && made < world.exchangeLimits[a.refid] && ExchangesShown(conn, a.refid, false).Contains(a.exchangeid) && TakeUniforms(conn, offer.Item3))
                {
                    world.exchangesMade[key] = made + 1;
                    GiveUniforms(conn, offer.Item4);
                    r.ret = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                    r.exchangereward = new core.ExchangeReward.data { exchangeId = offer.Item2 };
                    r.exchangereward.conditon.AddRange(Uniforms(offer.Item3));
                    r.exchangereward.rewards.AddRange(Uniforms(offer.Item4));
                    SendExchangePanel(conn);
                }
                Log("exchange " + a.refid + "/" + a.exchangeid + ": " + r.ret);
                Reply(conn, 12, 0x81, r);
                return true;
            }
            case (12 << 16) | 0x82:
            {
                // New offers for the group, for crystal.
                int group = request.GetPacketData<c2g.C_ExchangeRefresh.data>().refid;
                if (world.exchangeLimits.ContainsKey(group) && Spend(conn, role, PrizeType.Crystal, world.exchangeRefreshPrice))
                {
                    ExchangesShown(conn, group, true);
                    SendExchangePanel(conn);
                }
                Reply(conn, 12, 0x83, new c2g.S_ExchangeRefreshTime.data { refreshRemain = ExchangeRefreshRemain() });
                return true;
            }
            case (12 << 16) | 0xfa:
            {
                // A trade club offer, while its times last and the player holds what it takes;
                // the panel follows either way.
                int aid = request.GetPacketData<c2g.C_SamTradeExchange.data>().aid;
                Tuple<int, int, int[], int[]> offer = world.samOffers.Find(o => o.Item1 == aid);
                if (offer != null && SamMade(conn, aid) < offer.Item2 && TakeUniforms(conn, offer.Item3))
                {
                    world.samMade[Tuple.Create(conn.uid, aid)] = SamMade(conn, aid) + 1;
                    GiveUniforms(conn, offer.Item4);
                }
                SendSamTradePanel(conn);
                return true;
            }
            case (12 << 16) | 0xd4:
                Reply(conn, 12, 0xd4, new c2g.S_CAQueryScore.data { score = world.cooperationJoined.Count * world.cooperationPoints, isJoin = world.cooperationJoined.Contains(conn.uid) });
                return true;
            case (23 << 16) | 0x70:
            {
                // Joining the partner campaign, once while it runs; the score follows.
                bool ok = world.activities.Contains(Cooperation) && world.cooperationJoined.Add(conn.uid);
                Reply(conn, 23, 0x70, new c2g.S_JoinActivity.data { ret = ok ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED, isJoin = world.cooperationJoined.Contains(conn.uid) });
                if (ok)
                {
                    SendActivityIcon(conn, Cooperation);
                    Reply(conn, 12, 0xd4, new c2g.S_CAQueryScore.data { score = world.cooperationJoined.Count * world.cooperationPoints, isJoin = true });
                }
                return true;
            }
            case (25 << 16) | 1:
                SendCrossPanel(conn, 2008);
                return true;
            case (25 << 16) | 3:
            case (25 << 16) | 9:
                SendCrossPanel(conn, 2009);
                return true;
            case (25 << 16) | 5:
                SendCrossPanel(conn, 2010);
                return true;
            case (25 << 16) | 0xa:
                SendCrossPanel(conn, 2008);
                return true;
            case (25 << 16) | 2:
                FetchCrossTask(conn, 2008, request.GetPacketData<c2g.C_FetchCrossPromotionAchieve.data>().id);
                return true;
            case (25 << 16) | 4:
                FetchCrossTask(conn, 2009, request.GetPacketData<c2g.C_FetchCrossPromotionSendAchieve.data>().id);
                return true;
            case (25 << 16) | 6:
            case (25 << 16) | 7:
            case (25 << 16) | 8:
            {
                // The player linked the partner game (the channel SDK holds the link): the
                // promotion is linked from now on.
                int aid = 2002 + request.Subcode;
                bool ok = world.crosses.ContainsKey(aid) && world.crossLinked.Add(Tuple.Create(conn.uid, aid));
                core.ProtoEnum.GeneralErrorResult ret = ok ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
                if (request.Subcode == 6)
                {
                    Reply(conn, 25, 6, new c2g.S_CrossPromotionIsConnect.data { result = ret });
                }
                else if (request.Subcode == 7)
                {
                    Reply(conn, 25, 7, new c2g.S_CrossPromotionSendIsConnect.data { result = ret });
                }
                else
                {
                    Reply(conn, 25, 8, new c2g.S_CrossPromotionReceiveIsConnect.data { result = ret });
                }
                SendCrossPanel(conn, aid);
                return true;
            }
            case (12 << 16) | 0x15:
            {
                c2g.S_QuickenLevelUpRankList.data r = new c2g.S_QuickenLevelUpRankList.data { ret = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS };
                List<World.Role> ranked = SprintRanked();
                for (int i = 0; i < ranked.Count && i < world.sprint[1]; i++)
                {
                    r.rankList.Add(new core.QLUActivityRank.data { rank = i + 1, cid = ranked[i].id, name = ranked[i].name, icon = 0, teamLv = ranked[i].teamLevel });
                }
                r.myRank = ranked.IndexOf(RoleOf(conn)) + 1;
                Reply(conn, 12, 0x15, r);
                return true;
            }
            case (12 << 16) | 0x13:
            {
                // The sprint level reward, once, while the player may take it.
                core.QLUActivityAward.data award = SprintAward(conn);
                bool ok = award.status == 2 && request.GetPacketData<c2g.C_FetchQuickenLevelUpGift.data>().award == award.awardID;
                if (ok)
                {
                    world.sprintTaken.Add(conn.uid);
                    GiveUniforms(conn, world.sprint.Skip(5).ToArray());
                }
                Reply(conn, 12, 0x13, new c2g.S_FetchQuickenLevelUpGift.data { ret = ok ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED, award = award.awardID });
                Reply(conn, 12, 0x14, new c2g.S_UpdateQuickenLevelUpGift.data { award = SprintAward(conn) });
                return true;
            }
            case (12 << 16) | 0x41:
            {
                // One of the recharge card's cards, once, when its recharge is reached.
                c2g.C_FetchAccumRechargeCardAward.data a = request.GetPacketData<c2g.C_FetchAccumRechargeCardAward.data>();
                ItemWorld.Prize prize;
                bool ok = world.arCard != null && a.award == world.arCard[1] && world.arCard.Skip(3).Contains(a.item) && RechargeCardAward(conn).status == (int)FetchStatus.Can
                    && world.uniforms.TryGetValue(a.item, out prize) && prize.type == PrizeType.Card;
                if (ok)
                {
                    world.arCardTaken.Add(conn.uid);
                    core.CardInfo.data card = new core.CardInfo.data { sId = cardWorld.nextSid++, refId = world.uniforms[a.item].id, level = 1, starLevel = 1, quality = 1 };
                    cardWorld.Cards(conn.uid).Add(card);
                    Reply(conn, 3, 4, new c2g.S_AddCard.data { card = card });
                }
                Reply(conn, 12, 0x41, new c2g.S_FetchAccumRechargeCardAward.data { ret = ok ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED, award = a.award, item = a.item });
                Reply(conn, 12, 0x42, new c2g.S_UpdateAccumRechargeCardAward.data { award = RechargeCardAward(conn) });
                return true;
            }
            case (12 << 16) | 0xa1:
            {
                // Packages bought for their crystal while the player may buy that many.
                c2g.C_GroupBuyingPurchase.data a = request.GetPacketData<c2g.C_GroupBuyingPurchase.data>();
                Tuple<int, int, int, int[]> gift = world.groupGifts.Find(g => g.Item1 == a.gid);
                bool ok = gift != null && a.count > 0 && GroupBought(conn, a.gid) + a.count <= gift.Item3 && Spend(conn, role, PrizeType.Crystal, gift.Item2 * a.count);
                if (ok)
                {
                    world.groupBought[Tuple.Create(conn.uid, a.gid)] = GroupBought(conn, a.gid) + a.count;
                    world.groupSold[a.gid] += a.count;
                    for (int i = 0; i < a.count; i++)
                    {
                        GiveUniforms(conn, gift.Item4);
                    }
                }
                Reply(conn, 12, 0xa1, new c2g.S_GroupBuyingPurchase.data { count = ok ? a.count : 0 });
                return true;
            }
            case (12 << 16) | 0xa2:
            {
                // A bonus of a package, once, when that many are sold and the player bought one.
                c2g.C_GroupBuyingReceiveBonus.data a = request.GetPacketData<c2g.C_GroupBuyingReceiveBonus.data>();
                Tuple<int, int, int[]> bonus = world.groupBonuses.Find(b => b.Item1 == a.gid && b.Item2 == a.count);
                bool ok = bonus != null && world.groupSold[a.gid] >= a.count && GroupBought(conn, a.gid) > 0 && world.groupBonusTaken.Add(Tuple.Create(conn.uid, a.gid, a.count));
                if (ok)
                {
                    GiveUniforms(conn, bonus.Item3);
                }
                Reply(conn, 12, 0xa2, new c2g.S_GroupBuyingReceiveBonus.data { ret = ok ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED, gid = a.gid, count = a.count });
                return true;
            }
            case (12 << 16) | 0xa3:
            {
                c2g.S_GroupBuyingCurrentSold.data r = new c2g.S_GroupBuyingCurrentSold.data();
                r.list.AddRange(world.groupGifts.Select(g => new core.GroupBuyingActivity.data { gid = g.Item1, sold = world.groupSold[g.Item1] }));
                Reply(conn, 12, 0xa3, r);
                return true;
            }
            case (12 << 16) | 0xb0:
                SendFateInfo(conn);
                return true;
            case (12 << 16) | 0xad:
            {
                bool ok = world.fate != null && FateRequest(conn, role, request.GetPacketData<c2g.C_RequestFateAwardList.data>());
                SendFateInfo(conn);
                Reply(conn, 12, 0xad, new c2g.S_RequestFateAwardList.data { ret = ok ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED });
                return true;
            }
            case (12 << 16) | 0xae:
            {
                bool ok = world.fate != null && FateTurn(conn, role, request.GetPacketData<c2g.C_FateDrawCard.data>().clickPos);
                SendFateInfo(conn);
                Reply(conn, 12, 0xae, new c2g.S_FateDrawCard.data { ret = ok ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED });
                return true;
            }
            case (12 << 16) | 0xaf:
                world.fateSid.Remove(conn.uid);
                world.fateItems.Remove(conn.uid);
                SendFateInfo(conn);
                Reply(conn, 12, 0xaf, new c2g.S_EndFateDrawCard.data { ret = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS });
                return true;
            case (12 << 16) | 0xf6:
            {
                // The players by mine-defence score, best first, as many as the list shows.
                c2g.S_ScoreTDMineRank.data r = new c2g.S_ScoreTDMineRank.data();
                List<KeyValuePair<int, int>> ranked = world.tdScores.Where(x => world.roles.ContainsKey(x.Key)).OrderByDescending(x => x.Value).ToList();
                int shown = world.tdActivity == null ? 0 : world.tdActivity[1];
                for (int i = 0; i < ranked.Count; i++)
                {
                    World.Role p = world.roles[ranked[i].Key];
                    if (i < shown)
                    {
                        r.rankList.Add(new core.PlayerRankInfo.data { cid = (int)p.id, name = p.name, score = ranked[i].Value, rank = i + 1, teamLevel = p.teamLevel, vipLv = p.vipLevel });
                    }
                    if (ranked[i].Key == conn.uid)
                    {
                        r.myScore = ranked[i].Value;
                        r.myRank = i < shown ? i + 1 : 0;
                    }
                }
                r.rankAwards.AddRange(RankAwards(world.tdRanks));
                Reply(conn, 12, 0xf6, r);
                return true;
            }
            case (12 << 16) | 1:
            {
                // The next reward for time online, once its time is past; the one after it starts then.
                int next;
                world.onlineNext.TryGetValue(conn.uid, out next);
                c2g.S_FetchOnlineAward.data r = new c2g.S_FetchOnlineAward.data();
                if (next < world.onlineAwards.Count && (DateTime.UtcNow - world.onlineSince[conn.uid]).TotalSeconds >= world.onlineAwards[next][1])
                {
                    r.ret = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                    r.aid = world.onlineAwards[next][0];
                    GiveUniforms(conn, world.onlineAwards[next].Skip(2).ToArray());
                    world.onlineNext[conn.uid] = next + 1;
                    world.onlineSince[conn.uid] = DateTime.UtcNow;
                }
                else
                {
                    r.ret = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
                }
                Log("online award " + r.aid + ": " + r.ret);
                Reply(conn, 12, 1, r);
                SendOnlineAward(conn);
                return true;
            }
            case (12 << 16) | 0x53:
            {
                // The gift is taken once while it runs.
                bool ok = world.activities.Contains(SignPrize) && world.signTaken.Add(conn.uid);
                if (ok)
                {
                    GiveUniforms(conn, world.signItems);
                    SendSignPanel(conn);
                    SendActivityIcon(conn, SignPrize);
                }
                Reply(conn, 12, 0x53, new c2g.S_AcceptSignPrize.data { ret = ok ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED });
                return true;
            }
            case (12 << 16) | 0x72:
                Reply(conn, 12, 0x72, new c2g.S_FetchVipWelAward.data { ret = TakeVipGift(conn, 1) });
                return true;
            case (12 << 16) | 0x73:
                Reply(conn, 12, 0x73, new c2g.S_FetchVipHorAward.data { ret = TakeVipGift(conn, 2) });
                return true;
            case (12 << 16) | 0x97:
            {
                // One draw (free while free draws are left) or ten, paid in crystal; each draw gives
                // one of the prizes at random.
                int opType = request.GetPacketData<c2g.C_TreasureHuntSubmit.data>().opType;
                c2g.S_TreasureHuntSubmit.data r = new c2g.S_TreasureHuntSubmit.data { opType = opType };
                bool free = opType == 1 && HuntFreeLeft(conn.uid) > 0;
                int cost = free ? 0 : opType == 1 ? world.huntOnce : world.huntTen;
                if (role == null || (opType != 1 && opType != 10) || role.crystal < cost || world.huntPrizes.Count == 0)
                {
                    r.ret = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
                }
                else
                {
                    role.crystal -= cost;
                    SendMoney(conn, role);
                    if (free)
                    {
                        world.huntFreeUsed[conn.uid] = world.huntFree - HuntFreeLeft(conn.uid) + 1;
                    }
                    world.huntDraws[conn.uid] = HuntDraws(conn.uid) + opType;
                    for (int i = 0; i < opType; i++)
                    {
                        int[] p = world.huntPrizes[random.Next(world.huntPrizes.Count)];
                        r.itemList.Add(Uniform(p[0], p[1]));
                        GiveUniforms(conn, p);
                    }
                    r.ret = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                    SendHuntPanel(conn);
                    SendActivityIcon(conn, TreasureHunt);
                }
                Log("treasure hunt " + opType + ": " + r.ret);
                Reply(conn, 12, 0x97, r);
                return true;
            }
            case (12 << 16) | 0x98:
            {
                int num = request.GetPacketData<c2g.C_FetchHuntNumAward.data>().num;
                c2g.S_FetchHuntNumAward.data r = new c2g.S_FetchHuntNumAward.data { num = num };
                if (world.huntStages.Any(s => s[0] == num) && HuntStage(conn.uid, num) == FetchStatus.Can)
                {
                    world.huntTaken.Add(Tuple.Create(conn.uid, num));
                    int[] stage = world.huntStages.Find(x => x[0] == num);
                    GiveUniforms(conn, stage[1], stage[2]);
                    r.ret = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                    SendHuntPanel(conn);
                    SendActivityIcon(conn, TreasureHunt);
                }
                else
                {
                    r.ret = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
                }
                Reply(conn, 12, 0x98, r);
                return true;
            }
            case (12 << 16) | 0x96:
            {
                // The players who drew, most draws first.
                c2g.S_QueryTreasureHuntRank.data r = new c2g.S_QueryTreasureHuntRank.data();
                int rank = 0;
                foreach (KeyValuePair<int, int> d in world.huntDraws.Where(x => x.Value > 0 && world.roles.ContainsKey(x.Key)).OrderByDescending(x => x.Value))
                {
                    World.Role p = world.roles[d.Key];
                    r.rankList.Add(new core.PlayerRankInfo.data { cid = (int)p.id, name = p.name, score = d.Value, rank = ++rank, teamLevel = p.teamLevel, vipLv = p.vipLevel });
                }
                Reply(conn, 12, 0x96, r);
                return true;
            }
        }
        return false;
    }

    private const string RichRiskSquares = ".SEoVHLPMT";

    // The player's board, laid out from the chapter's rows on first sight and on each new chapter.
    private World.RichRiskBoard Board(Connection conn, bool _nextChapter = false)
    {
        World.RichRiskBoard b;
        if (!world.richRiskBoards.TryGetValue(conn.uid, out b))
        {
            b = world.richRiskBoards[conn.uid] = new World.RichRiskBoard { dice = world.richRisk[2], luckyDice = world.richRisk[3] };
        }
        else if (!_nextChapter)
        {
            return b;
        }
        b.nodes.Clear();
        List<string> rows = world.richRiskRows[b.chapter];
        for (int y = 0; y < rows.Count; y++)
        {
            for (int x = 0; x < rows[y].Length; x++)
            {
                int type = RichRiskSquares.IndexOf(rows[y][x]);
                if (type <= 0)
                {
                    continue;
                }
                Tuple<string, int[]> e;
                world.richRiskEvents.TryGetValue(rows[y][x], out e);
                core.RichRisk.NodeInfo node = new core.RichRisk.NodeInfo { x = x, y = y, type = type, eventId = e == null ? "" : e.Item1 };
                if (rows[y][x] == 'H')
                {
                    node.cid = (int)world.roles[world.richRisk[5]].id;
                    node.refid = world.richRisk[6];
                    node.isAlive = true;
                    node.score = world.richRisk[7];
                }
                if (rows[y][x] == 'M')
                {
                    node.goods.AddRange(world.richRiskGoods.Select(g => new core.RichRisk.Goods { exchangeID = g[0], surplus = g[1], condition = Uniform(g[2], g[3]), rewardItem = Uniform(g[4], g[5]), rewardScore = Uniform(g[6], g[7]) }));
                }
                if (rows[y][x] == 'S')
                {
                    b.x = x;
                    b.y = y;
                }
                b.nodes.Add(node);
            }
        }
        b.fromX = b.fromY = -1;
        b.moveNumber = 0;
        return b;
    }

    // The board as the client's map, to walk it as the client does.
    private static RichRiskMgr.MapInfo BoardMap(World.RichRiskBoard b)
    {
        RichRiskMgr.MapInfo map = new RichRiskMgr.MapInfo();
        foreach (core.RichRisk.NodeInfo n in b.nodes)
        {
            map.nodeMap[n.y][n.x] = new RichRiskNode { x = n.x, y = n.y, eventType = (RichRiskNodeType)n.type };
            if (map.nodeMap[n.y][n.x].eventType == RichRiskNodeType.NodeType_EndPoint)
            {
                map.end = map.nodeMap[n.y][n.x];
            }
        }
        return map;
    }

    private void SendRichRiskMap(Connection conn)
    {
        World.RichRiskBoard b = Board(conn);
        c2g.S_RichRiskMap.data r = new c2g.S_RichRiskMap.data { chapter = b.chapter, chapterCount = world.richRiskRows.Count };
        r.nodes.AddRange(b.nodes);
        Reply(conn, 23, 0x40, r);
        SendRichRiskPlayer(conn);
    }

    private void SendRichRiskPlayer(Connection conn)
    {
        World.RichRiskBoard b = Board(conn);
        c2g.S_RichRiskPlayerInfo.data r = new c2g.S_RichRiskPlayerInfo.data { score = b.score, dice = b.dice, luckyDice = b.luckyDice, x = b.x, y = b.y, moveNumber = b.moveNumber };
        r.buff.AddRange(b.buff);
        r.buffLastMove.AddRange(b.buffLastMove);
        foreach (int[] s in world.richRiskScores)
        {
            r.rewards.Add(new core.RichRisk.RewardStatus { ID = s[0], status = (int)(b.taken.Contains(s[0]) ? FetchStatus.Fetched : b.score >= s[1] ? FetchStatus.Can : FetchStatus.Cannot) });
        }
        Reply(conn, 23, 0x43, r);
    }

    private bool RichRiskRequest(Connection conn, NetworkPacket request)
    {
        World.RichRiskBoard b = Board(conn);
        core.ProtoEnum.ESlotAttackerErrorCode failed = (core.ProtoEnum.ESlotAttackerErrorCode)1;
        switch (request.Subcode)
        {
            case 0x40:
                // The next chapter once the end square is reached; else the chapter again.
                if (world.richRiskRows[b.chapter][b.y][b.x] == 'E' && world.richRiskRows.ContainsKey(b.chapter + 1))
                {
                    b.chapter++;
                    Board(conn, true);
                }
                SendRichRiskMap(conn);
                return true;
            case 0x41:
            {
                // A lucky die walks the number asked; else a free die or one bought for crystal
                // rolls one to six, while no roll waits to be walked.
                c2g.C_RichRiskDice.data a = request.GetPacketData<c2g.C_RichRiskDice.data>();
                c2g.S_RichRiskDice.data r = new c2g.S_RichRiskDice.data { rslt = failed };
                if (b.moveNumber <= 0 && (a.useLuckyDice ? b.luckyDice > 0 && a.number >= 1 && a.number <= 6 : b.dice > 0 || Spend(conn, RoleOf(conn), PrizeType.Crystal, world.richRisk[4])))
                {
                    b.luckyDice -= a.useLuckyDice ? 1 : 0;
                    b.dice -= !a.useLuckyDice && b.dice > 0 ? 1 : 0;
                    b.moveNumber = r.number = a.useLuckyDice ? a.number : random.Next(1, 7);
                    r.rslt = core.ProtoEnum.ESlotAttackerErrorCode.ERR_SUCCEED;
                }
                Reply(conn, 23, 0x41, r);
                SendRichRiskPlayer(conn);
                return true;
            }
            case 0x42:
            {
                // A square the roll reaches: the player stands there and gets what it gives.
                c2g.C_RichRiskSelectDest.data a = request.GetPacketData<c2g.C_RichRiskSelectDest.data>();
                c2g.S_RichRiskSelectDest.data r = new c2g.S_RichRiskSelectDest.data { rslt = failed };
                RichRiskMgr.MapInfo map = BoardMap(b);
                List<RichRiskNode> walk = b.moveNumber <= 0 ? null : map.GetWalks(map.GetNode(b.x, b.y), map.GetNode(b.fromX, b.fromY), b.moveNumber).Find(w => w[w.Count - 1].x == a.x && w[w.Count - 1].y == a.y);
                if (walk != null)
                {
                    RichRiskNode from = walk.Count > 1 ? walk[walk.Count - 2] : map.GetNode(b.x, b.y);
                    b.fromX = from.x;
                    b.fromY = from.y;
                    b.x = a.x;
                    b.y = a.y;
                    b.moveNumber = 0;
                    b.buffLastMove.Clear();
                    char square = world.richRiskRows[b.chapter][a.y][a.x];
                    Tuple<string, int[]> e;
                    if (square == 'L')
                    {
                        b.luckyDice++;
                    }
                    else if (square == 'V' && world.richRiskBuffs.Length > 0)
                    {
                        b.buff.Add(world.richRiskBuffs[random.Next(world.richRiskBuffs.Length)]);
                        b.buffLastMove.Add(b.buff[b.buff.Count - 1]);
                    }
                    else if ((square == 'P' || square == 'E') && world.richRiskEvents.TryGetValue(square, out e))
                    {
                        GiveUniforms(conn, e.Item2[0], e.Item2[1]);
                        r.prize.Add(Uniform(e.Item2[0], e.Item2[1]));
                        b.score += e.Item2[2];
                    }
                    if (square == 'T')
                    {
                        // A teleport sends the player on to the chapter's next teleport square.
                        List<core.RichRisk.NodeInfo> teleports = b.nodes.FindAll(n => world.richRiskRows[b.chapter][n.y][n.x] == 'T');
                        core.RichRisk.NodeInfo next = teleports[(teleports.FindIndex(n => n.x == a.x && n.y == a.y) + 1) % teleports.Count];
                        b.x = next.x;
                        b.y = next.y;
                        b.fromX = b.fromY = -1;
                    }
                    r.x = b.x;
                    r.y = b.y;
                    r.rslt = core.ProtoEnum.ESlotAttackerErrorCode.ERR_SUCCEED;
                }
                Reply(conn, 23, 0x42, r);
                SendRichRiskPlayer(conn);
                return true;
            }
            case 0x43:
                SendRichRiskPlayer(conn);
                return true;
            case 0x44:
            {
                // The living hero the player stands on is fought: the team of more card levels
                // wins, the player on a tie.
                core.RichRisk.NodeInfo at = b.nodes.Find(n => n.x == b.x && n.y == b.y && n.isAlive && n.cid != 0);
                c2g.S_RichRiskBeginFight.data r = new c2g.S_RichRiskBeginFight.data { rslt = failed };
                if (at != null && b.moveNumber <= 0)
                {
                    b.fighting = true;
                    r.rslt = core.ProtoEnum.ESlotAttackerErrorCode.ERR_SUCCEED;
                    r.winnerCid = TeamLevels(conn.uid, TeamType.BarrierArena) >= TeamLevels(world.richRisk[5], TeamType.Arena) ? (long)RoleOf(conn).id : at.cid;
                }
                Reply(conn, 23, 0x44, r);
                return true;
            }
            case 0x45:
            {
                // A hero beaten falls and gives his score.
                core.RichRisk.NodeInfo at = b.nodes.Find(n => n.x == b.x && n.y == b.y);
                c2g.S_RichRiskCommitFight.data r = new c2g.S_RichRiskCommitFight.data { rslt = b.fighting ? core.ProtoEnum.ESlotAttackerErrorCode.ERR_SUCCEED : failed };
                if (b.fighting && request.GetPacketData<c2g.C_RichRiskCommitFight.data>().fightResult == 0)
                {
                    at.isAlive = false;
                    b.score += r.score = at.score;
                    Reply(conn, 23, 0x46, new c2g.S_RichRiskNotifyNodeChanged.data { node = at });
                }
                b.fighting = false;
                Reply(conn, 23, 0x45, r);
                SendRichRiskPlayer(conn);
                return true;
            }
            case 0x47:
            {
                // An offer of the store the player stands on, while its times last and the player
                // holds what it takes; the square changes.
                int id = request.GetPacketData<c2g.C_RichRiskExchangeGoods.data>().exchangeID;
                core.RichRisk.NodeInfo at = b.nodes.Find(n => n.x == b.x && n.y == b.y);
                core.RichRisk.Goods goods = at.goods.Find(g => g.exchangeID == id);
                if (b.moveNumber <= 0 && goods != null && goods.surplus > 0 && TakeUniforms(conn, new[] { goods.condition.itemID, goods.condition.count }))
                {
                    goods.surplus--;
                    GiveUniforms(conn, goods.rewardItem.itemID, goods.rewardItem.count);
                    b.score += goods.rewardScore.count;
                    Reply(conn, 23, 0x46, new c2g.S_RichRiskNotifyNodeChanged.data { node = at });
                }
                SendRichRiskPlayer(conn);
                return true;
            }
            case 0x48:
            {
                // The score stage rewards asked for that the score has reached, each once.
                c2g.S_ReceiveDailyReward.data r = new c2g.S_ReceiveDailyReward.data();
                foreach (int id in request.GetPacketData<c2g.C_ReceiveDailyReward.data>().idList)
                {
                    int[] s = world.richRiskScores.Find(x => x[0] == id);
                    if (s != null && b.score >= s[1] && b.taken.Add(id))
                    {
                        GiveUniforms(conn, s[2], s[3]);
                        r.idList.Add(id);
                    }
                }
                Reply(conn, 23, 0x48, r);
                SendRichRiskPlayer(conn);
                return true;
            }
            default:
            {
                // The players by board score, best first, as many as the list shows.
                c2g.S_RichRiskActivityRank.data r = new c2g.S_RichRiskActivityRank.data();
                r.info = new core.RichRisk.ActivityInfo { rankLimit = world.richRisk[1], endTime = started.AddDays(world.richRisk[0]).ToUnixTimeSeconds() };
                List<KeyValuePair<int, World.RichRiskBoard>> ranked = world.richRiskBoards.Where(x => x.Value.score > 0 && world.roles.ContainsKey(x.Key)).OrderByDescending(x => x.Value.score).ToList();
                r.myScore = b.score;
                for (int i = 0; i < ranked.Count && i < world.richRisk[1]; i++)
                {
                    World.Role p = world.roles[ranked[i].Key];
                    r.rankList.Add(new core.PlayerRankInfo.data { cid = (int)p.id, name = p.name, score = ranked[i].Value.score, rank = i + 1, teamLevel = p.teamLevel, vipLv = p.vipLevel });
                    r.myRank = ranked[i].Key == conn.uid ? i + 1 : r.myRank;
                }
                r.rankAwards.AddRange(RankAwards(world.richRiskRanks));
                foreach (int[] s in world.richRiskScores)
                {
                    core.RichRisk.RankAward award = new core.RichRisk.RankAward { awardID = s[0], score = s[1] };
                    award.itemList.Add(Uniform(s[2], s[3]));
                    r.scoreAwards.Add(award);
                }
                Reply(conn, 23, 0x4a, r);
                return true;
            }
        }
    }

    // The player's treasure king: the first cards of the deck shown, the deck from the third on to
    // pick from.
    private World.TreasureKingBoard TreasureKingBoard(Connection conn)
    {
        World.TreasureKingBoard b;
        if (!world.treasureKingBoards.TryGetValue(conn.uid, out b))
        {
            int[] deck = world.treasureKingCards;
            b = world.treasureKingBoards[conn.uid] = new World.TreasureKingBoard();
            b.shown.AddRange(deck.Take(4).Select(id => new core.TreasureCardInfo.data { cardID = id }));
            b.picks.AddRange(Enumerable.Range(2, 5).Select(i => deck[i % deck.Length]));
        }
        return b;
    }

    private void SendTreasureKingPanel(Connection conn)
    {
        World.TreasureKingBoard b = TreasureKingBoard(conn);
        c2g.S_TreasureActivityPanel.data r = new c2g.S_TreasureActivityPanel.data { score = b.score, group = b.group };
        r.showCards.AddRange(b.shown);
        r.selectCards.AddRange(b.picks);
        foreach (int[] reward in world.treasureKingRewards)
        {
            core.UniformItem.data item = Uniform(reward[1], reward[2]);
            item.score = reward[0];
            item.state = b.taken.Contains(reward[0]) ? 1 : 0;
            r.rewards.Add(item);
        }
        Reply(conn, 12, 0x85, r);
    }

    private bool TreasureKingRequest(Connection conn, NetworkPacket request)
    {
        World.TreasureKingBoard b = TreasureKingBoard(conn);
        int[] deck = world.treasureKingCards;
        switch (request.Subcode)
        {
            case 0x86:
            {
                // A card picked, while the day's picks last: a shown card it matches is matched and
                // scores; a new card takes its place. All four matched, four new ones are shown.
                int card = request.GetPacketData<c2g.C_TreasureSelectCard.data>().cardID;
                int slot = b.picks.IndexOf(card);
                bool ok = slot >= 0 && b.picked < world.treasureKing[1];
                if (ok)
                {
                    b.picked++;
                    core.TreasureCardInfo.data match = b.shown.Find(c => c.state == 0 && c.cardID == card);
                    if (match != null)
                    {
                        match.state = 1;
                        b.score += world.treasureKing[0];
                    }
                    b.picks[slot] = deck[random.Next(deck.Length)];
                    if (b.shown.All(c => c.state == 1))
                    {
                        b.group++;
                        b.shown = Enumerable.Range(0, 4).Select(i => new core.TreasureCardInfo.data { cardID = deck[random.Next(deck.Length)] }).ToList();
                    }
                    Reply(conn, 2, 0x91, new c2g.S_RefreshDailyValue.data { index = (int)DailyRefresh_ValueType.TreasureSelectNum, value = b.picked });
                    SendTreasureKingPanel(conn);
                }
                Reply(conn, 12, 0x86, new c2g.S_TreasureSelectCard.data { success = ok });
                return true;
            }
            case 0x87:
                // New cards to pick from, for crystal.
                if (Spend(conn, RoleOf(conn), PrizeType.Crystal, world.treasureKing[2]))
                {
                    b.picks = Enumerable.Range(0, 5).Select(i => deck[random.Next(deck.Length)]).ToList();
                }
                SendTreasureKingPanel(conn);
                return true;
            case 0x88:
                // Every reward the score has reached, once.
                foreach (int[] reward in world.treasureKingRewards.Where(x => x[0] <= b.score && b.taken.Add(x[0])))
                {
                    GiveUniforms(conn, reward[1], reward[2]);
                }
                SendTreasureKingPanel(conn);
                return true;
            default:
                SendTreasureKingPanel(conn);
                return true;
        }
    }
}
