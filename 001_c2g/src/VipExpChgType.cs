using UnityEngine;
public enum VipExpChgType
{
	/// <summary>
	/// Unknown is 0, the default.
	/// </summary>
	Unknown,
	NormalCharge,//正常充值
	UseProps,//正常使用蓝钻
	GMSet,//GM工具设置
	Cheat,//作弊行为
}
