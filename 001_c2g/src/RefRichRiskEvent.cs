/*
 * Holds one event row keyed by the string EventId, with its node type, reward id, a list of buff
 * ids and display strings. LoadByLine reads each column into its field, and GetNodeEvent fetches a
 * row by id.
 */
using System.Collections.Generic;
using core.ProtoEnum;
using UnityEngine;

public class RefRichRiskEvent : SQLDataBase<string, RefRichRiskEvent>
{
    [PrimaryKey] public string EventId;
    public RichRiskNodeType NodeType;
    public string RewardId;
    public List<int> BuffId;
    public string EventIcon;
    public string BuildIcon;
    public string EventName;
    public string EventDesc;
    public override string GetFirstKeyName()
    {
        return "EventId";
    }

    public RefRichRiskEvent()
    {
    }
    
    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        EventId = GetString("EventId");
        // NodeType is read from the EventType column, not from a column named NodeType.
        NodeType = (RichRiskNodeType)GetEnum("EventType", typeof(RichRiskNodeType));
        RewardId = GetString("RewardId");
        // BuffId takes its integer list from the ObjectId column.
        BuffId = GetList<int>("ObjectId", typeof(int));
        EventIcon = GetString("EventIcon");
        BuildIcon = GetString("BuildIcon");
        EventName = GetString("EventName");
        EventDesc = GetString("EventDesc");
    }

    public static RefRichRiskEvent GetNodeEvent(string _eventId)
    {
        RefRichRiskEvent config = null;
        config = GetDataByKey(_eventId);
        return config;
    }
}
