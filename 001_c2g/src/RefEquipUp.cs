/*
 * Maps a row keyed by IndexID to a gold cost. LoadByLine fills both fields from the row's columns,
 * and GetRefEquipUp returns whatever GetDataByKey gives for the IndexID it is passed.
 */
using UnityEngine;
using System.Collections.Generic;

public class RefEquipUp: SQLDataBase<int,RefEquipUp>
{
//---------------------------------------------------------
    [PrimaryKey]
    public int IndexID;
    public int CostGold;
//---------------------------------------------------------

	public override string GetFirstKeyName(){
		return "IndexID";
    }
	public override void LoadByLine(Dictionary<string,string> _value,int _line){
		base.LoadByLine(_value, _line);
	//---------------------------------------------------------
		IndexID = GetInt("IndexID");
		CostGold = GetInt("CostGold");
	//---------------------------------------------------------
	}

    public static RefEquipUp GetRefEquipUp(int _id)
    {
        RefEquipUp _obj = null;
        _obj = RefEquipUp.GetDataByKey(_id);
        return _obj;
    }
}
