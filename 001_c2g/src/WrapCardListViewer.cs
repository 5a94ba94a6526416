/*
 * Keeps a filtered, sorted copy of a card source and drives a UIWrapItem grid from it.
 * RefreshListView rebuilds the data and one group per card. The grid calls UpdateScrollView
 * whenever a cell is reused for another index, and that binds the index's group to the cell. Init
 * must run first to hook the grid. Check marks are kept by card sId apart from the groups, so they
 * survive scrolling and rebuilds; clicks and cells entering and leaving are reported with the
 * group, card and index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A scrolling grid of cards (the player's own, or the mercenaries), filtered by camp, element
/// and Predicate (true drops a card) and ordered by Sort; one group per card, bound to a cell
/// when the cell shows it. A card can carry a check mark that its cell shows.
/// </summary>
public class WrapCardListViewer<T> where T : UIBaseCardGroup, new()
{
    public UIPanel cardListPanel;
    public UIWrapItem wrapGrid;
    public delegate void CardGroupNotify(T _group, CardInfo _card, int _index);
    public CardGroupNotify ItemWrapOutEvent;
    public CardGroupNotify ItemWrapEnterEvent;
    public CardGroupNotify ItemClickEvent;
    public List<CardInfo> wrapData = new List<CardInfo>();
    public List<T> wrapCardList = new List<T>();
    public OwnCardType viewCardType = OwnCardType.Self;
    public Predicate<CardInfo> Predicate;
    public Comparison<CardInfo> Sort;

    CampType campType = CampType.None;
    ElementType elementType = ElementType.None;
    Dictionary<long, string> checkSprites = new Dictionary<long, string>();

    /// <summary>
    /// Setting either toggle rebuilds the list at once, even to the same value, so Predicate, Sort
    /// and viewCardType should be set before it, or followed by RefreshListView.
    /// </summary>
    public CampType ToggleCampType
    {
        get { return campType; }
        set
        {
            campType = value;
            RefreshListView();
        }
    }

    public ElementType ToggleElementType
    {
        get { return elementType; }
        set
        {
            elementType = value;
            RefreshListView();
        }
    }

    public void Init(UIPanel _panel)
    {
        cardListPanel = _panel;
        wrapGrid = _panel.gameObject.GetComponentInChildrenFast<UIWrapItem>();
        wrapGrid.updateItem = UpdateScrollView;
    }

    public void RefreshListView()
    {
        if (viewCardType == OwnCardType.Mercenary || viewCardType == OwnCardType.AllMercenary)
        {
            // Copying the source lets the RemoveAll and Sort below work without touching the
            // manager's own list.
            wrapData = new List<CardInfo>(Singleton<GuildMercenaryMgr>.Instance.mercenaryList);
        }
        else
        {
            wrapData = new List<CardInfo>(Singleton<CardListMgr>.Instance.cardList);
        }
        // A card is dropped when a camp is chosen and its camp differs, when an element is chosen
        // and its element differs, or when Predicate returns true. None for camp or element lets
        // every card through that test.
        wrapData.RemoveAll(card => (campType != CampType.None && card.cardData.CampType != campType)
            || (elementType != ElementType.None && card.cardData.ElementID != elementType)
            || (Predicate != null && Predicate(card)));
        // These cards are added after filtering, so camp, element and Predicate never drop them,
        // but Sort still orders them with the rest.
        if (viewCardType == OwnCardType.LadderCards)
        {
            // The team arena's free cards the player picked join his own, whatever their level.
            wrapData.AddRange(PluginSingleton<LadderArenaMgr>.Instance.selectFreeCard);
        }
        if (Sort != null)
        {
            wrapData.Sort(Sort);
        }
        // There is a fresh group per card, matching wrapData index for index; a group gets its
        // widgets only when UpdateScrollView binds it to a cell.
        wrapCardList = new List<T>();
        for (int i = 0; i < wrapData.Count; i++)
        {
            wrapCardList.Add(new T());
        }
        wrapGrid.allItemCount = wrapData.Count;
        wrapGrid.ResetPosition();
    }

    public T GetCardGroup(CardInfo _card)
    {
        int index = wrapData.IndexOf(_card);
        // Only groups of cards in the grid's shown range, from FirstItemIndex up to but not
        // including LastItemIndex, are returned; callers get null for the rest and must handle it.
        if (index < wrapGrid.FirstItemIndex || index >= wrapGrid.LastItemIndex)
        {
            return null;
        }
        return wrapCardList[index];
    }

    public void RefreshCardView(CardInfo _card)
    {
        // A card out of view is not drawn now; it is drawn from wrapData when its cell is bound.
        T group = GetCardGroup(_card);
        if (group != null)
        {
            group.SetCardGroupValue(_card);
        }
    }

    /// <summary>
    /// Marks the card with that check sprite ("" takes the mark off).
    /// </summary>
    public void SetCheckSprite(CardInfo _card, string _sprite)
    {
        if (_card == null)
        {
            return;
        }
        // The mark is stored by sId even for a card out of view, so it comes back when that card's
        // cell is bound; RefreshListView never clears this table.
        checkSprites[_card.sId] = _sprite;
        T group = GetCardGroup(_card);
        if (group != null)
        {
            group.SetCheckSprite(_sprite);
        }
    }

    void UpdateScrollView(GameObject _item, int _oldIndex, int _curIndex)
    {
        if (_curIndex >= wrapData.Count)
        {
            return;
        }
        CardInfo enterCard = wrapData[_curIndex];
        T group = wrapCardList[_curIndex];
        // The cell GameObject is reused, so the group is pointed at it again before it is filled.
        group.InitGroup(_item);
        group.SetCardGroupValue(enterCard);
        string sprite;
        // The mark is always set here, empty when none is stored, because SetCardGroupValue leaves
        // the mark alone and the cell may still carry the previous card's mark.
        group.SetCheckSprite(checkSprites.TryGetValue(enterCard.sId, out sprite) ? sprite : string.Empty);
        // The lambda captures this card, so a click reports the card the cell shows now.
        group.SetOnClickCall(() => { ClickItem(enterCard); }, false);

        // The out notice comes after the new binding, so wrapCardList[_oldIndex] is handed over
        // when the cell already shows the entering card. An old index past the list end gets no
        // notice.
        if (ItemWrapOutEvent != null && _oldIndex < wrapData.Count)
        {
            ItemWrapOutEvent(wrapCardList[_oldIndex], wrapData[_oldIndex], _oldIndex);
        }
        if (ItemWrapEnterEvent != null)
        {
            ItemWrapEnterEvent(group, enterCard, _curIndex);
        }
    }

    public void ClickItem(CardInfo _card)
    {
        int index = wrapData.IndexOf(_card);
        if (ItemClickEvent != null)
        {
            // A card not in the list reports index -1 and a null group.
            ItemClickEvent(index < 0 ? null : wrapCardList[index], _card, index);
        }
    }
}
