/*
 * Produce rows keyed by ID, with a description language key, a background icon name and a
 * DungeonType.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefProduce : SQLDataBase<int, RefProduce>
{
    [PrimaryKey]
    public int ID;

    public string Desc;

    public string BgIcon;

    public DungeonType DungeonType;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);

        ID = GetInt("ID");
        Desc = GetString("Desc");
        BgIcon = GetString("BgIcon");
        DungeonType = (DungeonType)(int)GetEnum("DungeonType", typeof(DungeonType));

    }

    public string GetDesc()
    {
        return RefLanguage.GetLang(Desc);
    }

    public static RefProduce GetRef(int _ID)
    {
        RefProduce retRef = null;
        retRef = GetDataByKey(_ID);
        // A missing ID returns null after the key is logged as an error.
        if (retRef == null)
        {
            Debug.LogError("error RefProduce key:" + _ID);
        }
        return retRef;
    }
}
