using UnityEngine;

/// <summary>
/// An item slot that marks rare items with an effect and shows a "fetched" tag.
/// </summary>
public class ItemGroupEx : ItemGroup
{
    public const string RareEffectName = "UI_Surround_1";
    public UISprite tagSprite;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        tagSprite = _parent.GetChildControl<UISprite>("Spt_Tag");
    }

    /// <summary>
    /// Orange and red items get the effect; the others lose it.
    /// </summary>
    public void SetRareEffect(BaseWindow _window)
    {
        if (itemData != null && itemData.quality >= (int)CardQuality_Type.Quality_Orange)
        {
            PlayEffect(_window, RareEffectName);
        }
        else
        {
            StopEffect();
        }
    }

    public void SetTagStatus(bool _fetched)
    {
        if (tagSprite != null)
        {
            tagSprite.gameObject.SetActive(_fetched);
        }
    }
}
