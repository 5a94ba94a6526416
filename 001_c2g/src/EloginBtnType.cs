using UnityEngine;

public enum eLoginBtnType
{
	/// <summary>
	/// eLBT_Cnt is the count of button states and must stay last.
	/// </summary>
	eLBT_GetRwd = 0, //领他
    eLBT_TomorrowDay,//明日吧
    eLBT_ConniueRwd, //继续领
    eLBT_HadGetRwd,  //已经领
    eLBT_NoGetRwd, 
    eLBT_Cnt
}
