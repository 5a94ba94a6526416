/// <summary>
/// Login styles: NONE 0 as the default, and ReloginSDK 1.
/// </summary>
public enum LoginStyle
{
	NONE,
	ReloginSDK
}
