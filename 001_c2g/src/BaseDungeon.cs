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

	/// <summary>
	/// Units act and the battle time runs only while started is set and ended is not.
	/// </summary>
	public bool started;
	public bool ended;
	public bool creatComplete;

	public float battleTime;
	/// <summary>
	/// Seconds the fight may last; 0 means no limit.
	/// </summary>
	public int limitTime;
	public bool startLimitTime = true;
	private float processTime;

	/// <summary>
	/// Units expected before the stage finishes loading; extraNum counts those a subclass makes
	/// beside the teams and the first mobs.
	/// </summary>
	protected int totalCreatNum;
	protected int curCreatNum;
	protected int extraNum;

	public BaseFightObj playerFightObj;
	/// <summary>
	/// The winners, kept after the fight ends so they can walk to their victory pose.
	/// </summary>
	public Dictionary<int, BaseFightObj> extraObjList = new Dictionary<int, BaseFightObj>();
	/// <summary>
	/// Each card placed in the fight, with its stats at the time, for the server to check.
	/// </summary>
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
		started = false;
		ended = false;
		battleTime = 0;
		checks.Clear();
	}

	/// <summary>
	/// The level tables carry no skill for the level itself, so no unit gets one from here.
	/// </summary>
	public void InitExtraSkill(RefLevel _refLevel)
	{
	}

	public virtual IEnumerator Start()
	{
		curCreatNum = 0;
		deadCount = 0;
		extraObjList.Clear();
		yield break;
	}

	/// <summary>
	/// Called once a frame: the battle time follows the frame, and the units act on the fixed
	/// Interval step, as many steps as the frame covers.
	/// </summary>
	public virtual void Process()
	{
		if (!started || ended)
		{
			return;
		}
		UpdateBattleTime();
		processTime += Time.deltaTime;
		while (processTime >= Interval && !ended)
		{
			processTime -= Interval;
			List<BaseFightObj> list = new List<BaseFightObj>(Singleton<ObjectControlMgr>.Instance.allObjList.Values);
			foreach (BaseFightObj obj in list)
			{
				obj.Process();
			}
		}
	}

	public virtual void OnEnd()
	{
		ended = true;
		extraObjList.Clear();
	}

	public bool IsStart()
	{
		return started;
	}

	public bool IsEnd()
	{
		return ended;
	}

	/// <summary>
	/// Tells the view the seconds left each time a whole second passes, and ends the fight when
	/// the limit is reached.
	/// </summary>
	protected virtual void UpdateBattleTime()
	{
		if (!startLimitTime) return;

		int oldTime = (int)battleTime;
		battleTime += Time.deltaTime;
		int newTime = (int)battleTime;
		if (limitTime > 0 && oldTime != newTime)
		{
			int curLastTime = limitTime - newTime;
			Send.SendMsg(SendType.ChangeBattleTime, curLastTime);
			if (curLastTime <= 0)
			{
				LimitTimeEndHandle();
			}
		}
	}

	/// <summary>
	/// Counts one unit created; the stage's load finishes when all of them are.
	/// </summary>
	protected void AddCreatProgress()
	{
		curCreatNum++;
		if (creatComplete)
		{
			return;
		}
		if (curCreatNum >= totalCreatNum)
		{
			creatComplete = true;
			return;
		}
		// The dungeon's share of the loading bar runs from 54 to 90.
		Singleton<StageMgr>.Instance.SetProgress(54 + 36 * curCreatNum / totalCreatNum);
	}

	/// <summary>
	/// Records a card placed on the attacking side with the stats it fights with, grouped by the
	/// second of the fight it came in.
	/// </summary>
	public void AddOnePlayerCheck(CardInfo _cardInfo, TeamType _teamType)
	{
		if (_cardInfo == null || _cardInfo.cardData == null)
		{
			return;
		}
		int checkTime = (int)battleTime;
		core.FightCheck.data check = checks.Find(item => item.checkTime == checkTime);
		if (check == null)
		{
			check = new core.FightCheck.data();
			check.checkTime = checkTime;
			checks.Add(check);
		}
		core.CardCheck.data card = new core.CardCheck.data();
		card.sId = _cardInfo.sId;
		card.refId = _cardInfo.cardData.ID;
		card.level = _cardInfo.level;
		card.attack = (int)((_cardInfo.GetBasicAtk() + _cardInfo.GetFixedAdditionATK(_teamType)) * (1 + _cardInfo.GetPercentAdditionATK(_teamType)));
		card.defence = (int)((_cardInfo.GetBasicDef() + _cardInfo.GetFixedAdditionDEF(_teamType)) * (1 + _cardInfo.GetPercentAdditionDEF(_teamType)));
		card.maxHP = (int)((_cardInfo.GetBasicHp() + _cardInfo.GetFixedAdditionHP(_teamType)) * (1 + _cardInfo.GetPercentAdditionHP(_teamType)));
		check.cards.Add(card);
	}

	/// <summary>
	/// A unit that comes back to life; each dungeon undoes what its death counted.
	/// </summary>
	public virtual void OnReBirth(FightGroupType type)
	{
	}

	/// <summary>
	/// A unit has died: it leaves the living lists, so the counts that follow see only the living.
	/// </summary>
	public virtual void CheckDie(BaseFightObj obj)
	{
		if (Singleton<ObjectControlMgr>.Instance.allObjList.ContainsKey(obj.sid))
		{
			Singleton<ObjectControlMgr>.Instance.RemoveObject(obj.sid);
		}
		Send.SendMsg(SendType.NotifyDie, obj);
	}

	/// <summary>
	/// The leader has fallen: the living hero first in the team takes the lead.
	/// </summary>
	protected void ChangeLeader()
	{
		PlayerFightObj next = null;
		foreach (BaseFightObj obj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
		{
			PlayerFightObj player = obj as PlayerFightObj;
			if (player == null || player.IsDeath() || obj is SummonFightObj)
			{
				continue;
			}
			if (next == null || player.teamIndex < next.teamIndex)
			{
				next = player;
			}
		}
		if (next == null)
		{
			return;
		}
		Req.SendMsg(ReqType.ReqSwitchLeader, next.sid);
	}

	/// <summary>
	/// Summoned units leave the field when the fight is decided.
	/// </summary>
	protected void DelSummon()
	{
		List<BaseFightObj> list = new List<BaseFightObj>(Singleton<ObjectControlMgr>.Instance.allObjList.Values);
		foreach (BaseFightObj obj in list)
		{
			if (obj is SummonFightObj)
			{
				obj.FocusDeadHandle();
			}
		}
	}

	protected virtual void VictoryHandle()
	{
		EndHandle();
	}

	protected virtual void FailHandle()
	{
		EndHandle();
	}

	/// <summary>
	/// The time limit is reached: the fight is over, and the defenders that held out win it.
	/// </summary>
	protected virtual void LimitTimeEndHandle()
	{
		if (ended)
		{
			return;
		}
		FailHandle();
	}

	/// <summary>
	/// Stops the fight: no unit acts and the clock stops.
	/// </summary>
	protected virtual void EndHandle()
	{
		StopFight();
		EndDungeon();
	}

	protected void StopFight()
	{
		ended = true;
		startLimitTime = false;
	}

	/// <summary>
	/// The dungeon is done with: what it registered for the fight is let go, and a dungeon that
	/// commits its result from here does so.
	/// </summary>
	protected virtual void EndDungeon()
	{
	}

	/// <summary>
	/// Runs the winners' queued commands (the walk and the victory pose) each frame after the fight
	/// has stopped, until none is left.
	/// </summary>
	protected IEnumerator ExtraHandle()
	{
		while (extraObjList.Count > 0)
		{
			yield return null;
			List<BaseFightObj> list = new List<BaseFightObj>(extraObjList.Values);
			foreach (BaseFightObj obj in list)
			{
				if (!obj.commandMng.hasCommand || obj.IsDeath())
				{
					extraObjList.Remove(obj.sid);
					continue;
				}
				obj.commandMng.Tick();
			}
		}
	}

	/// <summary>
	/// Waits delayTime, tells the windows the fight is over and how, then runs the callback.
	/// </summary>
	protected IEnumerator DelayHandle(System.Action _callback, bool _isWin = true)
	{
		if (delayTime > 0)
		{
			yield return new WaitForSeconds(delayTime);
		}
		Send.SendMsg(SendType.EndFight, _isWin);
		if (_callback != null)
		{
			_callback();
		}
	}

	protected bool Predicate(CardInfo _card)
	{
		return _card == null;
	}

	/// <summary>
	/// Orders cards by their place on the field: the shorter the reach of a card's active skill,
	/// the further forward it stands; equal reaches keep the card id order.
	/// </summary>
	protected int SortByStandId(CardInfo _a, CardInfo _b)
	{
		int result = GetCastDistance(_a).CompareTo(GetCastDistance(_b));
		return result != 0 ? result : _a.cardData.ID.CompareTo(_b.cardData.ID);
	}

	private static int GetCastDistance(CardInfo _card)
	{
		RefSkillInfo skill = RefSkillInfo.GetRefSkillInfo(_card.cardData.ActiveSkillID);
		return skill == null ? 0 : skill.CastDistance;
	}
}
