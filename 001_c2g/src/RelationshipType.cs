/// <summary>
/// Relations None 0, Restriction_To 1, Be_Restriction 2, using the same numbering as ElementResult.
/// </summary>
public enum RelationshipType
{
	None,
	Restriction_To,
	Be_Restriction
}
