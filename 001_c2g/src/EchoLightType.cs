/// <summary>
/// Four lighting modes numbered 0 to 3; OFF is the default value.
/// </summary>
public enum EchoLightType
{
	OFF,
	MAIN_DIRECTIONAL,
	MAIN_POINT,
	FOUR_POINT
}
