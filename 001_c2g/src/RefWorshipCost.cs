/*
 * Maps each worship cost row, keyed by integer ID, to its minimum VIP level, money and crystal
 * costs, activity reward, and a reward list kept as the raw column string. GetRef looks a row up
 * by ID.
 */
using UnityEngine;
using System.Collections.Generic;

public class RefWorshipCost : SQLDataBase<int, RefWorshipCost>
{
	[PrimaryKey]
	public int ID;
	public int MinVipLevel;
	public int Money;
	public int Crystal;
	public int RewardActivity;
	public string RewardList;
	public RefWorshipCost()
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
		MinVipLevel = GetInt("MinVipLevel");
		Money = GetInt("Money");
		Crystal = GetInt("Crystal");
		RewardActivity = GetInt("RewardActivity");
		RewardList = GetString("RewardList");
	}	
	
	public static RefWorshipCost GetRef(int _id)
	{
		RefWorshipCost data = null;
		data = RefWorshipCost.GetDataByKey(_id);
		return data;
	}

}
