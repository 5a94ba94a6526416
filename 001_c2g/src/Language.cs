/// <summary>
/// Language codes starting at enUS 1, so zero matches no member.
/// </summary>
public enum Language
{
	enUS = 1,
	zhCN,
	jaJP
}
