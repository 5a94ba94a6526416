/*
 * Loading-screen tips keyed by TipsID, each with a background name and tip text, plus a picker
 * that returns a random row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class RefLoadingTips : SQLDataBase<string, RefLoadingTips>
{
    [PrimaryKey]
    public string TipsID;


    public string BGName;


    public string Tips;


    public override string GetFirstKeyName()
    {
        return "TipsID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        TipsID = GetString("TipsID");
        BGName = GetString("BGName");
        Tips = GetString("Tips");
    }

    /// <summary>
    /// 随机到一条随情况提示
    /// </summary>
    /// <returns></returns>
    public static RefLoadingTips RandomTips()
    {
        RefLoadingTips retTips = null;
        var map = cacheMap;
        // Draws an index below the row count, then walks cacheMap until it reaches that position.
        // With an empty map the range yields 0, the loop never runs, and null is returned.
        var randomIndex = UnityEngine.Random.Range(0, map.Count);
        int index = 0;
        foreach (var item in RefLoadingTips.cacheMap)
        {
            if (index == randomIndex)
            {
                retTips = item.Value;
                break;
            }
            index++;
        }
        return retTips;
    }

    /// <summary>
    /// 获取提示信息
    /// </summary>
    /// <returns></returns>
    public string GetTips()
    {
        return Tips;
    }
}
