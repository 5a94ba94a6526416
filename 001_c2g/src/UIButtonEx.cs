using UnityEngine;

/// <summary>
/// The game's button: content is the label on it.
/// </summary>
public class UIButtonEx : UIButton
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
