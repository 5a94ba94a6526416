using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The base of every dungeon: it sets the level up, runs the fight logic on a fixed step, keeps the
/// battle time and its limit, counts the units created, and ends the fight in victory or failure.
/// </summary>
public abstract class BaseDungeon
{
	/// <summary>
	/// The fixed logic step in seconds; every unit is processed once per step.
	/// </summary>
	public const float Interval = 0.1f;

	public DungeonType dungeonType = DungeonType.None;
	public DungeonType realDungeonType = DungeonType.None;
	public BattleType battleType = BattleType.None;

	public int dungeonId;
	public string staticPos;
	public string birthPos;

	public bool started;
	public bool ended;
	public bool creatComplete;

	public float battleTime;
	public int limitTime;
	public bool startLimitTime = true;

	protected int totalCreatNum;
	protected int curCreatNum;
	protected int extraNum;

	public BaseFightObj playerFightObj;
	public Dictionary<int, BaseFightObj> extraObjList = new Dictionary<int, BaseFightObj>();
	public List<core.FightCheck.data> checks = new List<core.FightCheck.data>();

	protected int deadCount;
	protected float delayTime;
	protected int checkBossId;
	protected int checkBossHp;

	public virtual void Init(int _levelId, string _staticPos, string _birthPos)
	{
		dungeonId = _levelId;
		staticPos = _staticPos;
		birthPos = _birthPos;
	}

	public void InitExtraSkill(RefLevel _refLevel)
	{
	}

	public virtual IEnumerator Start()
	{
		yield break;
	}

	public virtual void Process()
	{
	}

	public virtual void OnEnd()
	{
	}

	public bool IsStart()
	{
		return started;
	}

	public bool IsEnd()
	{
		return ended;
	}

	protected virtual void UpdateBattleTime()
	{
	}

	protected void AddCreatProgress()
	{
	}

	public void AddOnePlayerCheck(CardInfo _cardInfo, TeamType _teamType)
	{
	}

	public virtual void OnReBirth(FightGroupType type)
	{
	}

	public virtual void CheckDie(BaseFightObj obj)
	{
	}

	protected void ChangeLeader()
	{
	}

	protected void DelSummon()
	{
	}

	protected virtual void VictoryHandle()
	{
	}

	protected virtual void FailHandle()
	{
	}

	protected virtual void LimitTimeEndHandle()
	{
	}

	protected virtual void EndHandle()
	{
	}

	protected virtual void EndDungeon()
	{
	}

	protected IEnumerator ExtraHandle()
	{
		yield break;
	}

	protected IEnumerator DelayHandle(System.Action _callback, bool _isWin = true)
	{
		yield break;
	}

	protected bool Predicate(CardInfo _card)
	{
		return _card == null;
	}

	protected int SortByStandId(CardInfo _a, CardInfo _b)
	{
		return 0;
	}
}
