using UnityEngine;

/// <summary>
/// A card shown large (a draw's result, a codex entry): its name, stars and count. ViewCardGroup
/// adds the card's model, ViewCardchipGroup shows a card chip's icon.
/// </summary>
public class ViewGroup : UIGroup
{
    public CardInfo card;
    public ModelPreview preview;
    public UILabelEx lblName;
    public UILabelEx lblNumber;
    public UISprite[] starSprites;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        groupButton = _parent.AddMissingComponent<UIEventTrigger>();
        lblName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
        lblNumber = _parent.GetChildControl<UILabelEx>("Lbl_Num");
        starSprites = new UISprite[PluginSingleton<GeneralDefine>.Instance.MaxCardStarLevel];
        for (int i = 0; i < starSprites.Length; i++)
        {
            starSprites[i] = _parent.GetChildControl<UISprite>("StarList/Spt_Star" + (i + 1));
        }
    }

    /// <summary>
    /// A null card empties the view.
    /// </summary>
    public virtual void SetCardGroupValue(CardInfo _card, BaseWindow _window)
    {
        card = _card;
        sid = _card == null ? 0 : _card.sId;
        if (lblName != null)
        {
            lblName.text = _card == null || _card.cardData == null ? string.Empty : _card.cardData.GetName();
        }
        for (int i = 0; i < starSprites.Length; i++)
        {
            if (starSprites[i] != null)
            {
                starSprites[i].gameObject.SetActive(_card != null && i < _card.starLevel);
            }
        }
        SetNumber(0);
    }

    /// <summary>
    /// Shows "x2" and up; a single card shows no count.
    /// </summary>
    public void SetNumber(int _number)
    {
        if (lblNumber == null)
            return;
        lblNumber.SetActive(_number > 1);
        lblNumber.text = "x" + _number;
    }
}

/// <summary>
/// The card's model stands in the view's avatar texture; with defaultAnim it plays its idle
/// clips by itself.
/// </summary>
public class ViewCardGroup : ViewGroup
{
    public bool defaultAnim;
    public UITexture avatar;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        avatar = _parent.GetChildControl<UITexture>("Texture_Avatar");
    }

    public override void SetCardGroupValue(CardInfo _card, BaseWindow _window)
    {
        base.SetCardGroupValue(_card, _window);
        ModelPreviewManager.Instance.DestroyModelPreview(preview, parent, avatar);
        preview = null;
        if (_card == null)
            return;
        preview = ModelPreviewManager.Instance.CreateModelPreview(_card.cardData, avatar, null, true, true, defaultAnim);
        if (preview != null)
        {
            UIEventListener.Get(parent).onDrag = preview.DragAvatar;
        }
    }
}

/// <summary>
/// A card chip drawn in place of a card: its icon and quality frame.
/// </summary>
public class ViewCardchipGroup : ViewGroup
{
    public UISprite iconSprite;
    public UISprite qualitySprite;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        iconSprite = _parent.GetChildControl<UISprite>("Spt_Icon");
        qualitySprite = _parent.GetChildControl<UISprite>("Spt_Quality");
    }

    public override void SetCardGroupValue(CardInfo _card, BaseWindow _window)
    {
        base.SetCardGroupValue(_card, _window);
        iconSprite.gameObject.SetActive(_card != null);
        qualitySprite.gameObject.SetActive(_card != null);
        if (_card != null)
        {
            RefIcon.SetSprite(iconSprite, _card.cardData.GetIconId());
            RefIcon.SetSprite(qualitySprite, PluginSingleton<GeneralDefine>.Instance.GetChipQualityIcon((int)_card.cardData.Quality));
        }
    }
}
