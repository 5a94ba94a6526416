/// <summary>
/// Entry sources: NONE 0, FromShop 1, FromMainWnd 2.
/// </summary>
public enum EnterPoint
{
	NONE,
	FromShop,
	FromMainWnd
}
