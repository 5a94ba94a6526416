using UnityEngine;

/// <summary>
/// A hero of a team: a BaseFightObj built from a CardInfo (its level, its equipment and
/// guardian bonuses), with its place in the team and the team's leader skill.
/// </summary>
public class PlayerFightObj : BaseFightObj
{
    public CardInfo cardInfo;
    public int teamIndex;
    public int standIndex;
    public TeamType teamType = TeamType.Normal;
    public bool IsLeader;
    public string CreatPosName;

    private int teamSkillId;
    private int teamSkillLv;

    public void Init(int _sid, CardInfo _cardInfo, int _teamIndex, int _standIndex, int _teamSkillId, int _teamSkillLv, RefGuildBuildingLevel _buff = null)
    {
        cardInfo = _cardInfo;
        teamIndex = _teamIndex;
        standIndex = _standIndex;
        teamSkillId = _teamSkillId;
        teamSkillLv = _teamSkillLv;
        IsLeader = _teamIndex == 0;
        level = Mathf.Max(1, _cardInfo.level);
        GetTeamType();
        base.Init(_sid, _cardInfo.cardData.ID);
        if (teamSkillId != 0)
        {
            skillInfoMng.CreatBrithBuff(teamSkillId, teamSkillLv);
        }
        if (_buff != null && _buff.SkillID != 0)
        {
            skillInfoMng.CreatBrithBuff(_buff.SkillID, Mathf.Max(1, _buff.BuffLevel));
        }
    }

    /// <summary>
    /// The card's own stats with what its equipment and guardian add for this team.
    /// </summary>
    protected override void InitFightProp()
    {
        base.InitFightProp();
        if (cardInfo == null || cardInfo.cardData == null)
        {
            return;
        }
        baseAtk = cardInfo.GetBasicAtk() + cardInfo.GetFixedAdditionATK(teamType);
        atkPer = cardInfo.GetPercentAdditionATK(teamType);
        baseDef = cardInfo.GetBasicDef() + cardInfo.GetFixedAdditionDEF(teamType);
        defPer = cardInfo.GetPercentAdditionDEF(teamType);
        baseMaxHP = cardInfo.GetBasicHp() + cardInfo.GetFixedAdditionHP(teamType);
        maxHpPer = cardInfo.GetPercentAdditionHP(teamType);
        maxHP = baseMaxHP * (1 + maxHpPer);
        curHP = maxHP;
    }

    protected override void InitAI()
    {
        ai = new PlayerAI(this);
    }

    /// <summary>
    /// The team the card fights in, from the dungeon being fought.
    /// </summary>
    protected virtual void GetTeamType()
    {
        BaseDungeon dungeon = Singleton<DungeonMgr>.Instance.CurDungeon ?? Singleton<DungeonMgr>.Instance.nextDungeon;
        if (dungeon == null)
        {
            return;
        }
        switch (dungeon.dungeonType)
        {
            case DungeonType.Arena:
            case DungeonType.FriendArena:
            case DungeonType.BarrierArena:
            case DungeonType.ManualArena:
            case DungeonType.HonorArena:
            case DungeonType.CostArena:
            case DungeonType.LadderArena:
            case DungeonType.Championship:
                teamType = TeamType.Arena;
                break;
            case DungeonType.Endless:
                teamType = TeamType.EndLess;
                break;
            case DungeonType.GuildDungeon:
            case DungeonType.GuildBattlePVE:
            case DungeonType.GuildBattlePVP:
                teamType = TeamType.Guild;
                break;
        }
    }

    public int GetCardSid()
    {
        return cardInfo == null ? 0 : cardInfo.sId;
    }

    /// <summary>
    /// The text of the team's leader skill at its level.
    /// </summary>
    public string TeamSkillDesc()
    {
        RefSkillInfo refSkill = RefSkillInfo.GetRefSkillInfo(teamSkillId);
        return refSkill == null ? string.Empty : refSkill.GetSkillDesc(teamSkillLv);
    }

    /// <summary>
    /// Becomes the team's leader: the one the player moves and the camera follows.
    /// </summary>
    public void SetLeader()
    {
        IsLeader = true;
        ai.helpAttackTarget = false;
        Send.SendMsg(SendType.ChangeToLeader, sid);
        Actor actor = Singleton<ObjectViewMgr>.Instance.GetObject(sid) as Actor;
        if (actor != null)
        {
            Singleton<FocusActor>.Instance.Target = actor;
        }
    }

    public void CancelLeader()
    {
        IsLeader = false;
        ai.helpAttackTarget = true;
        Send.SendMsg(SendType.CancelLeader, sid);
    }
}
