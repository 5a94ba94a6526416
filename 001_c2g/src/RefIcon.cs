/// <summary>
/// Sets an icon on a sprite by the icon's sprite name, switching the sprite to the loaded atlas
/// that holds that sprite. Callers use it as RefIcon.SetSprite(sprite, name) or sprite.SetSprite(name).
/// </summary>
public static class RefIcon
{
    public static void SetSprite(this UISprite _sprite, string _spriteName)
    {
        UIAtlas atlas = Singleton<AtlasMgr>.Instance.GetAtlasFromSpriteName(_spriteName);
        if (atlas != null)
        {
            _sprite.atlas = atlas;
        }
        _sprite.spriteName = _spriteName;
    }

    /// <summary>
    /// The icon of a card, by the card's id.
    /// </summary>
    public static void SetSprite(this UISprite _sprite, int _cardId)
    {
        RefCard refCard = RefCard.GetCardData(_cardId);
        if (refCard != null)
        {
            SetSprite(_sprite, refCard.Icon);
        }
    }
}
