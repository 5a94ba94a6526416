/// <summary>
/// Fade states: NONE 0, FADE_IN 1, FADE_OUT 2.
/// </summary>
public enum SoundFadeState
{
	NONE,
	FADE_IN,
	FADE_OUT
}
