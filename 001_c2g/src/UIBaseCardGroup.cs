/*
 * Binds a card slot prefab to a card. InitGroup looks up the slot's child widgets by name on one
 * GameObject, and it can be called again to point the group at another GameObject, which is how
 * the scrolling lists reuse cells. SetCardGroupValue then fills the widgets from a CardInfo, or
 * hides them for null. SetCheckSprite turns the mark on or off separately. Every widget is
 * null-checked, so a prefab that lacks a part still works.
 */
using UnityEngine;

/// <summary>
/// A card's slot in a list or a team: its portrait, quality frame, element, level and stars,
/// and a check mark (e.g. "SelectIcon" when the card is already placed). A null card empties it.
/// </summary>
public class UIBaseCardGroup : UIGroup
{
    public CardInfo card;
    public UISprite portraitSprite;
    public UISprite qualitySprite;
    public UISprite elementSprite;
    public UISprite checkSprite;
    public UILabelEx levelLabel;
    public UISprite[] starSprites;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        // AddMissingComponent adds the trigger only when the object has none, so calling InitGroup
        // again on a reused cell still leaves one trigger.
        groupButton = _parent.AddMissingComponent<UIEventTrigger>();
        portraitSprite = _parent.GetChildControl<UISprite>("Spt_Portrait");
        qualitySprite = _parent.GetChildControl<UISprite>("Spt_Quality");
        elementSprite = _parent.GetChildControl<UISprite>("Spt_Element");
        checkSprite = _parent.GetChildControl<UISprite>("Spt_Check");
        levelLabel = _parent.GetChildControl<UILabelEx>("Lbl_Level");
        // There is one slot per possible star, and the child names count from one: with
        // MaxCardStarLevel 5 the array holds Spt_Star1 to Spt_Star5 at indexes 0 to 4.
        starSprites = new UISprite[PluginSingleton<GeneralDefine>.Instance.MaxCardStarLevel];
        for (int i = 0; i < starSprites.Length; i++)
        {
            starSprites[i] = _parent.GetChildControl<UISprite>("StarList/Spt_Star" + (i + 1));
        }
    }

    public virtual void SetCardGroupValue(CardInfo _card)
    {
        // card and sid are stored before the parent check, so a group not yet bound to a
        // GameObject still remembers its card; only the widgets need a bound parent.
        card = _card;
        sid = _card == null ? 0 : _card.sId;
        if (parent == null)
        {
            return;
        }
        bool show = _card != null;
        if (portraitSprite != null)
        {
            portraitSprite.gameObject.SetActive(show);
            // Any tint left on the portrait from earlier use is dropped each time, whether a card
            // is shown or not.
            portraitSprite.color = Color.white;
            if (show)
            {
                RefIcon.SetSprite(portraitSprite, _card.cardData.GetIconId());
            }
        }
        if (qualitySprite != null)
        {
            qualitySprite.gameObject.SetActive(show);
            if (show)
            {
                RefIcon.SetSprite(qualitySprite, PluginSingleton<GeneralDefine>.Instance.GetCardQualityIcon(_card.quality));
            }
        }
        if (elementSprite != null)
        {
            elementSprite.gameObject.SetActive(show);
            if (show)
            {
                RefIcon.SetSprite(elementSprite, PluginSingleton<GeneralDefine>.Instance.GetElementIcon(_card.cardData.ElementID));
            }
        }
        if (levelLabel != null)
        {
            levelLabel.text = show ? _card.level.ToString() : string.Empty;
        }
        for (int i = 0; i < starSprites.Length; i++)
        {
            if (starSprites[i] != null)
            {
                // Shows the first starLevel stars: starLevel 3 with five slots lights indexes 0 to
                // 2. For a null card show is false, so starLevel is never read.
                starSprites[i].gameObject.SetActive(show && i < _card.starLevel);
            }
        }
        // Setting a card leaves the mark as it was, so callers set it after this call; only an
        // empty slot clears it here.
        if (!show)
        {
            SetCheckSprite(string.Empty);
        }
    }

    /// <summary>
    /// Shows the mark of that sprite name on the card; an empty name hides it.
    /// </summary>
    public void SetCheckSprite(string _sprite)
    {
        if (checkSprite == null)
        {
            return;
        }
        checkSprite.gameObject.SetActive(!string.IsNullOrEmpty(_sprite));
        if (!string.IsNullOrEmpty(_sprite))
        {
            RefIcon.SetSprite(checkSprite, _sprite);
        }
    }
}
