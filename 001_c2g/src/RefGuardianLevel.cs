/*
 * Holds one row per guardian level, keyed by Level. Its static helpers walk the table to find the
 * first level that unlocks a given number of skills, to sum upgrade experience up to a level, and
 * to turn a total experience amount back into a level.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RefGuardianLevel : SQLDataBase<int, RefGuardianLevel>
{
    [PrimaryKey]
    public int Level;
    public string LevelName;
    public int Grade;
    public int StarLevel;
    public int UpgradeExp;
    public int UnlockSkillCount;
    public int BuffSkillID;
    public int BuffSkillLevel;
		
    public RefGuardianLevel()
    {

    }

    public override string GetFirstKeyName()
    {
        return "Level";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Level = GetInt("Level");
        LevelName = GetString("LevelName");
        Grade = GetInt("Grade");
        StarLevel = GetInt("StarLevel");
        UpgradeExp = GetInt("UpgradeExp");
        UnlockSkillCount = GetInt("UnlockSkillCount");
        BuffSkillID = GetInt("BuffSkillID");
        BuffSkillLevel = GetInt("BuffSkillLevel");
    }

    public static RefGuardianLevel GetGuardianLevel(int _level)
    {
        RefGuardianLevel _ref = null;
        _ref = RefGuardianLevel.GetDataByKey(_level);
        if (_ref == null)
        {
            Debug.LogError("GetRef : " + _level + "不存在这个key");
        }
        return _ref;
    }

    public string GetName()
    {
        return RefLanguage.GetLang(LevelName);
    }

    //返回解锁绝招需要达到的等级
    public static int GetSkillUnlockLevel(int _count)
    {
        List<RefGuardianLevel> levels = new List<RefGuardianLevel>(RefGuardianLevel.GetAll());
        // Sorting a copy by Level makes the scan return the lowest qualifying level. A result of
        // -1 means no level unlocks that many skills.
        levels.Sort((_level1, _level2) => { return _level1.Level.CompareTo(_level2.Level); });
        foreach (RefGuardianLevel level in levels)
        {
            if (level.UnlockSkillCount >= _count)
            {
                return level.Level;
            }
        }
        return -1;
    }
		
    //返回从1级到达指定等级需要的总经验
    public static int GetTotalExp(int _level)
    {
        int total = 0;
        // Sums UpgradeExp for levels 1 through _level - 1, so _level 1 gives 0 and _level 3 gives
        // exp(1) + exp(2). The loop needs _level to be at least 1.
        for (int i = 1; i != _level; ++i)
        {
            total += GetGuardianLevel(i).UpgradeExp;
        }
        return total;
    }

    //根据经验值获得当前等级：
    public static int GetLevelByExp(int _totalExp)
    {
        int currentLevel = 1;  //当前等级
        // Subtracts each level's cost while enough experience remains. Example: with costs 100 and
        // 200 and a total of 250, level 1 takes 100 and leaves 150 at level 2, which is below 200,
        // so the result is 2. The loop also stops once currentLevel reaches the table's row count.
        while ((_totalExp >= GetGuardianLevel(currentLevel).UpgradeExp))
        {
            _totalExp -= GetGuardianLevel(currentLevel).UpgradeExp;
            currentLevel++;
            int count = RefGuardianLevel.Count();
            if (currentLevel >= count)
            {
                break;
            }
        }
        return currentLevel;
    }
}
