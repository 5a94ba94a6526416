/// <summary>
/// Selects which Transform property to act on: position (0) or eulerAngles (1).
/// </summary>
public enum TransformType
{
	position = 0,
	eulerAngles = 1
}
