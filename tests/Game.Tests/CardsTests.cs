using System.Collections;
using UnityEngine;
using Xunit;

public class CardsTests
{
    public CardsTests()
    {
        IEnumerator load = PluginSingleton<SQLDataMgr>.Instance.LoadDatabase("");
        while (load.MoveNext())
        {
        }
        SQLDataBase<int, RefCard>.ReloadAll(true);
        SQLDataBase<int, RefModel>.ReloadAll(true);
    }

    [Fact]
    public void ACardsModelIsScaledByItsRowAndTheModifierAndACardWithoutAModelHasNoPreview()
    {
        UITexture avatar = new GameObject("Texture_Avatar").AddComponent<UITexture>();
        ModelPreviewManager.Instance.SetPreviewModifier(0.5f);
        ModelPreview preview = ModelPreviewManager.Instance.CreateModelPreview(RefCard.GetCardData(10001), avatar, null, false, false, false);
        ModelPreviewManager.Instance.SetPreviewModifier(1f);
        Assert.Equal(0.6f, preview.model.transform.localScale.x, 3);
        Assert.Null(ModelPreviewManager.Instance.CreateModelPreview(RefCard.GetCardData(10003), avatar));

        // Taking it down unhooks the avatar's click and drag.
        UIEventListener.Get(avatar.gameObject).onDrag = preview.DragAvatar;
        ModelPreviewManager.Instance.DestroyModelPreview(preview, avatar.gameObject, avatar);
        Assert.Null(UIEventListener.Get(avatar.gameObject).onDrag);
    }

    [Fact]
    public void AGivenBackCardViewIsHandedOutAgainButNotForABigSlot()
    {
        GameObject slot = new GameObject("Position1");
        GameObject card = CardPoolManager.Instance.RequireCard(slot);
        CardPoolManager.Instance.Recycle(card);
        Assert.False(card.activeSelf);
        Assert.NotSame(card, CardPoolManager.Instance.RequireCard(slot, true));
        GameObject again = CardPoolManager.Instance.RequireCard(new GameObject("Position2"));
        Assert.Same(card, again);
        Assert.True(again.activeSelf);
    }
}
