/// <summary>
/// Effect attachment points: None is 0, then Head, Body and Foot are 1 to 3.
/// </summary>
public enum EffectPos
{
	None,
	Head,
	Body,
	Foot
}
