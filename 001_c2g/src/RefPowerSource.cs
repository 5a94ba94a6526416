/*
 * Power source rows keyed by PowerRefreshTime rather than by a separate ID, each with a persist
 * time, an amount and comment text.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefPowerSource : SQLDataBase<int, RefPowerSource>
{
    [PrimaryKey]
    public int PowerRefreshTime;

    public int PowerPersistTime;

    public int PowerCount;

    public string Comment;

    public override string GetFirstKeyName()
    {
        return "PowerRefreshTime";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        PowerRefreshTime = GetInt("PowerRefreshTime");
        PowerPersistTime = GetInt("PowerPersistTime");
        PowerCount = GetInt("PowerCount");
        Comment = GetString("Comment");
    }

    /// <summary>
    /// 获取体力来源
    /// </summary>
    /// <returns></returns>
    public static List<RefPowerSource> GetList()
    {
        // Copies GetAll into a new list on every call, so callers can reorder the list or remove
        // from it without changing the stored set.
        return new List<RefPowerSource>(GetAll());
    }
}
