/*
 * Holds one level row keyed by ID, filled in LoadByLine and fetched with GetRefLevel. GetName and
 * GetIntro localize Name and Intro through RefLanguage.GetLang. RiskLevelWindow reads every row,
 * drops those whose LevelType is None, and orders the rest by LevelID.
 */
using System.Collections.Generic;

/// <summary>
/// Levels: scene, positions, monsters, boss, cost and reward.
/// </summary>
public class RefLevel : SQLDataBase<int, RefLevel>
{
    [PrimaryKey]
    public int ID;
    /// <summary>
    /// LevelID is separate from the ID key. The level map sorts by it and looks up progress with
    /// it.
    /// </summary>
    public int LevelID;
    public string Name;
    public string Intro;
    public string SceneName;
    /// <summary>
    /// StaticPos and BirthPos are kept as raw strings; nothing here parses them.
    /// </summary>
    public string StaticPos;
    public string BirthPos;
    public int BossID;
    public List<int> Monsters;
    public int Energy;
    public int Reward;
    public ElementType ElementType;
    public LevelType LevelType;
    public int DayRepeat;
    /// <summary>
    /// The camp a guild level lets fight (None: any).
    /// </summary>
    public CampType UseCampType;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        LevelID = GetInt("LevelID");
        Name = GetString("Name");
        Intro = GetString("Intro");
        SceneName = GetString("SceneName");
        StaticPos = GetString("StaticPos");
        BirthPos = GetString("BirthPos");
        BossID = GetInt("BossID");
        Monsters = GetList<int>("Monsters", typeof(int));
        Energy = GetInt("Energy");
        Reward = GetInt("Reward");
        ElementType = (ElementType)GetEnum("ElementType", typeof(ElementType));
        LevelType = (LevelType)GetEnum("LevelType", typeof(LevelType));
        // UseCampType is read before DayRepeat, out of field order. Each column is read by name,
        // so the order has no effect.
        UseCampType = (CampType)GetEnum("UseCampType", typeof(CampType));
        DayRepeat = GetInt("DayRepeat");
    }

        public static RefLevel GetRefLevel(int _id)
        {
            return RefLevel.GetDataByKey(_id);
        }

    public string GetName()
    {
        return RefLanguage.GetLang(Name);
    }

    public string GetIntro()
    {
        return RefLanguage.GetLang(Intro);
    }
}
