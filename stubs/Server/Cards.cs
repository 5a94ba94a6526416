// Part of the server stand-in: the player's cards, teams, equipment, gems and friends' leaders
// (the world in cards.txt), and the replies of the card screens, worked out from each request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CrystalNetClient;

public partial class StandInServer
{
    public class CardWorld
    {
        public Dictionary<int, List<core.CardInfo.data>> cards = new Dictionary<int, List<core.CardInfo.data>>();
        public Dictionary<int, List<core.EquipInfo.data>> equips = new Dictionary<int, List<core.EquipInfo.data>>();
        public Dictionary<int, List<core.GemInfo.data>> gems = new Dictionary<int, List<core.GemInfo.data>>();
        public Dictionary<int, List<core.CardSignetInfo.data>> signets = new Dictionary<int, List<core.CardSignetInfo.data>>();
        public Dictionary<string, c2g.S_GetCardTeam.data> teams = new Dictionary<string, c2g.S_GetCardTeam.data>();
        public Dictionary<int, List<core.MercenaryInfo.data>> leaders = new Dictionary<int, List<core.MercenaryInfo.data>>();
        public Dictionary<int, List<core.GuardianInfo.data>> guardians = new Dictionary<int, List<core.GuardianInfo.data>>();
        public Dictionary<int, Dictionary<int, int>> guardianChips = new Dictionary<int, Dictionary<int, int>>();
        public Dictionary<int, List<int>> activeSignets = new Dictionary<int, List<int>>();
        public Dictionary<int, int> signetItems = new Dictionary<int, int>();
        public Dictionary<int, KeyValuePair<int, int>> gemNext = new Dictionary<int, KeyValuePair<int, int>>();
        public Dictionary<int, int> enhanceGold = new Dictionary<int, int>();
        public Dictionary<int, int> levelExp = new Dictionary<int, int>();
        public Dictionary<int, int> cardExp = new Dictionary<int, int>();
        public Dictionary<int, int> guardianLevelExp = new Dictionary<int, int>();
        public Dictionary<int, int> guardianFragments = new Dictionary<int, int>();
        public Dictionary<int, KeyValuePair<int, int>> guardianTrain = new Dictionary<int, KeyValuePair<int, int>>();
        public Dictionary<int, KeyValuePair<int, int>> refine = new Dictionary<int, KeyValuePair<int, int>>();
        public Dictionary<int, KeyValuePair<int, int>> redEquip = new Dictionary<int, KeyValuePair<int, int>>();
        public Dictionary<int, int> cheerCrystal = new Dictionary<int, int>();
        public Dictionary<int, KeyValuePair<int, int>> awaken = new Dictionary<int, KeyValuePair<int, int>>();
        public Dictionary<int, List<int>> cheersBought = new Dictionary<int, List<int>>();
        public Dictionary<int, int[]> guardianGrow = new Dictionary<int, int[]>();
        public Dictionary<int, int[]> guardianTame = new Dictionary<int, int[]>();
        public Dictionary<int, KeyValuePair<int, int>> washCost = new Dictionary<int, KeyValuePair<int, int>>();
        public Dictionary<int, int> washLimit = new Dictionary<int, int>();
        public Dictionary<int, List<int>> washTypes = new Dictionary<int, List<int>>();
        public Dictionary<long, List<core.EquipWashAttr.data>> washPending = new Dictionary<long, List<core.EquipWashAttr.data>>();
        public Dictionary<int, int[]> breakCost = new Dictionary<int, int[]>();
        public Dictionary<int, Dictionary<int, int>> runes = new Dictionary<int, Dictionary<int, int>>();
        public Dictionary<int, int[]> reBreakCost = new Dictionary<int, int[]>();
        public List<core.CardBreakInfo.data> breakTraits = new List<core.CardBreakInfo.data>();
        public Dictionary<string, core.CardBreakInfo.data> reBreakPending = new Dictionary<string, core.CardBreakInfo.data>();
        public int nextSid = 1;

        public static List<T> Of<T>(Dictionary<int, List<T>> _map, int _uid)
        {
            List<T> list;
            if (!_map.TryGetValue(_uid, out list))
            {
                list = new List<T>();
                _map[_uid] = list;
            }
            return list;
        }

        public List<core.CardInfo.data> Cards(int _uid) { return Of(cards, _uid); }
        public List<core.EquipInfo.data> Equips(int _uid) { return Of(equips, _uid); }
        public List<core.GemInfo.data> Gems(int _uid) { return Of(gems, _uid); }
        public List<core.GuardianInfo.data> Guardians(int _uid) { return Of(guardians, _uid); }
        public List<int> ActiveSignets(int _uid) { return Of(activeSignets, _uid); }

        public c2g.S_GetCardTeam.data Team(int _uid, int _type)
        {
            c2g.S_GetCardTeam.data team;
            if (!teams.TryGetValue(_uid + "|" + _type, out team))
            {
                team = new c2g.S_GetCardTeam.data();
                team.teamType = _type;
                teams[_uid + "|" + _type] = team;
            }
            return team;
        }

        static List<int> Ints(string _text)
        {
            List<int> list = new List<int>();
            foreach (string s in _text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                list.Add(int.Parse(s));
            }
            return list;
        }

        public static CardWorld Load(string _path)
        {
            CardWorld w = new CardWorld();
            if (!File.Exists(_path))
            {
                return w;
            }
            foreach (string raw in File.ReadAllLines(_path))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                string[] f = line.Split('|');
                int uid = f.Length > 1 ? int.Parse(f[1]) : 0;
                switch (f[0])
                {
                    case "card":
                        w.Cards(uid).Add(new core.CardInfo.data { sId = int.Parse(f[2]), refId = int.Parse(f[3]), level = int.Parse(f[4]), starLevel = int.Parse(f[5]), quality = int.Parse(f[6]), exp = int.Parse(f[7]) });
                        w.nextSid = Math.Max(w.nextSid, int.Parse(f[2]) + 1);
                        break;
                    case "equip":
                        w.Equips(uid).Add(new core.EquipInfo.data { sId = long.Parse(f[2]), refId = int.Parse(f[3]), equipCardId = long.Parse(f[4]), cellIndex = int.Parse(f[5]), enhanceLevel = int.Parse(f[6]) });
                        break;
                    case "gem":
                        w.Gems(uid).Add(new core.GemInfo.data { gemSid = long.Parse(f[2]), gemRefID = int.Parse(f[3]), cardSid = long.Parse(f[4]), equipIndex = int.Parse(f[5]), exp = int.Parse(f[6]) });
                        break;
                    case "signet":
                        Of(w.signets, uid).Add(new core.CardSignetInfo.data { cardSid = int.Parse(f[2]), useSignetRefId = int.Parse(f[3]) });
                        break;
                    case "team":
                    {
                        c2g.S_GetCardTeam.data team = w.Team(uid, int.Parse(f[2]));
                        team.battleCards.AddRange(Ints(f[3]));
                        team.reserveCards.AddRange(Ints(f[4]));
                        break;
                    }
                    case "leader":
                        Of(w.leaders, uid).Add(new core.MercenaryInfo.data { cid = int.Parse(f[2]), playerName = f[3], cardInfo = new core.CardInfo.data { sId = int.Parse(f[4]), refId = int.Parse(f[5]), level = int.Parse(f[6]), starLevel = int.Parse(f[7]) }, price = int.Parse(f[8]), commissionPercent = int.Parse(f[9]) });
                        break;
                    case "guardian":
                        w.Guardians(uid).Add(new core.GuardianInfo.data { sid = long.Parse(f[2]), guardianId = int.Parse(f[3]), level = int.Parse(f[4]), name = f[5], cardId = long.Parse(f[6]), status = int.Parse(f[7]) });
                        break;
                    case "guardianchip":
                        if (!w.guardianChips.ContainsKey(uid))
                        {
                            w.guardianChips[uid] = new Dictionary<int, int>();
                        }
                        w.guardianChips[uid][int.Parse(f[2])] = int.Parse(f[3]);
                        break;
                    case "signetactive":
                        w.ActiveSignets(uid).Add(int.Parse(f[2]));
                        break;
                    case "signetitem":
                        w.signetItems[int.Parse(f[1])] = int.Parse(f[2]);
                        break;
                    case "gemnext":
                        w.gemNext[int.Parse(f[1])] = new KeyValuePair<int, int>(int.Parse(f[2]), int.Parse(f[3]));
                        break;
                    case "equipup":
                        w.enhanceGold[int.Parse(f[1])] = int.Parse(f[2]);
                        break;
                    case "levelexp":
                        w.levelExp[int.Parse(f[1])] = int.Parse(f[2]);
                        break;
                    case "cardexp":
                        w.cardExp[int.Parse(f[1])] = int.Parse(f[2]);
                        break;
                    case "guardianfragment":
                        w.guardianFragments[int.Parse(f[1])] = int.Parse(f[2]);
                        break;
                    case "guardianlevel":
                        w.guardianLevelExp[int.Parse(f[1])] = int.Parse(f[2]);
                        break;
                    case "refine":
                        w.refine[int.Parse(f[1])] = new KeyValuePair<int, int>(int.Parse(f[2]), int.Parse(f[3]));
                        break;
                    case "redequip":
                        w.redEquip[int.Parse(f[1])] = new KeyValuePair<int, int>(int.Parse(f[2]), int.Parse(f[3]));
                        break;
                    case "awaken":
                        w.awaken[int.Parse(f[1])] = new KeyValuePair<int, int>(int.Parse(f[2]), int.Parse(f[3]));
                        break;
                    case "cheercrystal":
                        w.cheerCrystal[int.Parse(f[1])] = int.Parse(f[2]);
                        break;
                    case "guardiangrow":
                        w.guardianGrow[int.Parse(f[1])] = Ints(f[2]).ToArray();
                        break;
                    case "guardiantame":
                        w.guardianTame[int.Parse(f[1])] = Ints(f[2]).ToArray();
                        break;
                    case "washcost":
                        w.washCost[int.Parse(f[1])] = new KeyValuePair<int, int>(int.Parse(f[2]), int.Parse(f[3]));
                        break;
                    case "washtypes":
                        w.washTypes[int.Parse(f[1])] = Ints(f[2]);
                        break;
                    case "washlimit":
                        w.washLimit[int.Parse(f[1])] = int.Parse(f[2]);
                        break;
                    case "rune":
                        if (!w.runes.ContainsKey(uid))
                        {
                            w.runes[uid] = new Dictionary<int, int>();
                        }
                        w.runes[uid][int.Parse(f[2])] = int.Parse(f[3]);
                        break;
                    case "break":
                        w.breakCost[int.Parse(f[1])] = Ints(f[2]).ToArray();
                        break;
                    case "rebreak":
                        w.reBreakCost[int.Parse(f[1])] = Ints(f[2]).ToArray();
                        break;
                    case "breaktrait":
                        w.breakTraits.Add(new core.CardBreakInfo.data { proQuality = int.Parse(f[1]), proName = f[2], proDetail = f[3] });
                        break;
                    case "guardiantrain":
                        w.guardianTrain[int.Parse(f[1])] = new KeyValuePair<int, int>(int.Parse(f[2]), int.Parse(f[3]));
                        break;
                }
            }
            return w;
        }
    }

    public CardWorld cardWorld = new CardWorld();

    private World.Role RoleOf(Connection conn)
    {
        World.Role role;
        world.roles.TryGetValue(conn.uid, out role);
        return role;
    }

    /// <summary>
    /// True when the request is one of the card screens'.
    /// </summary>
    private bool Cards(Connection conn, NetworkPacket request)
    {
        int uid = conn.uid;
        switch ((request.Opcode << 16) | request.Subcode)
        {
            case (3 << 16) | 1:
            {
                c2g.S_CardList.data r = new c2g.S_CardList.data();
                r.cards.AddRange(cardWorld.Cards(uid));
                Reply(conn, 3, 1, r);
                return true;
            }
            case (3 << 16) | 8:
            {
                c2g.C_GetCardTeam.data a = request.GetPacketData<c2g.C_GetCardTeam.data>();
                c2g.S_GetCardTeam.data r = cardWorld.Team(uid, a.teamType);
                r.ret = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                Reply(conn, 3, 8, r);
                return true;
            }
            case (3 << 16) | 9:
                SetCardTeam(conn, request.GetPacketData<c2g.C_SetCardTeam.data>());
                return true;
            case (3 << 16) | 0x11:
                CardRankUp(conn, request.GetPacketData<c2g.C_CardRankUp.data>());
                return true;
            case (3 << 16) | 0x3b:
                CardAwaken(conn, request.GetPacketData<c2g.C_CardAwaken.data>());
                return true;
            case (8 << 16) | 99:
                PutonRune(conn, request.GetPacketData<c2g.C_PutonRune.data>());
                return true;
            case (3 << 16) | 0x37:
                CardBreak(conn, request.GetPacketData<c2g.C_CardBreak.data>());
                return true;
            case (3 << 16) | 0x3a:
            case (3 << 16) | 0x39:
                CardReBreak(conn, request);
                return true;
            case (3 << 16) | 0x31:
            {
                c2g.S_QueryMercenaryCards.data r = new c2g.S_QueryMercenaryCards.data();
                List<core.MercenaryInfo.data> leaders;
                if (cardWorld.leaders.TryGetValue(uid, out leaders))
                {
                    r.friendCards.AddRange(leaders);
                }
                Reply(conn, 3, 0x31, r);
                return true;
            }
            case (3 << 16) | 0x32:
            {
                c2g.C_HireMercenary.data a = request.GetPacketData<c2g.C_HireMercenary.data>();
                c2g.S_HireMercenary.data r = new c2g.S_HireMercenary.data();
                List<core.MercenaryInfo.data> leaders;
                core.MercenaryInfo.data leader = cardWorld.leaders.TryGetValue(uid, out leaders) ? leaders.Find(x => x.cid == a.cid) : null;
                World.Role role = RoleOf(conn);
                r.success = leader != null && role != null && role.money >= leader.price;
                if (r.success)
                {
                    role.money -= leader.price;
                    SendMoney(conn, role);
                }
                Reply(conn, 3, 0x32, r);
                return true;
            }
            case (8 << 16) | 0x40:
            {
                SendEquips(conn);
                return true;
            }
            case (8 << 16) | 72:
            {
                c2g.C_TakedownEquip.data a = request.GetPacketData<c2g.C_TakedownEquip.data>();
                core.EquipInfo.data equip = cardWorld.Equips(uid).Find(x => x.sId == a.sId);
                c2g.S_TakedownEquip.data r = new c2g.S_TakedownEquip.data();
                r.sId = a.sId;
                r.success = equip != null && equip.equipCardId != 0;
                if (r.success)
                {
                    equip.equipCardId = 0;
                    equip.cellIndex = 0;
                }
                Reply(conn, 8, 72, r);
                return true;
            }
            case (8 << 16) | 73:
                EnhanceEquip(conn, request.GetPacketData<c2g.C_EnhanceEquip.data>());
                return true;
            case (8 << 16) | 80:
                PutonEquip(conn, request.GetPacketData<c2g.C_PutonEquipSpecial.data>());
                return true;
            case (17 << 16) | 16:
                WashEquip(conn, request.GetPacketData<c2g.C_WashEquip.data>());
                return true;
            case (17 << 16) | 17:
            {
                c2g.C_WashEquipAccept.data a = request.GetPacketData<c2g.C_WashEquipAccept.data>();
                core.EquipInfo.data equip = cardWorld.Equips(uid).Find(x => x.sId == a.sid);
                List<core.EquipWashAttr.data> rolled;
                bool ok = equip != null && cardWorld.washPending.TryGetValue(a.sid, out rolled);
                if (ok)
                {
                    foreach (core.EquipWashAttr.data roll in cardWorld.washPending[a.sid])
                    {
                        core.EquipWashAttr.data have = equip.washAttrs.Find(x => x.buffType == roll.buffType);
                        if (have == null)
                        {
                            have = new core.EquipWashAttr.data { buffType = roll.buffType };
                            equip.washAttrs.Add(have);
                        }
                        have.addition = Math.Max(0, Math.Min(have.addition + roll.addition, (float)cardWorld.washLimit[roll.buffType]));
                    }
                    cardWorld.washPending.Remove(a.sid);
                    SendEquips(conn);
                }
                Reply(conn, 17, 17, new c2g.S_WashEquipAccept.data { succ = ok, sid = a.sid });
                return true;
            }
            case (14 << 16) | 0:
            {
                int no = request.GetPacketData<c2g.C_BuyCheerNo.data>().cheerNo;
                int price;
                List<int> bought = CardWorld.Of(cardWorld.cheersBought, uid);
                bool ok = !bought.Contains(no) && cardWorld.cheerCrystal.TryGetValue(no, out price) && Spend(conn, RoleOf(conn), PrizeType.Crystal, price);
                if (ok)
                {
                    bought.Add(no);
                    Reply(conn, 14, 1, new c2g.S_NotifyCheerNoUnlock.data { cheer = new core.CheerCard.data { No = no } });
                }
                Reply(conn, 14, 0, new c2g.S_BuyCheerNo.data { result = ok ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED });
                return true;
            }
            case (17 << 16) | 19:
            case (17 << 16) | 20:
                RefineEquip(conn, request.Subcode == 20, request.Subcode == 19 ? request.GetPacketData<c2g.C_RefineEquip.data>().sid : request.GetPacketData<c2g.C_RedEquip.data>().sid);
                return true;
            case (22 << 16) | 2:
                GemInfo(conn);
                return true;
            case (22 << 16) | 3:
                SettingGemToSignet(conn, request.GetPacketData<c2g.C_SettingGemToSignet.data>());
                return true;
            case (22 << 16) | 5:
            {
                // The unlock takes one of the signet's item from the bag.
                int signet = request.GetPacketData<c2g.C_ActiveSignet.data>().signetRefid, item = 0, held = 0;
                Dictionary<int, int> bag = Items.Bag(uid);
                bool ok = !cardWorld.ActiveSignets(uid).Contains(signet) && cardWorld.signetItems.TryGetValue(signet, out item) && bag.TryGetValue(item, out held) && held > 0;
                if (ok)
                {
                    bag[item] = held - 1;
                    Reply(conn, 8, 0x21, new c2g.S_DelItem.data { itemId = item, count = 1 });
                    cardWorld.ActiveSignets(uid).Add(signet);
                    GemInfo(conn);
                }
                Reply(conn, 22, 5, new c2g.S_ActiveSignet.data { result = Result(ok) });
                return true;
            }
            case (22 << 16) | 6:
                UpgradeGem(conn, request.GetPacketData<c2g.C_UpgradeGem.data>());
                return true;
            case (22 << 16) | 7:
            {
                c2g.C_EquipSignet.data a = request.GetPacketData<c2g.C_EquipSignet.data>();
                List<core.CardSignetInfo.data> signets = SignetsOf(uid);
                core.CardSignetInfo.data signet = signets.Find(x => x.cardSid == a.cardSid);
                c2g.S_EquipSignet.data r = new c2g.S_EquipSignet.data();
                r.signetRefid = a.signetRefid;
                bool ok = cardWorld.Cards(uid).Exists(x => x.sId == a.cardSid) && cardWorld.ActiveSignets(uid).Contains(a.signetRefid);
                r.result = ok ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
                if (ok)
                {
                    if (signet == null)
                    {
                        signet = new core.CardSignetInfo.data { cardSid = a.cardSid };
                        signets.Add(signet);
                    }
                    signet.useSignetRefId = a.signetRefid;
                }
                Reply(conn, 22, 7, r);
                return true;
            }
            case (0x11 << 16) | 0xa1:
                GuardianList(conn);
                return true;
            case (0x11 << 16) | 0xa4:
                CompoundGuardian(conn, request.GetPacketData<c2g.C_SynthesisPet.data>().guardianId);
                return true;
            case (0x11 << 16) | 0xa2:
                TrainGuardian(conn, request.GetPacketData<c2g.C_UpgradeGuardian.data>());
                return true;
            case (0x11 << 16) | 0xa5:
                GrowGuardian(conn, request.GetPacketData<c2g.C_GuardianGrowUp.data>().sId);
                return true;
            case (0x11 << 16) | 0xa6:
            {
                core.GuardianInfo.data guardian = cardWorld.Guardians(uid).Find(x => x.sid == request.GetPacketData<c2g.C_GuardianTame.data>().sId);
                int[] tame;
                World.Role role = RoleOf(conn);
                bool ok = guardian != null && cardWorld.guardianTame.TryGetValue(guardian.tameLevel, out tame) && guardian.growLevel >= tame[0]
                    && Spend(conn, role, PrizeType.Gold, tame[1]);
                if (ok)
                {
                    guardian.tameLevel++;
                    GuardianList(conn);
                }
                Reply(conn, 0x11, 0xa6, new c2g.S_GuardianTame.data { result = ok ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED });
                return true;
            }
            case (0x11 << 16) | 0xa3:
            {
                c2g.C_RenameGuardian.data a = request.GetPacketData<c2g.C_RenameGuardian.data>();
                core.GuardianInfo.data guardian = cardWorld.Guardians(uid).Find(x => x.sid == a.sId);
                bool ok = guardian != null && !string.IsNullOrEmpty(a.name) && a.name.Length <= RefGeneral.GetIntValue("RoleNameLength", 7);
                if (ok)
                {
                    guardian.name = a.name;
                }
                Reply(conn, 0x11, 0xa3, new c2g.S_RenameGuardian.data { result = ok ? 0 : (int)core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED });
                return true;
            }
            case (0x11 << 16) | 0xa7:
            {
                core.GuardianInfo.data guardian = cardWorld.Guardians(uid).Find(x => x.sid == request.GetPacketData<c2g.C_IntoBattle.data>().sId);
                if (guardian != null)
                {
                    cardWorld.Guardians(uid).ForEach(x => x.status = 0);
                    guardian.status = 1;
                }
                Reply(conn, 0x11, 0xa7, new c2g.S_IntoBattle.data { result = Result(guardian != null) });
                return true;
            }
            case (0x11 << 16) | 0xa8:
            {
                core.GuardianInfo.data guardian = cardWorld.Guardians(uid).Find(x => x.status == 1);
                if (guardian != null)
                {
                    guardian.status = 0;
                }
                Reply(conn, 0x11, 0xa8, new c2g.S_OutBattle.data { result = Result(guardian != null) });
                return true;
            }
            case (0x11 << 16) | 0xa9:
            {
                c2g.C_PutOnPet.data a = request.GetPacketData<c2g.C_PutOnPet.data>();
                core.GuardianInfo.data guardian = cardWorld.Guardians(uid).Find(x => x.sid == a.sId);
                bool ok = guardian != null && cardWorld.Cards(uid).Exists(x => x.sId == a.cardSid);
                if (ok)
                {
                    cardWorld.Guardians(uid).FindAll(x => x.cardId == a.cardSid).ForEach(x => x.cardId = 0);
                    guardian.cardId = a.cardSid;
                }
                Reply(conn, 0x11, 0xa9, new c2g.S_PutOnPet.data { result = Result(ok) });
                return true;
            }
            case (0x11 << 16) | 0xaa:
            {
                core.GuardianInfo.data guardian = cardWorld.Guardians(uid).Find(x => x.sid == request.GetPacketData<c2g.C_UninstallPet.data>().sId && x.cardId != 0);
                if (guardian != null)
                {
                    guardian.cardId = 0;
                }
                Reply(conn, 0x11, 0xaa, new c2g.S_UninstallPet.data { result = Result(guardian != null) });
                return true;
            }
        }
        return false;
    }

    private void GuardianList(Connection conn)
    {
        c2g.S_GuardianList.data r = new c2g.S_GuardianList.data();
        r.guardians.AddRange(cardWorld.Guardians(conn.uid));
        Dictionary<int, int> chips;
        if (cardWorld.guardianChips.TryGetValue(conn.uid, out chips))
        {
            r.chipIds.AddRange(chips.Keys);
            r.chipCounts.AddRange(chips.Values);
        }
        Reply(conn, 0x11, 0xa1, r);
    }

    /// <summary>
    /// A guardian the player has not got is compounded from its fragments; the new list follows.
    /// </summary>
    private void CompoundGuardian(Connection conn, int _guardianId)
    {
        Dictionary<int, int> chips;
        int have = 0, need;
        cardWorld.guardianChips.TryGetValue(conn.uid, out chips);
        bool ok = chips != null && chips.TryGetValue(_guardianId, out have) && cardWorld.guardianFragments.TryGetValue(_guardianId, out need)
            && have >= need && !cardWorld.Guardians(conn.uid).Exists(x => x.guardianId == _guardianId);
        if (ok)
        {
            chips[_guardianId] = have - cardWorld.guardianFragments[_guardianId];
            long sid = 1 + cardWorld.Guardians(conn.uid).ConvertAll(x => x.sid).DefaultIfEmpty(300).Max();
            cardWorld.Guardians(conn.uid).Add(new core.GuardianInfo.data { sid = sid, guardianId = _guardianId, level = 1 });
        }
        Reply(conn, 0x11, 0xa4, new c2g.S_SynthesisPet.data { result = Result(ok) });
        if (ok)
        {
            GuardianList(conn);
        }
    }

    private static core.ProtoEnum.GeneralErrorResult Result(bool _ok)
    {
        return _ok ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
    }

    private List<core.CardSignetInfo.data> SignetsOf(int _uid)
    {
        List<core.CardSignetInfo.data> signets;
        if (!cardWorld.signets.TryGetValue(_uid, out signets))
        {
            signets = new List<core.CardSignetInfo.data>();
            cardWorld.signets[_uid] = signets;
        }
        return signets;
    }

    /// <summary>
    /// The gems, the unlocked signets and each card's signet with its nine slots (gem 0 where empty).
    /// </summary>
    private void GemInfo(Connection conn)
    {
        c2g.S_GetGemInfo.data r = new c2g.S_GetGemInfo.data();
        r.activeSignets.AddRange(cardWorld.ActiveSignets(conn.uid));
        r.gems.AddRange(cardWorld.Gems(conn.uid));
        List<core.CardSignetInfo.data> signets;
        if (cardWorld.signets.TryGetValue(conn.uid, out signets))
        {
            foreach (core.CardSignetInfo.data s in signets)
            {
                core.CardSignetInfo.data signet = new core.CardSignetInfo.data { cardSid = s.cardSid, useSignetRefId = s.useSignetRefId };
                for (int index = 1; index <= 9; index++)
                {
                    core.GemInfo.data gem = cardWorld.Gems(conn.uid).Find(x => x.cardSid == s.cardSid && x.equipIndex == index);
                    signet.slots.Add(new core.SignetIndexInfo.data { index = index, gemSID = gem == null ? 0 : (int)gem.gemSid, gemRefID = gem == null ? 0 : gem.gemRefID });
                }
                r.cardSignets.Add(signet);
            }
        }
        Reply(conn, 22, 2, r);
    }

    /// <summary>
    /// The gems of the list go in the card's signet slot by slot (0 leaves a slot empty); a gem
    /// another card held leaves it. The new state goes back as the gem info.
    /// </summary>
    private void SettingGemToSignet(Connection conn, c2g.C_SettingGemToSignet.data a)
    {
        if (!cardWorld.Cards(conn.uid).Exists(x => x.sId == a.cardSid))
        {
            return;
        }
        List<core.GemInfo.data> gems = cardWorld.Gems(conn.uid);
        gems.FindAll(x => x.cardSid == a.cardSid).ForEach(x => { x.cardSid = 0; x.equipIndex = 0; });
        for (int i = 0; i < a.gemSids.Count; i++)
        {
            core.GemInfo.data gem = gems.Find(x => x.gemSid == a.gemSids[i]);
            if (gem != null)
            {
                gem.cardSid = a.cardSid;
                gem.equipIndex = i + 1;
            }
        }
        GemInfo(conn);
    }

    /// <summary>
    /// The gems spent (the player's, neither the gem itself nor one set in a signet) become its
    /// experience; it becomes the next gem of its line while the experience reaches the step.
    /// </summary>
    private void UpgradeGem(Connection conn, c2g.C_UpgradeGem.data a)
    {
        List<core.GemInfo.data> gems = cardWorld.Gems(conn.uid);
        core.GemInfo.data gem = gems.Find(x => x.gemSid == a.goadJewelSid);
        List<core.GemInfo.data> spent = a.stuffSidList.ConvertAll(sid => gems.Find(x => x.gemSid == sid));
        bool ok = gem != null && spent.Count > 0 && !spent.Exists(x => x == null || x == gem || x.cardSid != 0);
        if (ok)
        {
            foreach (core.GemInfo.data s in spent)
            {
                KeyValuePair<int, int> worth;
                gem.exp += s.exp + (cardWorld.gemNext.TryGetValue(s.gemRefID, out worth) ? worth.Value / 2 : 0);
                gems.Remove(s);
            }
            KeyValuePair<int, int> next;
            while (cardWorld.gemNext.TryGetValue(gem.gemRefID, out next) && gem.exp >= next.Value)
            {
                gem.exp -= next.Value;
                gem.gemRefID = next.Key;
            }
            GemInfo(conn);
        }
        Reply(conn, 22, 6, new c2g.S_UpgradeGem.data { result = Result(ok) });
    }

    /// <summary>
    /// A training (1 for gold, 2 for crystals) pays its price and gives its experience; the guardian
    /// levels up while the experience reaches its level's, up to the last level that takes any.
    /// </summary>
    private void TrainGuardian(Connection conn, c2g.C_UpgradeGuardian.data a)
    {
        core.GuardianInfo.data guardian = cardWorld.Guardians(conn.uid).Find(x => x.sid == a.petID);
        World.Role role = RoleOf(conn);
        KeyValuePair<int, int> train;
        bool ok = guardian != null && role != null && cardWorld.guardianTrain.TryGetValue(a.type, out train)
            && (a.type == 1 ? role.money : role.crystal) >= train.Value;
        c2g.S_UpgradeGuardian.data r = new c2g.S_UpgradeGuardian.data { type = a.type, critPower = 1, result = Result(ok) };
        if (ok)
        {
            train = cardWorld.guardianTrain[a.type];
            if (a.type == 1)
            {
                role.money -= train.Value;
            }
            else
            {
                role.crystal -= train.Value;
            }
            SendMoney(conn, role);
            r.preLevel = guardian.level;
            r.preExp = guardian.exp;
            guardian.exp += train.Key;
            int need;
            while (cardWorld.guardianLevelExp.TryGetValue(guardian.level, out need) && need > 0 && guardian.exp >= need)
            {
                guardian.exp -= need;
                guardian.level++;
            }
            r.nowLevel = guardian.level;
            r.nowExp = guardian.exp;
        }
        Reply(conn, 0x11, 0xa2, r);
    }

    /// <summary>
    /// A team takes only the player's own cards, each once.
    /// </summary>
    private void SetCardTeam(Connection conn, c2g.C_SetCardTeam.data a)
    {
        List<int> all = new List<int>(a.battleCards);
        all.AddRange(a.reserveCards);
        all.RemoveAll(x => x == 0);
        bool valid = all.TrueForAll(sid => cardWorld.Cards(conn.uid).Exists(c => c.sId == sid)) && new HashSet<int>(all).Count == all.Count;
        c2g.S_SetCardTeam.data r = new c2g.S_SetCardTeam.data();
        r.teamType = a.teamType;
        r.ret = valid ? core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS : core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
        c2g.S_GetCardTeam.data team = cardWorld.Team(conn.uid, a.teamType);
        if (valid)
        {
            team.battleCards.Clear();
            team.battleCards.AddRange(a.battleCards);
            team.reserveCards.Clear();
            team.reserveCards.AddRange(a.reserveCards);
            team.cheerCards.Clear();
            team.cheerCards.AddRange(a.cheerCards);
        }
        r.battleCards.AddRange(team.battleCards);
        r.reserveCards.AddRange(team.reserveCards);
        r.cheerCards.AddRange(team.cheerCards);
        Reply(conn, 3, 9, r);
    }

    /// <summary>
    /// The spent cards (the player's, not the card itself nor one in the normal team) and the dust
    /// become experience; the card levels up while the experience reaches the next level, up to
    /// the player's team level.
    /// </summary>
    private void CardRankUp(Connection conn, c2g.C_CardRankUp.data a)
    {
        List<core.CardInfo.data> cards = cardWorld.Cards(conn.uid);
        core.CardInfo.data card = cards.Find(x => x.sId == a.sId);
        World.Role role = RoleOf(conn);
        c2g.S_CardRankUp.data r = new c2g.S_CardRankUp.data();
        r.sId = a.sId;
        List<int> team = cardWorld.Team(conn.uid, (int)TeamType.Normal).battleCards;
        List<core.CardInfo.data> spent = a.sIdList.ConvertAll(sid => cards.Find(x => x.sId == sid));
        if (card == null || role == null || spent.Exists(x => x == null || x.sId == a.sId || team.Contains(x.sId)))
        {
            r.result = core.ProtoEnum.RankUpResult.RANK_UP_FAILED;
        }
        else if (card.level >= role.teamLevel)
        {
            r.result = core.ProtoEnum.RankUpResult.RANK_UP_MORE_THAN_TEAMLEVEL;
        }
        else
        {
            int exp = a.expDust;
            foreach (core.CardInfo.data s in spent)
            {
                int worth;
                cardWorld.cardExp.TryGetValue(s.refId, out worth);
                exp += worth + s.exp;
                for (int level = 1; level < s.level; level++)
                {
                    exp += cardWorld.levelExp.ContainsKey(level) ? cardWorld.levelExp[level] : 0;
                }
                cards.Remove(s);
                Reply(conn, 3, 3, new c2g.S_DelCard.data { success = true, sId = s.sId });
            }
            card.exp += exp;
            int need;
            while (card.level < role.teamLevel && cardWorld.levelExp.TryGetValue(card.level, out need) && card.exp >= need)
            {
                card.exp -= need;
                card.level++;
            }
            r.result = core.ProtoEnum.RankUpResult.RANK_UP_SUCCESS;
            Reply(conn, 3, 2, new c2g.S_CardInfo.data { card = card });
        }
        Reply(conn, 3, 0x11, r);
    }

    /// <summary>
    /// A card that has an awakened form becomes it for the gold of its awaken row; the changed card
    /// goes before the reply.
    /// </summary>
    private void CardAwaken(Connection conn, c2g.C_CardAwaken.data a)
    {
        core.CardInfo.data card = cardWorld.Cards(conn.uid).Find(x => x.sId == a.sId);
        KeyValuePair<int, int> awaken = default(KeyValuePair<int, int>);
        c2g.S_CardAwaken.data r = new c2g.S_CardAwaken.data { sId = a.sId };
        if (card == null || !cardWorld.awaken.TryGetValue(card.refId, out awaken))
        {
            r.result = core.ProtoEnum.CardAwakenResult.CARD_AWAKEN_FAILED;
        }
        else if (!Spend(conn, RoleOf(conn), PrizeType.Gold, awaken.Value))
        {
            r.result = core.ProtoEnum.CardAwakenResult.CARD_AWAKEN_NOT_ENOUGH_GOLD;
        }
        else
        {
            card.refId = awaken.Key;
            r.result = core.ProtoEnum.CardAwakenResult.CARD_AWAKEN_SUCCESS;
            Reply(conn, 3, 2, new c2g.S_CardInfo.data { card = card });
        }
        Reply(conn, 3, 0x3b, r);
    }

    /// <summary>
    /// The card's next break-through, for what its break row asks: the cards of the row's card item
    /// among those sent (not the card itself nor one in the normal team) and the other items. The
    /// card gains a trait picked at random and is sent again; a refusal changes nothing.
    /// </summary>
    private void CardBreak(Connection conn, c2g.C_CardBreak.data a)
    {
        List<core.CardInfo.data> cards = cardWorld.Cards(conn.uid);
        core.CardInfo.data card = cards.Find(x => x.sId == a.sid);
        int[] cost;
        if (card == null || !cardWorld.breakCost.TryGetValue(card.breakInfos.Count + 1, out cost) || card.quality < cost[0])
        {
            return;
        }
        List<int> team = cardWorld.Team(conn.uid, (int)TeamType.Normal).battleCards;
        List<core.CardInfo.data> spent = new List<core.CardInfo.data>();
        List<int> others = new List<int>();
        for (int i = 1; i + 1 < cost.Length; i += 2)
        {
            ItemWorld.Prize prize;
            if (world.uniforms.TryGetValue(cost[i], out prize) && prize.type == PrizeType.Card)
            {
                List<core.CardInfo.data> offered = cards.FindAll(x => a.cardIDs.Contains(x.sId) && x.refId == prize.id && x != card && !team.Contains(x.sId));
                if (offered.Count < cost[i + 1])
                {
                    return;
                }
                spent.AddRange(offered.GetRange(0, cost[i + 1]));
            }
            else
            {
                others.Add(cost[i]);
                others.Add(cost[i + 1]);
            }
        }
        if (!TakeUniforms(conn, others.ToArray()))
        {
            return;
        }
        foreach (core.CardInfo.data s in spent)
        {
            cards.Remove(s);
            Reply(conn, 3, 3, new c2g.S_DelCard.data { success = true, sId = s.sId });
        }
        card.breakInfos.Add(Trait(card, card.breakInfos.Count + 1));
        Reply(conn, 3, 2, new c2g.S_CardInfo.data { card = card });
    }

    private core.CardBreakInfo.data Trait(core.CardInfo.data _card, int _bId)
    {
        core.CardBreakInfo.data trait = ProtoBuf.Serializer.DeepClone(cardWorld.breakTraits[new Random().Next(cardWorld.breakTraits.Count)]);
        trait.cardSid = _card.sId;
        trait.bId = _bId;
        return trait;
    }

    /// <summary>
    /// A re-break (0x3a) rolls another trait for a break the card has made, for what its kind
    /// costs, and keeps it aside; keeping it (0x39) puts it in the break's place and sends the card.
    /// </summary>
    private void CardReBreak(Connection conn, NetworkPacket request)
    {
        bool keep = request.Subcode == 0x39;
        c2g.C_CardReBreakEx.data a = keep ? null : request.GetPacketData<c2g.C_CardReBreakEx.data>();
        c2g.C_CardReBreakComplete.data k = keep ? request.GetPacketData<c2g.C_CardReBreakComplete.data>() : null;
        int sid = keep ? k.cardSid : a.cardSid, bId = keep ? k.bId : a.bId;
        core.CardInfo.data card = cardWorld.Cards(conn.uid).Find(x => x.sId == sid);
        string key = conn.uid + "|" + sid + "|" + bId;
        core.CardBreakInfo.data trait = null;
        int[] cost;
        bool ok = card != null && bId >= 1 && bId <= card.breakInfos.Count;
        if (ok && keep)
        {
            ok = cardWorld.reBreakPending.TryGetValue(key, out trait);
            if (ok)
            {
                cardWorld.reBreakPending.Remove(key);
                card.breakInfos[bId - 1] = trait;
                Reply(conn, 3, 2, new c2g.S_CardInfo.data { card = card });
            }
            Reply(conn, 3, 0x39, new c2g.S_CardReBreakComplete.data { res = Result(ok), cardBreakInfo = trait });
            return;
        }
        ok = ok && cardWorld.reBreakCost.TryGetValue(a.type, out cost) && TakeUniforms(conn, cost);
        if (ok)
        {
            trait = Trait(card, bId);
            cardWorld.reBreakPending[key] = trait;
        }
        Reply(conn, 3, 0x3a, new c2g.S_CardReBreakEx.data { res = Result(ok), cardBreakInfo = trait });
    }

    /// <summary>
    /// A piece goes on a card of the player in one of its six places; what the card wore there
    /// goes back to the bag.
    /// </summary>
    private void PutonEquip(Connection conn, c2g.C_PutonEquipSpecial.data a)
    {
        core.EquipInfo.data equip = cardWorld.Equips(conn.uid).Find(x => x.sId == a.sId);
        bool card = cardWorld.Cards(conn.uid).Exists(x => x.sId == a.cardSid);
        c2g.S_PutonEquipSpecial.data r = new c2g.S_PutonEquipSpecial.data();
        r.sId = a.sId;
        r.cardSid = a.cardSid;
        r.cellIndex = a.cellIndex;
        r.success = equip != null && card && a.cellIndex >= 1 && a.cellIndex <= 6;
        if (r.success)
        {
            foreach (core.EquipInfo.data worn in cardWorld.Equips(conn.uid).FindAll(x => x.equipCardId == a.cardSid && x.cellIndex == a.cellIndex))
            {
                worn.equipCardId = 0;
                worn.cellIndex = 0;
            }
            equip.equipCardId = a.cardSid;
            equip.cellIndex = a.cellIndex;
        }
        Reply(conn, 8, 80, r);
    }

    /// <summary>
    /// Each level costs the gold of the level it reaches; no piece goes past the player's team
    /// level.
    /// </summary>
    private void EnhanceEquip(Connection conn, c2g.C_EnhanceEquip.data a)
    {
        core.EquipInfo.data equip = cardWorld.Equips(conn.uid).Find(x => x.sId == a.sId);
        World.Role role = RoleOf(conn);
        c2g.S_EnhanceEquip.data r = new c2g.S_EnhanceEquip.data();
        r.sId = a.sId;
        int times = Math.Max(a.enhanceTimes, 1);
        int cost = 0;
        if (equip != null)
        {
            for (int level = equip.enhanceLevel + 1; level <= equip.enhanceLevel + times; level++)
            {
                cost += cardWorld.enhanceGold.ContainsKey(level) ? cardWorld.enhanceGold[level] : 0;
            }
        }
        if (equip == null || role == null)
        {
            r.res = core.ProtoEnum.EnhanceEquipResult.ENHANCE_EQUIP_NOTLOGIN;
        }
        else if (equip.enhanceLevel + times > role.teamLevel)
        {
            r.res = core.ProtoEnum.EnhanceEquipResult.ENHANCE_EQUIP_TEAMLEVEL_LIMIT;
        }
        else if (role.money < cost)
        {
            r.res = core.ProtoEnum.EnhanceEquipResult.ENHANCE_EQUIP_NOT_ENOUGH_GOLD;
        }
        else
        {
            role.money -= cost;
            SendMoney(conn, role);
            equip.enhanceLevel += times;
            equip.enhanceCost += cost;
            r.enhanceTimes = times;
            r.res = core.ProtoEnum.EnhanceEquipResult.ENHANCE_EQUIP_SUCCESS;
        }
        Reply(conn, 8, 73, r);
    }

    private void SendEquips(Connection conn)
    {
        c2g.S_EquipList.data r = new c2g.S_EquipList.data();
        r.lst.AddRange(cardWorld.Equips(conn.uid));
        Reply(conn, 8, 0x40, r);
        // The bag's runes follow the list: the client counts them anew from it.
        Dictionary<int, int> runes;
        if (cardWorld.runes.TryGetValue(conn.uid, out runes))
        {
            foreach (KeyValuePair<int, int> rune in runes)
            {
                Reply(conn, 8, 0x25, new c2g.S_AddRune.data { runeId = rune.Key, count = rune.Value });
            }
        }
    }

    /// <summary>
    /// A rune of the bag goes in an empty rune slot (1 to 5) of the player's card; the bag and the
    /// card are sent before the reply.
    /// </summary>
    private void PutonRune(Connection conn, c2g.C_PutonRune.data a)
    {
        core.CardInfo.data card = cardWorld.Cards(conn.uid).Find(x => x.sId == a.cardSid);
        Dictionary<int, int> runes;
        int held = 0;
        bool ok = card != null && cardWorld.runes.TryGetValue(conn.uid, out runes) && runes.TryGetValue(a.runeId, out held) && held > 0 && a.index >= 1 && a.index <= 5;
        int[] slots = ok ? new int[] { card.rune_1, card.rune_2, card.rune_3, card.rune_4, card.rune_5 } : null;
        if (ok && slots[a.index - 1] == 0)
        {
            cardWorld.runes[conn.uid][a.runeId] = held - 1;
            switch (a.index)
            {
                case 1: card.rune_1 = a.runeId; break;
                case 2: card.rune_2 = a.runeId; break;
                case 3: card.rune_3 = a.runeId; break;
                case 4: card.rune_4 = a.runeId; break;
                default: card.rune_5 = a.runeId; break;
            }
            Reply(conn, 8, 0x25, new c2g.S_AddRune.data { runeId = a.runeId, count = -1 });
            Reply(conn, 3, 2, new c2g.S_CardInfo.data { card = card });
        }
        else
        {
            ok = false;
        }
        Reply(conn, 8, 99, new c2g.S_PutonRune.data { success = ok, cardSid = a.cardSid, runeId = a.runeId, index = a.index });
    }

    /// <summary>
    /// Each wash of the piece's wash attributes rolls a change of each, at most a fifth of the
    /// attribute's limit up and a tenth down, paid in gold (normal) or crystal; the rolls wait
    /// for the player to keep them.
    /// </summary>
    private void WashEquip(Connection conn, c2g.C_WashEquip.data a)
    {
        core.EquipInfo.data equip = cardWorld.Equips(conn.uid).Find(x => x.sId == a.sid);
        World.Role role = RoleOf(conn);
        KeyValuePair<int, int> cost;
        int times = Math.Max(1, a.times);
        c2g.S_WashEquip.data r = new c2g.S_WashEquip.data { sid = a.sid, result = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED };
        if (equip != null && role != null && cardWorld.washCost.TryGetValue(a.washType, out cost)
            && Spend(conn, role, cost.Key > 0 ? PrizeType.Gold : PrizeType.Crystal, (cost.Key + cost.Value) * times))
        {
            Random random = new Random();
            List<core.EquipWashAttr.data> rolled = new List<core.EquipWashAttr.data>();
            foreach (int type in cardWorld.washTypes[equip.refId])
            {
                int limit = cardWorld.washLimit[type], add = 0;
                for (int i = 0; i < times; i++)
                {
                    add += random.Next(-limit / 10, limit / 5 + 1);
                }
                rolled.Add(new core.EquipWashAttr.data { buffType = type, addition = add });
            }
            cardWorld.washPending[a.sid] = rolled;
            r.attrs.AddRange(rolled);
            r.result = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
        }
        Reply(conn, 17, 16, r);
    }

    /// <summary>
    /// Growing takes the guardian's level, the items and the fragments its grow level's row names;
    /// the bag loses the items (8/0x21) and the new list follows.
    /// </summary>
    private void GrowGuardian(Connection conn, long _sid)
    {
        core.GuardianInfo.data guardian = cardWorld.Guardians(conn.uid).Find(x => x.sid == _sid);
        Dictionary<int, int> bag = Items.Bag(conn.uid), chips;
        cardWorld.guardianChips.TryGetValue(conn.uid, out chips);
        int[] grow;
        int items = 0, fragments = 0;
        if (guardian == null || chips == null || !cardWorld.guardianGrow.TryGetValue(guardian.growLevel, out grow) || guardian.level < grow[0]
            || !bag.TryGetValue(grow[1], out items) || items < grow[2] || !chips.TryGetValue(guardian.guardianId, out fragments) || fragments < grow[3])
        {
            return;
        }
        bag[grow[1]] = items - grow[2];
        Reply(conn, 8, 0x21, new c2g.S_DelItem.data { itemId = grow[1], count = grow[2] });
        chips[guardian.guardianId] = fragments - grow[3];
        guardian.growLevel++;
        GuardianList(conn);
    }

    /// <summary>
    /// A refining takes the piece to its next step; a fully refined piece (no next step) turns
    /// into its red piece at the first step again. Either is paid in gold; the new equipment list
    /// goes before the reply.
    /// </summary>
    private void RefineEquip(Connection conn, bool _red, long _sid)
    {
        core.EquipInfo.data equip = cardWorld.Equips(conn.uid).Find(x => x.sId == _sid);
        KeyValuePair<int, int> step = new KeyValuePair<int, int>();
        bool ok = equip != null && (_red ? !cardWorld.refine.ContainsKey(equip.refineId) && cardWorld.redEquip.TryGetValue(equip.refId, out step)
            : cardWorld.refine.TryGetValue(equip.refineId, out step)) && Spend(conn, RoleOf(conn), PrizeType.Gold, step.Value);
        if (ok)
        {
            if (_red)
            {
                equip.refId = step.Key;
                equip.refineId = 0;
            }
            else
            {
                equip.refineId = step.Key;
            }
            SendEquips(conn);
        }
        if (_red)
        {
            Reply(conn, 17, 20, new c2g.S_RedEquip.data { result = Result(ok), sid = _sid });
        }
        else
        {
            Reply(conn, 17, 19, new c2g.S_RefineEquip.data { result = Result(ok), sid = _sid });
        }
    }
}
