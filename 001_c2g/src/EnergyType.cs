/// <summary>
/// Three energy sizes: Small 0, Medium 1, Large 2, so the numeric order follows size.
/// </summary>
public enum EnergyType
{
	Small,
	Medium,
	Large
}
