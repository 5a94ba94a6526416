using System;
using System.Collections.Generic;

/// <summary>
/// A gold mine of the mine defence (guild and event): its table row, owner, times, income and the
/// three defence teams, filled from core.TDMineInfo.data. A new one (mineId 0) is an empty search.
/// </summary>
public class TDMineInfo
{
    /// <summary>
    /// A card's state between fights: hp and energy left, -1 for a card that has not fought yet.
    /// </summary>
    public class tdCardInfo
    {
        public int sid;
        public int curHp;
        public int maxHp;
        public int curEnergy;
    }

    public core.TDMineInfo.data data;
    public int mineId;
    public RefTDMine refTDMine;
    public TDMineStatus status;
    public DateTime endTime;
    public DateTime dueTime;
    public int income;
    public int leftTotoIncome;
    public int totalIncome;
    public bool isSearch;
    public GuildMemberInfo ownerInfo = new GuildMemberInfo();
    public List<TDDefenceTeam> tdDefenceTeams = new List<TDDefenceTeam>();
    public List<int> useCards = new List<int>();

    public void SetData(core.TDMineInfo.data _data)
    {
        data = _data;
        mineId = _data.mineID;
        refTDMine = RefTDMine.GetRef(_data.refid);
        status = (TDMineStatus)_data.status;
        endTime = TimeUtil.FromUTC(_data.endTime * 1000L);
        dueTime = TimeUtil.FromUTC(_data.dueTime * 1000L);
        income = _data.income;
        leftTotoIncome = _data.leftTotoIncome;
        totalIncome = _data.totalIncome;
        ownerInfo.cid = _data.ownerCid;
        ownerInfo.name = _data.ownerName;
        tdDefenceTeams.Clear();
        for (int i = 0; i < _data.teams.Count; i++)
        {
            TDDefenceTeam team = new TDDefenceTeam();
            team.SetData(_data.teams[i]);
            tdDefenceTeams.Add(team);
        }
        useCards = new List<int>(_data.useCards);
    }

    /// <summary>
    /// No defence point holds a team.
    /// </summary>
    public bool isAllPointEmpty
    {
        get { return tdDefenceTeams.TrueForAll(team => team == null || team.ownerCid == 0); }
    }

    /// <summary>
    /// The player holds one of this mine's defence points.
    /// </summary>
    public bool selfGarrison
    {
        get { return tdDefenceTeams.Exists(team => team != null && team.ownerCid == Singleton<PlayerInforMgr>.Instance.playerInfo.id); }
    }

    /// <summary>
    /// The cards the player garrisons here.
    /// </summary>
    public List<int> GetSelfGarrisonCards()
    {
        List<int> cards = new List<int>();
        foreach (TDDefenceTeam team in tdDefenceTeams)
        {
            if (team != null && team.team != null && team.ownerCid == Singleton<PlayerInforMgr>.Instance.playerInfo.id)
            {
                cards.AddRange(team.team.GetBattle().FindAll(sid => sid > 0));
            }
        }
        return cards;
    }

    /// <summary>
    /// What the mine yields over its whole time, or null for a mine without a table row.
    /// </summary>
    public RewardStruct GetOutput()
    {
        if (refTDMine == null)
        {
            return null;
        }
        return new RewardStruct(RefUniformItem.GetRef(refTDMine.UniformId), refTDMine.OutputNumber);
    }

    public string GetMineName()
    {
        RewardStruct output = GetOutput();
        return output == null ? string.Empty : output.itemName;
    }

    public float GetIncomePerHour()
    {
        if (refTDMine == null || refTDMine.Time <= 0)
        {
            return 0f;
        }
        return refTDMine.OutputNumber * 3600f / refTDMine.Time;
    }

    /// <summary>
    /// Mines that are done first, then collecting ones, then by id.
    /// </summary>
    public static int Sort(TDMineInfo _a, TDMineInfo _b)
    {
        if (_a.status != _b.status)
        {
            return _b.status.CompareTo(_a.status);
        }
        return _a.mineId.CompareTo(_b.mineId);
    }
}
