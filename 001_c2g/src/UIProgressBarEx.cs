using UnityEngine;

/// <summary>
/// The game's progress bar: content is the label on it (e.g. "12/50").
/// </summary>
public class UIProgressBarEx : UIProgressBar
{
    UILabel label;

    public UILabel content
    {
        get
        {
            if (label == null)
            {
                label = gameObject.GetComponentInChildren<UILabel>(true);
            }
            if (label == null)
            {
                label = gameObject.AddComponent<UILabelEx>();
            }
            return label;
        }
    }
}
