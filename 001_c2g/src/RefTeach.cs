using System.Collections.Generic;

/// <summary>
/// Teaching-level commands, each started by a trigger and ended by an end type.
/// </summary>
public class RefTeach : SQLDataBase<int, RefTeach>
{
    [PrimaryKey]
    public int ID;
    public int TeachGroup;
    public TeachCommand TeachCommand;
    public string CommandParam;
    public TriggerType TriggerType;
    public int TriggerParam;
    public EndType EndType;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        TeachGroup = GetInt("TeachGroup");
        TeachCommand = (TeachCommand)GetEnum("TeachCommand", typeof(TeachCommand));
        CommandParam = GetString("CommandParam");
        TriggerType = (TriggerType)GetEnum("TriggerType", typeof(TriggerType));
        TriggerParam = GetInt("TriggerParam");
        EndType = (EndType)GetEnum("EndType", typeof(EndType));
    }

    /// <summary>
    /// The commands of teaching group _group, in table order.
    /// </summary>
    public static List<RefTeach> GetTeachList(int _group)
    {
        return RefTeach.GetAll().FindAll(x => x.TeachGroup == _group);
    }

    public string GetCommandParam()
    {
        return CommandParam;
    }
}
