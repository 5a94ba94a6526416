using System;
using System.Collections.Generic;

/// <summary>
/// Endless tower floors: level, conditions, group and boss floors.
/// </summary>
public class RefEndlessLevel : SQLDataBase<int, RefEndlessLevel>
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

        public static RefEndlessLevel GetRef(int _id)
        {
            return RefEndlessLevel.GetDataByKey(_id);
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
    public static EndlessType GetEndlessType(int id, int Group)
    {
        return (EndlessType)Enum.ToObject(typeof(EndlessType), GetIndex(id, Group));
    }

    private static int GetIndex(int id, int Group)
    {
        int count = 0;
        int myIndex = 0;
        List<RefEndlessLevel> list = new List<RefEndlessLevel>(RefEndlessLevel.GetAll());
        list.Sort((r1, r2) => r1.ID.CompareTo(r2.ID));
        foreach (RefEndlessLevel item in list)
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
}
