/*
 * Boss level row keyed by ID and read column by column in LoadByLine. GetRefBossLevel fetches a
 * row by ID, and BossLevelName turns the Name language key into display text.
 */
using System.Collections.Generic;

/// <summary>
/// Boss levels: scene, positions, boss, cost and the reward of one fight.
/// </summary>
public class RefBossLevel : SQLDataBase<int, RefBossLevel>
{
    [PrimaryKey]
    public int ID;
    public int LevelID;
    public string Name;
    public string SceneName;
    /// <summary>
    /// StaticPos and BirthPos, like SceneName, are kept as the raw strings from the table; nothing
    /// here parses them.
    /// </summary>
    public string StaticPos;
    public string BirthPos;
    public int BOSSID;
    public int Energy;
    public ElementType ElementType;
    public int SingleReward;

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
        SceneName = GetString("SceneName");
        StaticPos = GetString("StaticPos");
        BirthPos = GetString("BirthPos");
        BOSSID = GetInt("BOSSID");
        Energy = GetInt("Energy");
        ElementType = (ElementType)GetEnum("ElementType", typeof(ElementType));
        SingleReward = GetInt("SingleReward");
    }

        /// <summary>
        /// Same primary-key lookup as GetRef in the other tables, under a table-specific name.
        /// </summary>
        public static RefBossLevel GetRefBossLevel(int _id)
        {
            return RefBossLevel.GetDataByKey(_id);
        }

    public string BossLevelName()
    {
        return RefLanguage.GetLang(Name);
    }
}
