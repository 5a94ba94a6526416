// Part of the server stand-in: the social part's replies (mail, friends, chat, tasks, guides, rank
// lists), answered from the request and the social world in social.txt, which holds the other
// players, friendships, friend requests, blacklists, today's energy gifts, mails, chat lines, daily
// tasks and rank scores.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CrystalNetClient;

public partial class StandInServer
{
    public class SocialWorld
    {
        public class Mail
        {
            public core.MailInfo.data data;
            public long owner;
        }

        public Dictionary<long, core.FriendInfo.data> players = new Dictionary<long, core.FriendInfo.data>();
        public HashSet<(long, long)> friends = new HashSet<(long, long)>();
        public HashSet<(long, long)> requests = new HashSet<(long, long)>();
        public HashSet<(long, long)> blacks = new HashSet<(long, long)>();
        // (giver, receiver) of today's energy gifts, and those the receiver has taken.
        public HashSet<(long, long)> gifts = new HashSet<(long, long)>();
        public HashSet<(long, long)> taken = new HashSet<(long, long)>();
        public List<Mail> mails = new List<Mail>();
        public Dictionary<(int, long), long> rankScores = new Dictionary<(int, long), long>();
        // Chat lines with the player a private line went to (0 for the others).
        public List<(long, core.ChatInfo.data)> chats = new List<(long, core.ChatInfo.data)>();
        public Dictionary<long, int> worldChatsToday = new Dictionary<long, int>();
        public List<(long, core.TaskInfo.data)> tasks = new List<(long, core.TaskInfo.data)>();
        public List<(long, core.AchieveInfo.data)> achieves = new List<(long, core.AchieveInfo.data)>();
        public List<(long, core.AchievementPrize.data)> prizes = new List<(long, core.AchievementPrize.data)>();
        public Dictionary<long, int> renames = new Dictionary<long, int>();
        public Dictionary<long, int> iconChanges = new Dictionary<long, int>();
        // What a mail's uniform item gives, and the team experience each team level needs (from level 1 up).
        public Dictionary<int, ItemWorld.Prize> uniforms = new Dictionary<int, ItemWorld.Prize>();
        // The uniform items and counts that collecting a daily task gives, and that a prize ID (an achievement's prize) gives.
        public Dictionary<int, (List<int>, List<int>)> taskPrizes = new Dictionary<int, (List<int>, List<int>)>();
        public Dictionary<int, (List<int>, List<int>)> rewards = new Dictionary<int, (List<int>, List<int>)>();
        public List<int> teamExp = new List<int>();
        public List<(long, core.PlayerIcon.data)> icons = new List<(long, core.PlayerIcon.data)>();
        public Dictionary<long, c2g.C_SaveClientGuide.data> guides = new Dictionary<long, c2g.C_SaveClientGuide.data>();
        public int friendLimit = 50, giftEnergy = 2, worldChatFree = 10;

        public static SocialWorld Load(string path)
        {
            SocialWorld w = new SocialWorld();
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                string[] f = line.Split('|');
                switch (f[0])
                {
                    case "player":
                        w.players[long.Parse(f[1])] = new core.FriendInfo.data
                        {
                            cid = long.Parse(f[1]), icon = int.Parse(f[2]), name = f[3], teamLevel = int.Parse(f[4]), vipLv = int.Parse(f[5]), guildName = "",
                            addTime = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() - int.Parse(f[6]) * 3600,
                        };
                        break;
                    case "friend":
                        w.friends.Add((long.Parse(f[1]), long.Parse(f[2])));
                        w.friends.Add((long.Parse(f[2]), long.Parse(f[1])));
                        break;
                    case "request":
                        w.requests.Add((long.Parse(f[1]), long.Parse(f[2])));
                        break;
                    case "black":
                        w.blacks.Add((long.Parse(f[1]), long.Parse(f[2])));
                        break;
                    case "gift":
                        w.gifts.Add((long.Parse(f[1]), long.Parse(f[2])));
                        break;
                    case "limits":
                        w.friendLimit = int.Parse(f[1]);
                        w.giftEnergy = int.Parse(f[2]);
                        w.worldChatFree = int.Parse(f[3]);
                        break;
                    case "chat":
                        w.chats.Add((0, new core.ChatInfo.data { chatType = int.Parse(f[1]), senderCId = long.Parse(f[2]), message = f[3], channel = 1 }));
                        break;
                    case "task":
                        w.tasks.Add((long.Parse(f[1]), new core.TaskInfo.data { taskId = int.Parse(f[2]), completeCount = int.Parse(f[3]), isCompleted = int.Parse(f[4]) }));
                        break;
                    case "achieve":
                        w.achieves.Add((long.Parse(f[1]), new core.AchieveInfo.data { achieveId = int.Parse(f[2]), completeCount = int.Parse(f[3]), achieveCount = int.Parse(f[4]), isCompleted = int.Parse(f[5]) }));
                        break;
                    case "prize":
                        w.prizes.Add((long.Parse(f[1]), new core.AchievementPrize.data
                        {
                            sId = long.Parse(f[2]), achieveId = int.Parse(f[3]), prizeID = int.Parse(f[4]), completeCount = int.Parse(f[5]), achieveCount = int.Parse(f[6]),
                        }));
                        break;
                    case "mail":
                        core.MailInfo.data m = new core.MailInfo.data
                        {
                            sId = long.Parse(f[2]), mailType = f[3], title = f[4], messageContent = f[5], senderName = f[6],
                            pickUpTimeLimit = 72, readRemainTime = 24, sendTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() - long.Parse(f[9]) * 3600000,
                        };
                        if (f[7].Length > 0)
                        {
                            m.itemIdList.AddRange(f[7].Split(',').Select(int.Parse));
                            m.itemCountList.AddRange(f[8].Split(',').Select(int.Parse));
                        }
                        w.mails.Add(new Mail { owner = long.Parse(f[1]), data = m });
                        break;
                    case "taskprize":
                        w.taskPrizes[int.Parse(f[1])] = (f[2].Split(',').Select(int.Parse).ToList(), f[3].Split(',').Select(int.Parse).ToList());
                        break;
                    case "reward":
                        w.rewards[int.Parse(f[1])] = (f[2].Split(',').Select(int.Parse).ToList(), f[3].Split(',').Select(int.Parse).ToList());
                        break;
                    case "uniform":
                        w.uniforms[int.Parse(f[1])] = new ItemWorld.Prize { type = (PrizeType)Enum.Parse(typeof(PrizeType), f[2]), id = int.Parse(f[3]) };
                        break;
                    case "teamexp":
                        w.teamExp.AddRange(f[1].Split(',').Select(int.Parse));
                        break;
                    case "guide":
                        w.guides[long.Parse(f[1])] = new c2g.C_SaveClientGuide.data { groupId = int.Parse(f[2]), triggerList = f[3], finishList = f[4] };
                        break;
                    case "icon":
                        w.icons.Add((long.Parse(f[1]), new core.PlayerIcon.data { type = int.Parse(f[2]), rid = int.Parse(f[3]) }));
                        break;
                    case "rank":
                        w.rankScores[(int.Parse(f[1]), long.Parse(f[2]))] = long.Parse(f[3]);
                        break;
                }
            }
            return w;
        }
    }

    public SocialWorld social;

    private SocialWorld Social
    {
        get
        {
            if (social == null)
            {
                social = SocialWorld.Load(Path.Combine(AppContext.BaseDirectory, "social.txt"));
            }
            return social;
        }
    }

    /// <summary>
    /// The player of the connection, as the other players see him.
    /// </summary>
    private core.FriendInfo.data Me(Connection conn)
    {
        core.FriendInfo.data me = Player(world.roles[conn.uid]);
        me.addTime = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        return me;
    }

    /// <summary>
    /// A player of world.txt as the other players see him.
    /// </summary>
    private core.FriendInfo.data Player(World.Role _role)
    {
        core.FriendInfo.data p;
        if (!Social.players.TryGetValue(_role.id, out p))
        {
            p = new core.FriendInfo.data { cid = _role.id, guildName = "", addTime = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() };
            Social.players[_role.id] = p;
        }
        p.name = _role.name;
        p.teamLevel = _role.teamLevel;
        p.vipLv = _role.vipLevel;
        return p;
    }

    /// <summary>
    /// Another player as _self's friend lists show him: whether _self may give him energy today,
    /// and whether he gave _self energy that is not taken yet.
    /// </summary>
    private core.FriendInfo.data Seen(long _self, long _cid)
    {
        core.FriendInfo.data p = Social.players[_cid];
        return new core.FriendInfo.data
        {
            cid = p.cid, icon = p.icon, name = p.name, guildName = p.guildName, teamLevel = p.teamLevel, vipLv = p.vipLv, addTime = p.addTime,
            isBlack = Social.blacks.Contains((_self, _cid)),
            sendEnable = !Social.gifts.Contains((_self, _cid)),
            recvEnable = Social.gifts.Contains((_cid, _self)) && !Social.taken.Contains((_cid, _self)),
        };
    }

    private core.FriendInfo.data FindByName(string _name)
    {
        World.Role role = world.roles.Values.FirstOrDefault(r => r.name == _name);
        return role != null ? Player(role) : Social.players.Values.FirstOrDefault(p => p.name == _name);
    }

    private void SendGiftInfo(Connection conn, long _self)
    {
        c2g.S_UpdateFriendSendGiftInfo.data r = new c2g.S_UpdateFriendSendGiftInfo.data();
        r.todayTotalSend = Social.gifts.Count(g => g.Item1 == _self);
        r.receiveActivity = Social.taken.Count(g => g.Item2 == _self) * Social.giftEnergy;
        Reply(conn, 4, 0x17, r);
    }

    /// <summary>
    /// A chat line as the players see it: the sender's name, level, VIP level and head as they are now.
    /// </summary>
    private core.ChatInfo.data Line(core.ChatInfo.data _chat)
    {
        core.FriendInfo.data p = Social.players[_chat.senderCId];
        _chat.senderName = p.name;
        _chat.senderGuildName = p.guildName;
        _chat.senderLvl = p.teamLevel;
        _chat.senderVipLvl = p.vipLv;
        _chat.senderIcon = p.icon;
        return _chat;
    }

    private int WorldChatsLeft(long _self)
    {
        int used;
        Social.worldChatsToday.TryGetValue(_self, out used);
        return Math.Max(0, Social.worldChatFree - used);
    }

    /// <summary>
    /// On entering the game: the heads the player owns, the world chat, then the task lists.
    /// </summary>
    private void SocialEnter(Connection conn)
    {
        long self = Me(conn).cid;
        c2g.S_PlayerIconList.data r = new c2g.S_PlayerIconList.data();
        r.pilst.AddRange(Social.icons.Where(i => i.Item1 == self).Select(i => i.Item2));
        Reply(conn, 11, 5, r);
        // The world lines said so far, unread until the chat window shows them.
        c2g.S_ChatListNotify.data lines = new c2g.S_ChatListNotify.data();
        lines.chatInfo.AddRange(Social.chats.Where(c => c.Item2.chatType == (int)core.ProtoEnum.ChatType.CHATTYPE_WORLD).Select(c => Line(c.Item2)));
        Reply(conn, 2, 0x17, lines);
        // The tasks, achievements and waiting prizes, which the hub's badge counts.
        SendTasks(conn, self);
        SendAchieves(conn, self);
        SendAchievePrizes(conn, self);
    }

    private void SendTasks(Connection conn, long _self)
    {
        c2g.S_LoadTaskList.data r = new c2g.S_LoadTaskList.data();
        r.taskList.AddRange(Social.tasks.Where(k => k.Item1 == _self).Select(k => k.Item2));
        Reply(conn, 2, 0x46, r);
    }

    private void SendAchieves(Connection conn, long _self)
    {
        c2g.S_LoadAchieveList.data r = new c2g.S_LoadAchieveList.data();
        r.achieveList.AddRange(Social.achieves.Where(k => k.Item1 == _self).Select(k => k.Item2));
        Reply(conn, 2, 0x49, r);
    }

    private void SendAchievePrizes(Connection conn, long _self)
    {
        c2g.S_LoadAchievePrizeList.data r = new c2g.S_LoadAchievePrizeList.data();
        r.achievePrizeList.AddRange(Social.prizes.Where(k => k.Item1 == _self).Select(k => k.Item2));
        Reply(conn, 2, 0x4b, r);
    }

    /// <summary>
    /// Gives uniform items (a mail's, a task's or an achievement's prize): team experience here, gold,
    /// crystal and items as every prize is given.
    /// </summary>
    private void GiveItems(Connection conn, List<int> _ids, List<int> _counts)
    {
        for (int i = 0; i < _ids.Count; i++)
        {
            ItemWorld.Prize prize;
            if (!Social.uniforms.TryGetValue(_ids[i], out prize))
            {
                continue;
            }
            if (prize.type == PrizeType.TeamExp)
            {
                GiveTeamExp(conn, _counts[i]);
            }
            else
            {
                Give(conn, new ItemWorld.Prize { type = prize.type, id = prize.id, amount = _counts[i] }, 1);
            }
        }
    }

    /// <summary>
    /// Team experience: each level's need reached raises the team level, and a change of level is told (2/37).
    /// </summary>
    private void GiveTeamExp(Connection conn, int _exp)
    {
        World.Role role = world.roles[conn.uid];
        c2g.S_TeamLevelChange.data r = new c2g.S_TeamLevelChange.data { oldLvl = role.teamLevel, oldExp = role.exp, OldActivity = role.activity };
        role.exp += _exp;
        while (role.teamLevel < Social.teamExp.Count && Social.teamExp[role.teamLevel - 1] > 0 && role.exp >= Social.teamExp[role.teamLevel - 1])
        {
            role.exp -= Social.teamExp[role.teamLevel - 1];
            role.teamLevel++;
        }
        if (role.teamLevel != r.oldLvl)
        {
            r.lvl = role.teamLevel;
            r.exp = role.exp;
            r.activity = role.activity;
            Reply(conn, 2, 37, r);
        }
    }

    private bool AnswerSocial(Connection conn, NetworkPacket request)
    {
        if (conn.uid == 0 || !world.roles.ContainsKey(conn.uid))
        {
            return false;
        }
        long self = Me(conn).cid;
        switch ((request.Opcode << 16) | request.Subcode)
        {
            case (2 << 16) | 0x30:
            {
                c2g.S_LoadMailList.data r = new c2g.S_LoadMailList.data();
                r.mailList.AddRange(Social.mails.Where(m => m.owner == self).Select(m => m.data));
                r.success = true;
                Reply(conn, 2, 0x30, r);
                return true;
            }
            case (2 << 16) | 0x32:
            {
                long sId = request.GetPacketData<c2g.C_PickUpMail.data>().sId;
                SocialWorld.Mail mail = Social.mails.FirstOrDefault(m => m.owner == self && m.data.sId == sId);
                c2g.S_PickUpMail.data r = new c2g.S_PickUpMail.data();
                r.sId = sId;
                r.success = mail != null && mail.data.pickUpTime == 0;
                if (r.success)
                {
                    mail.data.pickUpTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                    r.pickUpTime = mail.data.pickUpTime;
                    GiveItems(conn, mail.data.itemIdList, mail.data.itemCountList);
                }
                Reply(conn, 2, 0x32, r);
                // A mail with rewards leaves the mailbox once they are taken; one without stays, read.
                if (r.success && mail.data.itemIdList.Count > 0)
                {
                    Social.mails.Remove(mail);
                    Reply(conn, 2, 0x33, new c2g.S_UpdateMail.data { sId = sId, res = core.ProtoEnum.UpdateMailType.UPDATEMAIL_DELETE });
                }
                return true;
            }
            case (2 << 16) | 0x34:
            {
                // Every unclaimed mail with rewards is claimed and leaves the mailbox.
                List<SocialWorld.Mail> claimed = Social.mails.Where(m => m.owner == self && m.data.pickUpTime == 0 && m.data.itemIdList.Count > 0).ToList();
                c2g.S_PickUpAllMail.data r = new c2g.S_PickUpAllMail.data();
                r.sIds.AddRange(claimed.Select(m => m.data.sId));
                r.success = claimed.Count > 0;
                Social.mails.RemoveAll(claimed.Contains);
                claimed.ForEach(m => GiveItems(conn, m.data.itemIdList, m.data.itemCountList));
                Reply(conn, 2, 0x34, r);
                return true;
            }
            case (2 << 16) | 0x14:
                Reply(conn, 2, 0x14, new c2g.S_QueryRemainWorldChatFreeTimes.data { times = WorldChatsLeft(self) });
                return true;
            case (2 << 16) | 0x15:
            {
                // A world line uses one of the day's free lines; a private one needs a player by that
                // name who has not blacklisted the sender. The sender sees his own line come back.
                c2g.C_Chat.data a = request.GetPacketData<c2g.C_Chat.data>();
                core.FriendInfo.data to = FindByName(a.toPlayerName);
                bool world = a.chatType == core.ProtoEnum.ChatType.CHATTYPE_WORLD;
                bool company = a.chatType == core.ProtoEnum.ChatType.CHATTYPE_COMPANY;
                bool ok = !string.IsNullOrEmpty(a.content) && (!world || WorldChatsLeft(self) > 0)
                    && (!company || (to != null && to.cid != self && !Social.blacks.Contains((to.cid, self))));
                if (ok)
                {
                    core.ChatInfo.data chat = Line(new core.ChatInfo.data
                    {
                        chatType = (int)a.chatType, senderCId = self, message = a.content, channel = a.channel,
                        sendTime = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                    });
                    Social.chats.Add((company ? to.cid : 0, chat));
                    if (world)
                    {
                        Social.worldChatsToday[self] = Social.worldChatFree - WorldChatsLeft(self) + 1;
                        Reply(conn, 2, 0x14, new c2g.S_QueryRemainWorldChatFreeTimes.data { times = WorldChatsLeft(self) });
                    }
                    Reply(conn, 2, 0x16, new c2g.S_ChatNotify.data { chatInfo = chat });
                }
                Reply(conn, 2, 0x15, new c2g.S_Chat.data { success = ok });
                return true;
            }
            case (2 << 16) | 0x17:
            {
                // The lines of one kind; private ones only those the player sent or was sent.
                int type = (int)request.GetPacketData<c2g.C_ChatListNotify.data>().chatType;
                c2g.S_ChatListNotify.data r = new c2g.S_ChatListNotify.data();
                r.chatInfo.AddRange(Social.chats.Where(c => c.Item2.chatType == type
                    && (type != (int)core.ProtoEnum.ChatType.CHATTYPE_COMPANY || c.Item1 == self || c.Item2.senderCId == self)).Select(c => Line(c.Item2)));
                Reply(conn, 2, 0x17, r);
                return true;
            }
            case (2 << 16) | 0x19:
            {
                c2g.C_SaveClientGuide.data saved;
                c2g.S_LoadClientGuide.data r = new c2g.S_LoadClientGuide.data();
                if (Social.guides.TryGetValue(self, out saved))
                {
                    r.groupId = saved.groupId;
                    r.finishList = saved.finishList;
                    r.triggerList = saved.triggerList;
                }
                Reply(conn, 2, 0x19, r);
                return true;
            }
            case (2 << 16) | 0x1a:
                Social.guides[self] = request.GetPacketData<c2g.C_SaveClientGuide.data>();
                return true;
            case (2 << 16) | 0x46:
                SendTasks(conn, self);
                return true;
            case (2 << 16) | 0x48:
            {
                // Only a reached task is collected, and gives its prize.
                int id = request.GetPacketData<c2g.C_PickUpTaskPrize.data>().taskId;
                core.TaskInfo.data task = Social.tasks.Where(k => k.Item1 == self && k.Item2.taskId == id).Select(k => k.Item2).FirstOrDefault();
                c2g.S_UpdateTaskInfo.data r = new c2g.S_UpdateTaskInfo.data();
                r.success = task != null && task.isCompleted == (int)core.TaskInfo.TaskCompletedType.Completed;
                (List<int>, List<int>) prize;
                if (r.success)
                {
                    task.isCompleted = (int)core.TaskInfo.TaskCompletedType.Done;
                    if (Social.taskPrizes.TryGetValue(id, out prize))
                    {
                        GiveItems(conn, prize.Item1, prize.Item2);
                    }
                }
                r.taskInfo = task ?? new core.TaskInfo.data { taskId = id };
                Reply(conn, 2, 0x47, r);
                return true;
            }
            case (11 << 16) | 3:
            {
                // A name no player has is taken; the player's new name follows (2/7, a guessed number).
                string name = request.GetPacketData<c2g.C_RenamePlayer.data>().newName;
                c2g.S_RenamePlayer.data r = new c2g.S_RenamePlayer.data();
                r.ret = string.IsNullOrEmpty(name) ? core.ProtoEnum.SettingResult.ERR_INVALID_PARAM
                    : Social.players.Values.Any(p => p.name == name) || world.roles.Values.Any(p => p.name == name) ? core.ProtoEnum.SettingResult.ERR_NAME_EXIST
                    : core.ProtoEnum.SettingResult.ERR_SUCCESS_SETTING;
                if (r.ret == core.ProtoEnum.SettingResult.ERR_SUCCESS_SETTING)
                {
                    world.roles[conn.uid].name = name;
                    Me(conn);
                    int count;
                    Social.renames.TryGetValue(self, out count);
                    Social.renames[self] = count + 1;
                    r.newSetting = new core.SettingEntry.data { type = (int)core.ProtoEnum.Setting.NAME, value = count + 1 };
                    Reply(conn, 2, 7, new c2g.S_PlayerNameChange.data { name = name });
                }
                Reply(conn, 11, 3, r);
                return true;
            }
            case (11 << 16) | 2:
            {
                // Only a head the player owns is taken; the player's new head follows (2/8, a guessed number).
                int rid = request.GetPacketData<c2g.C_ChangePlayerIcon.data>().refCardID;
                c2g.S_ChangePlayerIcon.data r = new c2g.S_ChangePlayerIcon.data();
                r.ret = Social.icons.Any(i => i.Item1 == self && i.Item2.rid == rid) ? core.ProtoEnum.SettingResult.ERR_SUCCESS_SETTING : core.ProtoEnum.SettingResult.ERR_INVALID_PARAM;
                if (r.ret == core.ProtoEnum.SettingResult.ERR_SUCCESS_SETTING)
                {
                    Me(conn).icon = rid;
                    int count;
                    Social.iconChanges.TryGetValue(self, out count);
                    Social.iconChanges[self] = count + 1;
                    r.newSetting = new core.SettingEntry.data { type = (int)core.ProtoEnum.Setting.HEADER, value = count + 1 };
                    Reply(conn, 2, 8, new c2g.S_PlayerIconChange.data { icon = rid });
                }
                Reply(conn, 11, 2, r);
                return true;
            }
            case (1 << 16) | 0x52:
                // The player leaves the game server; he enters again after logging in.
                Reply(conn, 1, 0x52, new c2g.S_Logout.data());
                conn.uid = 0;
                return true;
            case (2 << 16) | 0x49:
                SendAchieves(conn, self);
                return true;
            case (2 << 16) | 0x4b:
                SendAchievePrizes(conn, self);
                return true;
            case (2 << 16) | 0x4c:
            {
                // A prize waiting for this player is picked up once, and gives what its prize ID gives.
                long sId = request.GetPacketData<c2g.C_PickUpAchievePrize.data>().prizeSId;
                c2g.S_PickUpAchievePrize.data r = new c2g.S_PickUpAchievePrize.data { prizeSId = sId };
                core.AchievementPrize.data waiting = Social.prizes.Where(k => k.Item1 == self && k.Item2.sId == sId).Select(k => k.Item2).FirstOrDefault();
                r.success = Social.prizes.RemoveAll(k => k.Item1 == self && k.Item2.sId == sId) > 0;
                (List<int>, List<int>) reward;
                if (r.success && Social.rewards.TryGetValue(waiting.prizeID, out reward))
                {
                    GiveItems(conn, reward.Item1, reward.Item2);
                }
                Reply(conn, 2, 0x4c, r);
                if (r.success)
                {
                    SevenPrizeTaken(conn, waiting);
                }
                return true;
            }
            case (4 << 16) | 0x01:
            {
                c2g.S_FriendList.data r = new c2g.S_FriendList.data();
                r.friendlist.AddRange(Social.friends.Where(f => f.Item1 == self).Select(f => Seen(self, f.Item2)));
                Reply(conn, 4, 0x01, r);
                foreach ((long, long) b in Social.blacks.Where(b => b.Item1 == self))
                {
                    c2g.S_AddBlackFriendInfo.data a = new c2g.S_AddBlackFriendInfo.data();
                    a.info = Seen(self, b.Item2);
                    Reply(conn, 4, 0x15, a);
                }
                SendGiftInfo(conn, self);
                return true;
            }
            case (4 << 16) | 0x02:
            {
                c2g.S_FriendRequestList.data r = new c2g.S_FriendRequestList.data();
                r.friendlist.AddRange(Social.requests.Where(q => q.Item1 == self).Select(q => Seen(self, q.Item2)));
                Reply(conn, 4, 0x02, r);
                return true;
            }
            case (4 << 16) | 0x03:
            {
                // Up to five players who are none of friends, requests either way, blacklisted, or self.
                c2g.S_RefreshRecommendedFriends.data r = new c2g.S_RefreshRecommendedFriends.data();
                r.friendlist.AddRange(Social.players.Keys.Where(c => c != self && !Social.friends.Contains((self, c))
                    && !Social.requests.Contains((self, c)) && !Social.requests.Contains((c, self)) && !Social.blacks.Contains((self, c)))
                    .Take(5).Select(c => Seen(self, c)));
                Reply(conn, 4, 0x03, r);
                return true;
            }
            case (4 << 16) | 0x04:
            {
                string name = request.GetPacketData<c2g.C_RequestAddFriend.data>().name;
                core.FriendInfo.data to = FindByName(name);
                c2g.S_RequestAddFriend.data r = new c2g.S_RequestAddFriend.data();
                r.name = name;
                if (to == null || to.cid == self)
                {
                    r.res = core.ProtoEnum.FriendResult.PLAYER_NOT_EXISTS;
                }
                else if (Social.blacks.Contains((to.cid, self)) || Social.blacks.Contains((self, to.cid)))
                {
                    r.res = core.ProtoEnum.FriendResult.PLAYER_IN_BLACKLIST;
                }
                else if (Social.friends.Contains((self, to.cid)))
                {
                    r.res = core.ProtoEnum.FriendResult.PLAYER_ALREADY_FRIEND;
                }
                else if (Social.friends.Count(f => f.Item1 == self) >= Social.friendLimit)
                {
                    r.res = core.ProtoEnum.FriendResult.SELF_FRIENDS_FULL;
                }
                else if (Social.friends.Count(f => f.Item1 == to.cid) >= Social.friendLimit)
                {
                    r.res = core.ProtoEnum.FriendResult.PLAYER_FRIENDS_FULL;
                }
                else
                {
                    Social.requests.Add((to.cid, self));
                    r.res = core.ProtoEnum.FriendResult.FRIENDRESULT_SUCCESS;
                }
                Reply(conn, 4, 0x04, r);
                return true;
            }
            case (4 << 16) | 0x05:
            {
                c2g.C_ResponseAddFriend.data a = request.GetPacketData<c2g.C_ResponseAddFriend.data>();
                if (Social.requests.Remove((self, a.cid)))
                {
                    Reply(conn, 4, 0x13, new c2g.S_DelFriendRequestInfo.data { cid = a.cid });
                    if (a.type == 0 && Social.friends.Count(f => f.Item1 == self) < Social.friendLimit)
                    {
                        Social.friends.Add((self, a.cid));
                        Social.friends.Add((a.cid, self));
                        Reply(conn, 4, 0x10, new c2g.S_AddFriendInfo.data { info = Seen(self, a.cid) });
                    }
                }
                return true;
            }
            case (4 << 16) | 0x06:
            {
                int cid = request.GetPacketData<c2g.C_DelFriend.data>().cid;
                if (Social.friends.Remove((self, cid)))
                {
                    Social.friends.Remove((cid, self));
                    Reply(conn, 4, 0x11, new c2g.S_DelFriendInfo.data { cid = cid });
                }
                return true;
            }
            case (4 << 16) | 0x07:
            {
                int cid = request.GetPacketData<c2g.C_DelFriendRequest.data>().cid;
                if (Social.requests.Remove((self, cid)))
                {
                    Reply(conn, 4, 0x13, new c2g.S_DelFriendRequestInfo.data { cid = cid });
                }
                return true;
            }
            case (4 << 16) | 0x08:
            {
                string name = request.GetPacketData<c2g.C_AddToBlacklist.data>().name;
                core.FriendInfo.data p = FindByName(name);
                c2g.S_AddToBlacklist.data r = new c2g.S_AddToBlacklist.data();
                r.name = name;
                r.res = p == null || p.cid == self ? core.ProtoEnum.FriendResult.PLAYER_NOT_EXISTS : core.ProtoEnum.FriendResult.FRIENDRESULT_SUCCESS;
                if (p != null && p.cid != self)
                {
                    if (Social.friends.Remove((self, p.cid)))
                    {
                        Social.friends.Remove((p.cid, self));
                        Reply(conn, 4, 0x11, new c2g.S_DelFriendInfo.data { cid = (int)p.cid });
                    }
                    if (Social.requests.Remove((self, p.cid)))
                    {
                        Reply(conn, 4, 0x13, new c2g.S_DelFriendRequestInfo.data { cid = (int)p.cid });
                    }
                    Social.blacks.Add((self, p.cid));
                    Reply(conn, 4, 0x15, new c2g.S_AddBlackFriendInfo.data { info = Seen(self, p.cid) });
                }
                Reply(conn, 4, 0x08, r);
                return true;
            }
            case (4 << 16) | 0x09:
            {
                int cid = request.GetPacketData<c2g.C_DelFromBlacklist.data>().cid;
                if (Social.blacks.Remove((self, cid)))
                {
                    Reply(conn, 4, 0x16, new c2g.S_DelBlackFriendInfo.data { cid = cid });
                }
                return true;
            }
            case (4 << 16) | 0x0a:
            {
                foreach (int cid in request.GetPacketData<c2g.C_GiveFriendshipTo.data>().cids)
                {
                    if (Social.friends.Contains((self, cid)) && Social.gifts.Add((self, cid)))
                    {
                        Reply(conn, 4, 0x14, new c2g.S_UpdateFriendInfo.data { info = Seen(self, cid) });
                    }
                }
                SendGiftInfo(conn, self);
                return true;
            }
            case (4 << 16) | 0x0b:
            case (4 << 16) | 0x0c:
            {
                List<long> from = request.Subcode == 0x0b
                    ? new List<long> { request.GetPacketData<c2g.C_ReceiveFriendGift.data>().cid }
                    : Social.gifts.Where(g => g.Item2 == self).Select(g => g.Item1).ToList();
                World.Role role = world.roles[conn.uid];
                int before = role.activity;
                foreach (long cid in from)
                {
                    if (Social.friends.Contains((self, cid)) && Social.gifts.Contains((cid, self)) && Social.taken.Add((cid, self)))
                    {
                        role.activity += Social.giftEnergy;
                        Reply(conn, 4, 0x14, new c2g.S_UpdateFriendInfo.data { info = Seen(self, cid) });
                    }
                }
                SendGiftInfo(conn, self);
                // The energy taken reaches the player's energy (2/6).
                if (role.activity != before)
                {
                    SendActivity(conn, role);
                }
                return true;
            }
            case (0x10 << 16) | 0x75:
            {
                // A player list ranked by the scores the world holds for that list, highest first.
                core.ProtoEnum.RankSystemType type = request.GetPacketData<c2g.C_GetRankSystemInfo.data>().type;
                c2g.S_GetRankSystemInfo.data r = new c2g.S_GetRankSystemInfo.data();
                r.type = type;
                int rank = 0;
                foreach (KeyValuePair<(int, long), long> s in Social.rankScores.Where(s => s.Key.Item1 == (int)type).OrderByDescending(s => s.Value))
                {
                    core.FriendInfo.data p = s.Key.Item2 == self ? Me(conn) : Social.players[s.Key.Item2];
                    r.playerList.Add(new core.PlayerRankInfo.data
                    {
                        cid = (int)p.cid, icon = p.icon, name = p.name, guildName = p.guildName, score = s.Value,
                        teamLevel = p.teamLevel, rank = ++rank, vipLv = p.vipLv,
                    });
                }
                Reply(conn, 0x10, 0x75, r);
                return true;
            }
        }
        return false;
    }
}
