/*
 * Gathers one player's id, name, guild, levels, portrait and president flag from several record
 * shapes (raw values, chat, arena, friend, endless rank and team rank) into a single object. Each
 * constructor sets isSelf by comparing the id with the local player's id in PlayerInforMgr, once
 * at construction.
 */
using UnityEngine;
using c2g;
using core;

public class InteractiveObj
{
    public long id;
    public string cName;
    public string guildName;
    public int teamLvl;
    public int vipLvl;
    public int portraitId;
    public bool isSelf;
    public bool isPresident;

    /// <summary>
    /// isPresident is not set by this constructor, so it stays false.
    /// </summary>
    public InteractiveObj(long _id, string _cName, string _guildName, int _teamLvl, int _vipLvl, int _portraitId)
    {
        id = _id;
        cName = _cName;
        guildName = _guildName;
        teamLvl = _teamLvl;
        vipLvl = _vipLvl;
        portraitId = _portraitId;
        // isSelf reflects the local player's id at the moment of construction and is not
        // recomputed later.
        isSelf = (_id == Singleton<PlayerInforMgr>.Instance.playerInfo.id);
    }
    public InteractiveObj(ChatInfo _chatInfo)
    {
        id = _chatInfo.data.senderCId;
        cName = _chatInfo.data.senderName;
        guildName = _chatInfo.data.senderGuildName;
        teamLvl = _chatInfo.data.senderLvl;
        vipLvl = _chatInfo.data.senderVipLvl;
        portraitId = _chatInfo.data.senderIcon;
        isPresident = _chatInfo.data.isPresident;
        isSelf = (id == Singleton<PlayerInforMgr>.Instance.playerInfo.id);
    }
    public InteractiveObj(ArenaInfo _arenaInfo) 
    {
        id = _arenaInfo.cid;
        cName = _arenaInfo.name;
        guildName = _arenaInfo.guildName;
        teamLvl = _arenaInfo.teamLevel;
        vipLvl = _arenaInfo.vipLevel;
        portraitId = _arenaInfo.icon;
        isPresident = _arenaInfo.isPresident;
        isSelf = (id == Singleton<PlayerInforMgr>.Instance.playerInfo.id);
    }
    public InteractiveObj(core.FriendInfo.data _info)
    {
        id = _info.cid;
        cName = _info.name;
        guildName = _info.guildName;
        teamLvl = _info.teamLevel;
        vipLvl = _info.vipLv;
        portraitId = _info.icon;
        isPresident = _info.isPresident;
        isSelf = (id == Singleton<PlayerInforMgr>.Instance.playerInfo.id);
    }
    /// <summary>
    /// This source sets no president flag, so isPresident stays false.
    /// </summary>
    public InteractiveObj(core.EndlessRankInfo.data _info)
    {
        id = _info.cid;
        cName = _info.name;
        guildName = _info.guildName;
        teamLvl = _info.teamLevel;
        vipLvl = _info.vipLv;
        portraitId = _info.icon;
        isSelf = id == Singleton<PlayerInforMgr>.Instance.playerInfo.id;
    }
    /// <summary>
    /// Team rank data supplies no guild, VIP level or president flag, so guildName stays null,
    /// vipLvl 0 and isPresident false.
    /// </summary>
    public InteractiveObj(core.PlayerTeamRank.data _data)
    {
        id = _data.cid;
        cName = _data.name;
        teamLvl = _data.teamLevel;
        portraitId = _data.icon;
        isSelf = id == Singleton<PlayerInforMgr>.Instance.playerInfo.id;
    }
}
