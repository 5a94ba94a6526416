/*
 * Holds per-language feature flags from a table keyed by string Id. LoadByLine turns each row's
 * language columns into the items array, whose order follows STRING_LANGUAGE. GetValueByKey then
 * reads one flag, using the language's integer value as the index into items.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class RefVersionFeatures : SQLDataBase<string, RefVersionFeatures>
{
	[PrimaryKey]
	public string Id;

	[Ignore]
	public static string[] STRING_LANGUAGE = { "CN", "JP", "KR", "EN", "TW", "RU"};
	public bool[] items;

	public RefVersionFeatures()
	{		
	}

	public override string GetFirstKeyName() 
	{
		return "Id";
	}

	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		Id = GetString("Id");

		// The array is allocated only when absent, so a reused instance overwrites its earlier
		// array.
		if (items == null)
		{
			items = new bool[STRING_LANGUAGE.Length];
		}

		items[0] = GetInt(STRING_LANGUAGE[0]) == 1 ? true : false;

		// A blank language cell inherits the first column's flag; for example, CN=1, JP blank and
		// KR=0 give true, true, false.
		for (int i = 1; i < 6; i++)
		{
			if(GetString(STRING_LANGUAGE[i]).Equals(string.Empty))
			{
				items[i] = items[0];
			}
			else
			{
				items[i] = GetInt(STRING_LANGUAGE[i]) == 1 ? true : false;
			}
		}
	}

	public static bool GetValueByKey(string _id, ENUM_LANGUAGE lang , ref bool bRtn)
	{
		bool bOK = false;

		RefVersionFeatures data = null;
		data = RefVersionFeatures.GetDataByKey(_id);

		if(data == null || data.items == null)
		{
			return false;
		}

		// A missing row or an out-of-range language returns false and leaves bRtn unchanged.
		if(data.items.Length <= (int)lang)
		{
			return false;
		}

		bRtn = data.items[(int)lang];
		bOK = true;

		return bOK;
	}

	public static RefVersionFeatures GetRef(string _id)
	{
		RefVersionFeatures data = null;
		data = RefVersionFeatures.GetDataByKey(_id);
		if(data == null)
		{
			Debug.LogError("error VersionFeatures key:" + _id);		
		}
		return data;
	}
}
