using System.Collections.Generic;

/// <summary>
/// Break-through stages of a skill and the extra skill each stage adds.
/// </summary>
public class RefBreakSkill : SQLDataBase<int, RefBreakSkill>
{
    [PrimaryKey]
    public int ID;
    public int SkillID;
    public int Stage;
    public int ExtraSkill;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        SkillID = GetInt("SkillID");
        Stage = GetInt("Stage");
        ExtraSkill = GetInt("ExtraSkill");
    }

    /// <summary>
    /// The row of _skillId's break stage _stage (1-based), or null.
    /// </summary>
    public static RefBreakSkill GetBreakSkill(int _skillId, int _stage)
    {
        foreach (RefBreakSkill data in RefBreakSkill.GetAll())
        {
            if (data.SkillID == _skillId && data.Stage == _stage)
            {
                return data;
            }
        }
        return null;
    }
}
