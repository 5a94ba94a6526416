/*
 * Holds one guide step row. It links to other steps by NextID and BaseID and carries a level
 * restriction, plus group, begin and end conditions, each given as a WinMsgType with a string
 * value. It also records whether the game pauses, the guide types, a dialogue ID, and the window
 * and widget names to click.
 */
using System.Collections.Generic;

public class RefGuide : SQLDataBase<int, RefGuide>
{
    [PrimaryKey]
    public int ID;
    public int NextID;
    public int BaseID;
    public int RestrictLevel;
    public WinMsgType GroupCondition;
    public string GroupConditionValue; 
    public List<int> ReserveCard;
    public bool PauseGame;
    public WinMsgType BeginContidion;
    public string BeginConditionValue;
    public WinMsgType EndContidion;
    public string EndContidionValue; 
    public List<GuideType> GuideType;
    public int DialogueID;	
    public string ClickWindow;	
    public string ClickWidget;
		
    public RefGuide()
    {

    }

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        NextID = GetInt("NextID");
        BaseID = GetInt("BaseID");
        RestrictLevel = GetInt("RestrictLevel");
        // Condition columns become WinMsgType values, while their matching values stay as raw
        // strings.
        GroupCondition = (WinMsgType)(int)GetEnum("GroupCondition", typeof(WinMsgType));
        GroupConditionValue = GetString("GroupConditionValue");
        ReserveCard = GetList<int>("ReserveCard", typeof(int));
        PauseGame = GetBool("PauseGame");
        BeginContidion = (WinMsgType)(int)GetEnum("BeginContidion", typeof(WinMsgType));
        BeginConditionValue = GetString("BeginConditionValue");
        EndContidion = (WinMsgType)(int)GetEnum("EndContidion", typeof(WinMsgType));
        EndContidionValue = GetString("EndContidionValue");
        GuideType = GetList<GuideType>("GuideType", typeof(GuideType));
        DialogueID = GetInt("DialogueID");
        ClickWindow = GetString("ClickWindow");
        ClickWidget = GetString("ClickWidget");
    }

    public static RefGuide GetGuide(int _guideID)
    {
        RefGuide _ref = null;
        // An ID of 0 returns null at once without touching the table.
        if (_guideID == 0)
        {
            return null;
        }
        _ref = RefGuide.GetDataByKey(_guideID);
        return _ref;
    }
}
