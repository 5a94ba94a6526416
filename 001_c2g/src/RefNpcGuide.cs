/*
 * Guide dialogue steps keyed by ID. Each step names the previous step, its guide group, a
 * WinMsgType start condition with a string parameter, and the NPC's dialogue. This class only
 * reads the columns and adds no lookup helpers of its own.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class RefNpcGuide : SQLDataBase<int, RefNpcGuide>
{
    /// <summary>
    /// 新手引导剧情ID
    /// </summary>
    [PrimaryKey]
    public int ID;

    /// <summary>
    /// 上一个id
    /// </summary>
    public int PreID;

    /// <summary>
    /// 引导分组ID 
    /// </summary>
    public int GuideGroupID;

    /// <summary>
    /// 开始条件  
    /// </summary>
    public WinMsgType BeginCondition;

    /// <summary>
    /// 开始条件参数  剧情读取的参数
    /// </summary>
    public string BeginConditionValue;

	/// <summary>
	/// NPC对话
	/// </summary>
	public string Dialogue;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);

        ID = this.GetInt("ID");
		GuideGroupID = this.GetInt("GuideGroupID");
        PreID = this.GetInt("PreID");
        // BeginCondition is read with GetEnum and cast through int into WinMsgType.
        // BeginConditionValue is kept as raw text for the code that checks the condition.
        BeginCondition = (WinMsgType)(int)this.GetEnum("BeginCondition", typeof(WinMsgType));
        BeginConditionValue = this.GetString("BeginConditionValue");
        Dialogue = this.GetString("Dialogue");
    }


}
