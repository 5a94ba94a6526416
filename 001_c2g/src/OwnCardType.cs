/// <summary>
/// Own-card kinds numbered Self 0 through LadderCards 5, with Self as the default.
/// </summary>
public enum OwnCardType
{
	Self,
	Mercenary,
	AllMercenary,
	AllCards,
	IgnoreSameCard,
	LadderCards
}
