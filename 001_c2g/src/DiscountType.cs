/// <summary>
/// Kinds of discount; its only named value, None, is 0, every field's default.
/// </summary>
public enum DiscountType
{
	None
}
