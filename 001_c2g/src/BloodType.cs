/// <summary>
/// Holds one member, None, which is 0 and so also the default value.
/// </summary>
public enum BloodType
{
	None
}
