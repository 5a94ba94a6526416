/// <summary>
/// Five fetch states numbered 0 to 4, with None as the default.
/// </summary>
public enum FetchStatus
{
	None,
	Cannot,
	Can,
	Fetched,
	NeverFetched
}
