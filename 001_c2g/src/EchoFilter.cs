/// <summary>
/// Five curve shapes numbered 0 to 4; LINEAR is 0 and so the default.
/// </summary>
public enum EchoFilter
{
	LINEAR,
	SINE,
	SQUARED,
	CUBED,
	SQRT
}
