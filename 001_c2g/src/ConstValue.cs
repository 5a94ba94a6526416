/// <summary>
/// PlayerPrefs keys of the sound settings.
/// </summary>
public class ConstValue
{
    public const string MUSIC_SWITCH_KEY = "MUSIC_SWITCH_KEY";
    public const string MUSIC_VALUE_KEY = "MUSIC_VALUE_KEY";
    public const string SOUND_SWITCH_KEY = "SOUND_SWITCH_KEY";
    public const string SOUND_VALUE_KEY = "SOUND_VALUE_KEY";
}
