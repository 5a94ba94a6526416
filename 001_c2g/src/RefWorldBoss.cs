/*
 * Maps each world boss row, keyed by integer ID, to scene, position and reward fields, plus the
 * hero lists that grant skills. The static lookups read from the loaded table.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class RefWorldBoss : SQLDataBase<int, RefWorldBoss>
{
	[PrimaryKey]
	public int ID;
	public string SceneName;
	public string StaticPos;
	public string BirthPos;
	public int BOSSID;
	public string BossBirthPos;
	public List<int> RankingRange;
	public List<int> RankingRewards;
	public List<int> KillRewards;
	public List<int> WeeklyHeroList;
	public int WeeklyHeroSkill;
	public List<int> DailyHeroList;
	public int DailyHeroSkill;
	public RefWorldBoss()
	{
		
	}
	
	public override string GetFirstKeyName() 
	{
		return "ID";
	}
	
	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		ID = GetInt("ID");
		SceneName = GetString("SceneName");
		StaticPos = GetString("StaticPos");
		BirthPos = GetString("BirthPos");
		BOSSID = GetInt("BOSSID");
		BossBirthPos = GetString("BossBirthPos");
		RankingRange = this.GetList<int>("RankingRange", typeof(int));
		RankingRewards = this.GetList<int>("RankingRewards", typeof(int));
		KillRewards = this.GetList<int>("KillRewards", typeof(int));
		// The weekly hero list joins four columns in order 1 to 4, so one Contains check covers
		// all of them. Each AddRange needs its GetList call to return a list.
		WeeklyHeroList = this.GetList<int>("WeeklyHeroList_1", typeof(int));
		WeeklyHeroList.AddRange(this.GetList<int>("WeeklyHeroList_2", typeof(int)));
		WeeklyHeroList.AddRange(this.GetList<int>("WeeklyHeroList_3", typeof(int)));
		WeeklyHeroList.AddRange(this.GetList<int>("WeeklyHeroList_4", typeof(int)));
		// The column is named as a skill list but is parsed as a single integer.
		WeeklyHeroSkill = GetInt("WeeklyHeroSkillList");
		DailyHeroList = this.GetList<int>("DailyHeroList", typeof(int));
		DailyHeroSkill = GetInt("DailyHeroSkillList");
	}	
		
	public static RefWorldBoss GetWorldBoss(int _id)
	{
		RefWorldBoss data = null;
		data = RefWorldBoss.GetDataByKey(_id);
		
		return data;
	}

	/// <summary>
	/// Returns the weekly skill id when a row's hero list contains the card, and 0 when the loop
	/// ends without a match.
	/// </summary>
	public static int GetWeeklySkillId(int cardId)
	{
		foreach(var item in RefWorldBoss.GetAll())
		{
			if(item == null)
				continue;
			if(item.WeeklyHeroList.Contains(cardId))
				return item.WeeklyHeroSkill;
			break;
		}
		return 0;
	}

	public static int GetDailySkillId(int cardId)
	{
		foreach(var item in RefWorldBoss.GetAll())
		{
			if(item == null)
				continue;
			if(item.DailyHeroList.Contains(cardId))
				return item.DailyHeroSkill;
			break;
		}
		return 0;
	}
}
