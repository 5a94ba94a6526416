/*
 * Online-time reward rows keyed by ID, each with the required online time, a reward ID and a cycle
 * flag.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefOnlineAward : SQLDataBase<int, RefOnlineAward>
{
    [PrimaryKey]
    public int ID;


    public int OnlineTime;


    public int RewardID;


    public bool IsCycle;


    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        OnlineTime = GetInt("OnlineTime");
        // The field is named RewardID, but the column it is read from is named Reward.
        this.RewardID = GetInt("Reward");
        IsCycle = GetBool("IsCycle");
    }

    public static RefOnlineAward GetRef(int _id)
    {
        RefOnlineAward retRef = null;

        retRef = GetDataByKey(_id);

        return retRef;
    }
}
