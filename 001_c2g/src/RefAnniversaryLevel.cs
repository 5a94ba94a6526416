using System;
using System.Collections.Generic;

/// <summary>
/// Anniversary tower floors, by group, difficulty and floor.
/// </summary>
public class RefAnniversaryLevel : SQLDataBase<int, RefAnniversaryLevel>
{
    [PrimaryKey]
    public int ID;
    public int LevelID;
    public List<int> ConditionIDList;
    public int Group;
    public string GroupName;
    public bool IsBoss;
    public int Difficulty;
    public int Level;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        LevelID = GetInt("LevelID");
        ConditionIDList = GetList<int>("ConditionIDList", typeof(int));
        Group = GetInt("Group");
        GroupName = GetString("GroupName");
        IsBoss = GetBool("IsBoss");
        Difficulty = GetInt("Difficulty");
        Level = GetInt("Level");
    }

        public static RefAnniversaryLevel GetRef(int _id)
        {
            return RefAnniversaryLevel.GetDataByKey(_id);
        }

    /// <summary>
    /// Whether id stands at an odd place among the rows of its Group, in ID order.
    /// </summary>
    public static bool GetIsSingular(int id, int Group)
    {
        return GetIndex(id, Group) % 2 == 1;
    }

    /// <summary>
    /// The 1-based place of id among the rows of its Group, in ID order, as an EndlessType.
    /// </summary>
    public static EndlessType GetEndlessType(int id)
    {
        return (EndlessType)Enum.ToObject(typeof(EndlessType), GetIndex(id, GetRef(id).Group));
    }

    private static int GetIndex(int id, int Group)
    {
        int count = 0;
        int myIndex = 0;
        List<RefAnniversaryLevel> list = new List<RefAnniversaryLevel>(RefAnniversaryLevel.GetAll());
        list.Sort((r1, r2) => r1.ID.CompareTo(r2.ID));
        foreach (RefAnniversaryLevel item in list)
        {
            if (item.Group == Group)
            {
                count++;
            }
            if (item.ID == id)
            {
                myIndex = count;
            }
        }
        return myIndex;
    }

    /// <summary>
    /// The ID of floor _level of group _group at _difficulty, or 0.
    /// </summary>
    public static int GetRefID(int _group, int _difficulty, int _level)
    {
        RefAnniversaryLevel data = RefAnniversaryLevel.GetAll().Find(x => x.Group == _group && x.Difficulty == _difficulty && x.Level == _level);
        return data == null ? 0 : data.ID;
    }
}
