/*
 * Holds the current world boss state copied from a server message, with fixed defaults when there
 * is none. It also estimates the server clock from the offset seen when the message arrived.
 */
using System;

public class WorldBossInfo
{
	public int refId = -1;
	public DateTime reviveTime;
	public DateTime beginTime;
	public DateTime closeTime;
	public bool isBossDead;
	public int bossHp;
	public int bossGrade;
	public int elementType;
	public string bossKiller;
	public int weeklyHeroRefId;
	public int weeklyHeroDamageMultiple;
	public int dailyHeroRefId_1;
	public int dailyHeroRefId_2;
	public int dailyHeroRefId_3;
	public int dailyHeroDamageMultiple_1;
	public int dailyHeroDamageMultiple_2;
	public int dailyHeroDamageMultiple_3;
	public int liveDays;
	public RefWorldBoss worldBossData;
	public RefCard cardData;
	public int timeDelta;

	public void SetData(core.WorldBossInfo.data _info)
	{
		// A null message resets every value: refId becomes -1, times become DateTime.MaxValue, ids
		// and counters become 0, and damage multipliers and liveDays become 1.
		refId = ((_info == null) ? (-1) : _info.refId);
		// Packet times are in seconds and are multiplied by 1000 before being passed to TimeUtil,
		// which is given milliseconds.
		reviveTime = ((_info == null) ? DateTime.MaxValue : TimeUtil.FromUTCByTimeZone(_info.reviveTimeSec * 1000L));
		beginTime = ((_info == null) ? DateTime.MaxValue : TimeUtil.FromUTCByTimeZone(_info.fightBeginTimeSec * 1000L));
		closeTime = ((_info == null) ? DateTime.MaxValue : TimeUtil.FromUTCByTimeZone(_info.closeFightTimeSec * 1000L));
		isBossDead = (_info != null && _info.isBossDead);
		bossHp = ((_info == null) ? 0 : _info.bossHp);
		bossGrade = ((_info == null) ? 0 : _info.bossGrade);
		elementType = ((_info == null) ? 0 : _info.elementType);
		bossKiller = ((_info == null) ? string.Empty : _info.bossKiller);
		weeklyHeroRefId = ((_info == null) ? 0 : _info.weeklyHeroRefId);
		dailyHeroRefId_1 = ((_info == null) ? 0 : _info.dailyHeroRefId_1);
		dailyHeroRefId_2 = ((_info == null) ? 0 : _info.dailyHeroRefId_2);
		dailyHeroRefId_3 = ((_info == null) ? 0 : _info.dailyHeroRefId_3);
		weeklyHeroDamageMultiple = ((_info == null) ? 1 : _info.weeklyHeroDmgMultiple);
		dailyHeroDamageMultiple_1 = ((_info == null) ? 1 : _info.dailyHeroDmgMultiple_1);
		dailyHeroDamageMultiple_2 = ((_info == null) ? 1 : _info.dailyHeroDmgMultiple_2);
		dailyHeroDamageMultiple_3 = ((_info == null) ? 1 : _info.dailyHeroDmgMultiple_3);
		liveDays = ((_info == null) ? 1 : _info.liveDays);
		if (refId > 0)
		{
			worldBossData = RefWorldBoss.GetWorldBoss(refId);
		}
		else
		{
			worldBossData = null;
		}
		// cardData is assigned only when a boss row is found.
		if (worldBossData != null)
		{
			cardData = RefCard.GetCardData(worldBossData.BOSSID);
		}
		if (_info != null)
		{
			// The offset is server time minus local time in whole seconds. For example, server
			// 12:00:30 against local 12:00:00 gives 30, and ServerTime then adds 30 seconds to the
			// local clock. A null message leaves the previous offset in place.
			timeDelta = (int)(TimeUtil.FromUTCByTimeZone(_info.serverTime * 1000L) - DateTime.Now).TotalSeconds;
		}
	}

	public DateTime ServerTime => DateTime.Now.AddSeconds(timeDelta);
}
