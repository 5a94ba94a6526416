using UnityEngine;

/// <summary>
/// The sound a widget plays when touched, by its name in the sound folder.
/// </summary>
public class UIWidgetSound : MonoBehaviour
{
    public string soundName = string.Empty;

    public void PlaySound()
    {
        SoundManager.instance.PlaySound(soundName);
    }
}
