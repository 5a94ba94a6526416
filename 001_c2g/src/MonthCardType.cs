/// <summary>
/// Month card kinds: NONE 0, GeneralCard 1, SuperCard 2.
/// </summary>
public enum MonthCardType
{
	NONE,
	GeneralCard,
	SuperCard
}
