/*
 * Each row is parsed column by column in LoadByLine after the base class has taken the line, and
 * it is looked up by ID through GetRef. Process, FirstArgsList and PrizeIDList are read as int
 * lists, and Description holds a language key that GetDescription resolves.
 */
using System.Collections.Generic;

/// <summary>
/// Achievements: the goal steps (Process) and the prize of each step.
/// </summary>
public class RefAchievement : SQLDataBase<int, RefAchievement>
{
    [PrimaryKey]
    public int ID;
    public Achievement AchieveName;
    public AchieveType AchieveType;
    public TaskType TaskType;
    public int Days;
    public string Icon;
    public string Description;
    public List<int> Process;
    public List<int> FirstArgsList;
    public List<int> PrizeIDList;

    /// <summary>
    /// The primary-key column name, matching the ID field marked PrimaryKey.
    /// </summary>
    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        // The base call comes first, because the column readers below take only a column name and
        // read the line it stores.
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        AchieveName = (Achievement)GetEnum("AchieveName", typeof(Achievement));
        AchieveType = (AchieveType)GetEnum("AchieveType", typeof(AchieveType));
        TaskType = (TaskType)GetEnum("TaskType", typeof(TaskType));
        Days = GetInt("Days");
        Icon = GetString("Icon");
        Description = GetString("Description");
        Process = GetList<int>("Process", typeof(int));
        FirstArgsList = GetList<int>("FirstArgsList", typeof(int));
        PrizeIDList = GetList<int>("PrizeIDList", typeof(int));
    }

        public static RefAchievement GetRef(int _id)
        {
            return RefAchievement.GetDataByKey(_id);
        }

    public string GetDescription()
    {
        return RefLanguage.GetLang(Description);
    }
}
