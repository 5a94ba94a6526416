/// <summary>
/// Months numbered from Jan 1 to Dec 12, so each value matches its calendar month and 0 names no
/// member.
/// </summary>
public enum EURMonth
{
	Jan = 1,
	Feb,
	Mar,
	Apr,
	May,
	Jun,
	Jul,
	Aug,
	Sept,
	Oct,
	Nov,
	Dec
}
