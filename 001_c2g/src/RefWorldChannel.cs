/*
 * Loads channel rows keyed by integer ID and stores the ChannelName column as a text key, which
 * GetName resolves through GameMessage.GetLang.
 */
using UnityEngine;
using System.Collections.Generic;

public class RefWorldChannel : SQLDataBase<int, RefWorldChannel>
{
	[PrimaryKey]
	public int ID;
	public string channelName;
	public RefWorldChannel()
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
		channelName = GetString("ChannelName");
	}	
	
	/// <summary>
	/// Returns whatever GetDataByKey yields for the id, with no logging when the id has no row.
	/// </summary>
	public static RefWorldChannel GetRefWorldChannel(int _id)
	{
		RefWorldChannel data = null;
		data = RefWorldChannel.GetDataByKey(_id);
		
		return data;
	}

	public string GetName()
	{
		return GameMessage.GetLang(channelName);
	}
}
