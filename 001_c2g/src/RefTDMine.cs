/*
 * Holds one mine row with its type, icon, output and timing values, parsed from a table line and
 * fetched by ID.
 */
using System.Collections.Generic;

public class RefTDMine : SQLDataBase<int, RefTDMine>
{
    [PrimaryKey]
    public int ID;
    public MineType Type;
    public string Icon;
    public int UniformId;
    public int OutputNumber;
    public int Time;
    public int Level;    
    public int Gate;


    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = this.GetInt("ID");
        // The enum value is read as an object, then cast to int and to MineType.
        Type = (MineType)(int)GetEnum("Type", typeof(MineType));
        Icon = GetString("Icon");
        UniformId = GetInt("UniformId");
        OutputNumber = GetInt("OutputNumber");
        Time = GetInt("Time");
        Level = GetInt("Level");
        Gate = GetInt("Gate");
    }

    /// <summary>
    /// Returns the lookup result as it is, so an unknown ID gives null and nothing is logged.
    /// </summary>
    public static RefTDMine GetRef(int _id)
    {
        RefTDMine refInfo = null;

        refInfo = GetDataByKey(_id);

        return refInfo;
    }
}
