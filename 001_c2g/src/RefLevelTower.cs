/*
 * Holds one floor of a level tower read from a data table and looked up by ID. GetBuffList filters
 * the floor's buff IDs by star and keeps at most three. IsLastLayer treats a floor as the last one
 * when no row exists at the next ID. GetIsSingular and GetEndlessType both sort every row by ID
 * and find the floor's 1-based position among the rows that share its Group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class RefLevelTower : SQLDataBase<int, RefLevelTower>
{
    [PrimaryKey]
    public int ID;

    public int LevelID;

    public List<int> ConditionIDList;

    public List<int> BuffList;

    public int Group;

    public bool IsBoss;

    public int ActivityCount;

    public int Reward;

    public int ShowLevel;

	public int MonsterLevel;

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

        BuffList = GetList<int>("BuffList", typeof(int));

        Group = GetInt("Group");

        IsBoss = GetBool("IsBoss");

        ActivityCount = GetInt("ActivityCount");

        Reward = GetInt("Reward");
        ShowLevel = GetInt("ShowLevel");
		MonsterLevel = GetInt("MonsterLevel");
	}

    /// <summary>
    /// Resolves each ID in BuffList, skips IDs that have no RefEndlessStarSkill row, and keeps the
    /// skills whose Star equals star. Three or fewer matches are returned as they are. With more,
    /// three distinct skills are drawn at random, and each pick is removed from the pool, so with 5
    /// matches the draw ranges are 5, then 4, then 3.
    /// </summary>
    public List<RefEndlessStarSkill> GetBuffList(int star)
    {
        List<RefEndlessStarSkill> retList = new List<RefEndlessStarSkill>();
        List<RefEndlessStarSkill> refList = new List<RefEndlessStarSkill>();
        for(int i = 0, length = BuffList.Count;i < length;++i)
        {
            int buffSkillID = BuffList[i];
            RefEndlessStarSkill refSkill = RefEndlessStarSkill.GetRef(buffSkillID);
            if (refSkill == null) continue;
            if (refSkill.Star == star)
                refList.Add(refSkill);
        }
        if(refList.Count <= 3)
        {
            retList = refList;
        }
        else
        {
            for(int i = 0; i < 3;++i)
            {
                int randomIndex = UnityEngine.Random.Range(0, refList.Count);
                RefEndlessStarSkill randomBuff = refList[randomIndex];
                refList.RemoveAt(randomIndex);
                retList.Add(randomBuff);
            }
        }
        return retList;
    }

    public static RefLevelTower GetRef(int ID)
    {
        RefLevelTower retRef = null;
        retRef = GetDataByKey(ID);
        return retRef;
    }

    /// <summary>
    /// Relies on floor IDs being consecutive: _idx 7 counts as last only if no row has ID 8.
    /// </summary>
    public static bool IsLastLayer(int _idx)
    {
        var nextRef = GetRef(_idx + 1);
        if (nextRef == null)
            return true;
        return false;
    }

    /// <summary>
    /// The position counts only rows in Group, in ascending ID order, starting at 1. With group
    /// rows 10, 12 and 15, id 12 gets position 2 and the method returns false. An id with no row
    /// leaves the position at 0, which also returns false.
    /// </summary>
    public static bool GetIsSingular(int id, int Group)
    {
        int count = 0;
        int myIndex = 0;
        var eadRefList = new List<RefLevelTower>(RefLevelTower.GetAll());
        eadRefList.Sort(SortCompare);
        foreach (var item in eadRefList)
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

        return (myIndex % 2 == 1);
    }

    public static EndlessType GetEndlessType(int id, int Group)
    {
        int count = 0;
        int myIndex = 0;
        var eadRefList = new List<RefLevelTower>(RefLevelTower.GetAll());
        eadRefList.Sort(SortCompare);
        foreach (var item in eadRefList)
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

        // The 1-based group position becomes the enum value directly, so an id with no row gives
        // value 0.
        return (EndlessType)Enum.ToObject(typeof(EndlessType), myIndex);
    }

    private static int SortCompare(RefLevelTower r1, RefLevelTower r2)
    {
        return r1.ID.CompareTo(r2.ID);
    }
}
