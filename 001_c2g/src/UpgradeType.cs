using UnityEngine;

public enum UpgradeType
{
	/// <summary>
	/// Zero means no upgrade.
	/// </summary>
	None = 0,
	Card,    //卡牌升级
	Gem,     //宝石升级
	Guardian,//守护升级
    Inherit,//继承
}
