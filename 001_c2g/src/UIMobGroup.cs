/*
 * Binds a monster slot to a RefCard. InitGroup finds the portrait, the element and the optional
 * Spt_Boss child and makes sure a UIEventTrigger exists. SetGroupValue fills those widgets and
 * wires press and release to show and hide the shared ItemToolTips. Passing null goes through
 * ClearGroup, which hides everything and drops both handlers, so an empty slot shows no tip.
 * InitGroup has to run before SetGroupValue, since the handlers are set on groupButton.
 */
using UnityEngine;

/// <summary>
/// A monster's slot on a level's screen: its portrait, element and boss mark; pressing it shows
/// the monster's tip. A null card empties it.
/// </summary>
public class UIMobGroup : UIGroup
{
    public RefCard card;
    public bool isBoss;
    public UISprite sptPortrait;
    public UISprite sptElement;
    public GameObject bossMark;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        sptPortrait = _parent.GetChildControl<UISprite>("Spt_Portrait");
        sptElement = _parent.GetChildControl<UISprite>("Spt_Element");
        // Spt_Boss is looked up with Find, so a prefab without it just leaves bossMark null.
        Transform boss = _parent.transform.Find("Spt_Boss");
        bossMark = boss == null ? null : boss.gameObject;
        groupButton = _parent.AddMissingComponent<UIEventTrigger>();
    }

    public void SetGroupValue(RefCard _card, bool _boss = false)
    {
        card = _card;
        isBoss = _boss;
        if (_card == null)
        {
            ClearGroup();
            return;
        }
        sid = _card.ID;
        if (sptPortrait != null)
        {
            sptPortrait.gameObject.SetActive(true);
            // The model's icon is preferred; a card whose ModelID has no RefModel falls back to
            // its own icon, the same choice PressMob makes for the tip.
            RefModel model = RefModel.GetModel(_card.ModelID);
            RefIcon.SetSprite(sptPortrait, model == null ? _card.GetIconId() : model.GetIconID());
        }
        if (sptElement != null)
        {
            sptElement.gameObject.SetActive(true);
            RefIcon.SetSprite(sptElement, PluginSingleton<GeneralDefine>.Instance.GetElementIcon(_card.ElementID));
        }
        if (bossMark != null)
        {
            bossMark.SetActive(_boss);
        }
        // EventDelegate.Set replaces the handlers already there, so rebinding the slot to another
        // monster does not stack presses.
        EventDelegate.Set(groupButton.onPress, PressMob);
        EventDelegate.Set(groupButton.onRelease, Singleton<ItemToolTips>.Instance.HideToolTips);
    }

    void PressMob()
    {
        if (card == null)
        {
            return;
        }
        RefModel model = RefModel.GetModel(card.ModelID);
        // The tip is anchored on this slot's GameObject. A boss gets the TopLeader text added
        // after its name, and the level line is the Level text followed by CardLevel.
        Singleton<ItemToolTips>.Instance.ShowItemTips(parent, UIWidget.Pivot.Right, model == null ? card.GetIconId() : model.GetIconID(),
            card.GetName() + (isBoss ? RefLanguage.GetLang("TopLeader") : string.Empty), RefLanguage.GetLang("Level") + card.CardLevel, card.GetDescription());
        Singleton<ItemToolTips>.Instance.SetElement(card.ElementID);
    }

    protected override void ClearGroup()
    {
        sid = 0;
        if (sptPortrait != null)
        {
            sptPortrait.gameObject.SetActive(false);
        }
        if (sptElement != null)
        {
            sptElement.gameObject.SetActive(false);
        }
        if (bossMark != null)
        {
            bossMark.SetActive(false);
        }
        if (groupButton != null)
        {
            groupButton.onPress.Clear();
            groupButton.onRelease.Clear();
        }
    }
}
