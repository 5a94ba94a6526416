/*
 * Holds one row of the SearchLevel table per instance, keyed by the integer ID column. LoadByLine
 * fills the fields from one table row after the base class has taken it. GetSearchLevel looks a
 * row up by ID. GetName and GetIntro pass the stored Name and Intro strings to RefLanguage.GetLang
 * for display text.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 探索地宫等级配置，SearchLevel表
/// </summary>
public class RefSearchLevel : SQLDataBase<int, RefSearchLevel> 
{
    /// <summary>
    /// 第一主键(int)
    /// </summary>
    [PrimaryKey]
    public int ID;
    /// <summary>
    /// 已历练完显示下一个地宫(int)
    /// </summary>
    public int NextID;
    /// <summary>
    /// (string)
    /// </summary>
    public string Name;
    /// <summary>
    /// 开放要求竞技场等级(int)
    /// </summary>
    public int OpenLv;
    /// <summary>
    /// 关卡奖励要求提示(string)
    /// </summary>
    public string LevelRewardTip;
    /// <summary>
    /// BOSS奖励要求提示(string)
    /// </summary>
    public string BossRewradTip;
    /// <summary>
    /// The floor's boss card (int) and its description key (string)
    /// </summary>
    public int BossID;
    public string Intro;
    public RefSearchLevel()
        : base()
    {
    }

    /// <summary>
    /// Returns the same column name that LoadByLine reads into the [PrimaryKey] field.
    /// </summary>
    public override string GetFirstKeyName()
    {
        return "ID";
    }

    /// <summary>
    /// 加载一行数据
    /// </summary>
    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        // The Get calls below take only a column name, so they read the row handed to this base
        // call; keep it first.
        base.LoadByLine(_value, _line);
        this.ID = this.GetInt("ID");
        this.NextID = this.GetInt("NextID");
        this.Name = this.GetString("Name");
        this.OpenLv = this.GetInt("OpenLv");
        this.LevelRewardTip = this.GetString("LevelRewardTip");
        // The field is filled from the column named "BossRewardTip", so the column name, not the
        // field name, must match the table header.
        this.BossRewradTip = this.GetString("BossRewardTip");
        this.BossID = this.GetInt("BossID");
        this.Intro = this.GetString("Intro");
    }

    public static RefSearchLevel GetSearchLevel(int _id)
    {
        RefSearchLevel _searchLevel = null;

        _searchLevel = GetDataByKey(_id);
        // A missing ID logs an error and returns null rather than throwing, so callers must check
        // the result.
        if (_searchLevel == null)
        {
            UnityEngine.Debug.LogError("SearchLevel  ID = " + _id + " 不存在");
        }

        return _searchLevel;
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
