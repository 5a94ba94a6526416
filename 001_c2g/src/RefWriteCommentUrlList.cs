/*
 * Loads rows keyed by string Id, pairing each Id with the text of its URL column. GetRef looks a
 * row up, logs an error when the key has no row, and still returns the null result to the caller.
 */
using UnityEngine;
using System.Collections.Generic;

public class RefWriteCommentUrlList : SQLDataBase<string, RefWriteCommentUrlList>
{
	[PrimaryKey]
	public string Id;
	public string Url;

	public RefWriteCommentUrlList ()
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
		Url = GetString("URL");
	}
	
	public static RefWriteCommentUrlList GetRef(string _id)
	{
		RefWriteCommentUrlList data = null;
		data = RefWriteCommentUrlList.GetDataByKey(_id);
		if(data == null)
		{
			Debug.LogError("error VersionFeatures key:" + _id);		
		}
		return data;
	}
}
