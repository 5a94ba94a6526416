/*
 * Maps an integer ID to the goods identifier string read from the YahooID column.
 */
using UnityEngine;
using System.Collections.Generic;

public class RefYahooGoodsDic : SQLDataBase<int, RefYahooGoodsDic>
{
	[PrimaryKey]
	public int ID;
	public string YahooGoodsID;
	public RefYahooGoodsDic()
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
		YahooGoodsID = GetString("YahooID");
	}	
	
	/// <summary>
	/// Returns the row found for an ID, with no logging when it is absent.
	/// </summary>
	public static RefYahooGoodsDic GetRef(int _id)
	{
		RefYahooGoodsDic data = null;
		data = RefYahooGoodsDic.GetDataByKey(_id);
		return data;
	}

}
