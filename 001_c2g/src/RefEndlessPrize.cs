/*
 * Maps one row, keyed by ID, to a rank range and a mail ID. LoadByLine hands the row to
 * base.LoadByLine first, then reads each field from its column by name with GetInt.
 */
using UnityEngine;
using System.Collections.Generic;

public class RefEndlessPrize : SQLDataBase<int, RefEndlessPrize>
{
//---------------------------------------------------------
    [PrimaryKey]
    public int ID;
	public int RankLowerLimit;
	public int RankUpperLimit;
	public int MailID;
//---------------------------------------------------------

	public override string GetFirstKeyName(){
		return "ID";
    }
	public override void LoadByLine(Dictionary<string,string> _value,int _line){
		base.LoadByLine(_value, _line);
	//---------------------------------------------------------
		ID = GetInt("ID");
		RankLowerLimit = GetInt("RankLowerLimit");
		RankUpperLimit = GetInt("RankUpperLimit");
		MailID = GetInt("MailID");
	//---------------------------------------------------------
	}
}
