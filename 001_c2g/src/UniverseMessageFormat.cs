public enum UniverseMessageFormat
{
	/// <summary>
	/// Explicit values fix the wire codes.
	/// </summary>
	None = 0,				//无类型
	CommonAnounce = 1,		//公告
	SystemAnounce = 2, 		//系统通知
}
