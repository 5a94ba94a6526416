/// <summary>
/// 测试Enum
/// </summary>
public enum TestEnum
{
	/// <summary>
	/// Zero is None, so an unset field reads as None.
	/// </summary>
	None = 0,
	/// <summary>
	/// One
	/// </summary>
	One = 1,
	/// <summary>
	/// Tow
	/// </summary>
	Two = 2,
}
