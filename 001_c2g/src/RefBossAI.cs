using System.Collections.Generic;

/// <summary>
/// World boss AI: the skill a boss casts at each time.
/// </summary>
public class RefBossAI : SQLDataBase<int, RefBossAI>
{
    [PrimaryKey]
    public int ID;
    public int BossID;
    public int Time;
    public int SkillID;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        BossID = GetInt("BossID");
        Time = GetInt("Time");
        SkillID = GetInt("SkillID");
    }

    /// <summary>
    /// The commands of boss _bossId, in table order.
    /// </summary>
    public static List<RefBossAI> GetBossAIList(int _bossId)
    {
        return RefBossAI.GetAll().FindAll(x => x.BossID == _bossId);
    }
}
