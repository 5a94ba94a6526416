/*
 * Drives a horizontal card carousel made of five reusable slot objects in an NGUI panel. Init
 * binds the slots to the children of the "UIGrid" child. OnOpen then filters and sorts cards into
 * cardInfoList and chooses a plain grid for fewer than five cards or a looping wrap content
 * otherwise. In loop mode OnUpdateItem shifts startCardIdx as slots wrap left or right and refills
 * the slot that moved. On each clip move every slot is rescaled by its distance from the panel
 * center, and the largest slot becomes the selection, whose card is pushed to
 * EquipWindow.CurrentCard.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class Equip_CardListViewer
{
    #region Data

    /// <summary>
    /// Number of slot objects; with fewer cards than this, looping is turned off and the spare
    /// slots are hidden.
    /// </summary>
    public const int Card_Group_Max_Count = 5;

    public UIPanel cardListPanel;

    UIScrollBar scrollBar;
    UIGrid uiGrid;
    UICustomWrapContent wrapContent;
    BaseWindow window;
    GameObject parentPanel;

    /// <summary>
    /// Recomputed in CaculateItemScale from the panel and grid x positions, and read by every
    /// slot's refeshScale to place itself relative to centerX.
    /// </summary>
    public float leftOffset;
    /// <summary>
    /// Half the panel view width, for example 500 for a 1000-wide view; slots nearer this x are
    /// drawn larger.
    /// </summary>
    public float centerX;
    public CardInfo firstCard;

    //列表开始
    public int startCardIdx;

    /// <summary>
    /// Last direction and slot index handled by OnUpdateItem, used to drop a repeated report of the
    /// same move; -1 and None mean nothing has been handled yet.
    /// </summary>
    int lstIdx = -1;
    UICustomWrapContent.MoveDirection lstDir;

    public List<Equip_UICardGroup> equip_CardGroupList = new List<Equip_UICardGroup>();

    public delegate void SelectCardChange(Equip_UICardGroup _selectUICardGroup);
    /// <summary>
    /// Fired by SetSelectedCardGroup when the largest slot or its card changes; Init binds it to
    /// OnCardGroupChanged.
    /// </summary>
    SelectCardChange onSelectUICardChange;

    //当前选择的卡牌组
    public Equip_UICardGroup lastSelectUICardGroup;
    //当前选择的卡牌
    public CardInfo curSelectedCard;
    public Equip_UICardGroup curCardGroup;

    /// <summary>
    /// 当前列表使用的数据
    /// </summary>
    public List<CardInfo> cardInfoList = new List<CardInfo>();
    #endregion

    #region Interface

    /// <summary>
    /// Logs and returns on a null panel, leaving every field unset. Expects "prefab_ScrollBar"
    /// under the panel's parent and at least five children under "UIGrid", used in index order as
    /// slots 0 to 4.
    /// </summary>
    public void Init(GameObject _panel, BaseWindow _window)
    {
        if (_panel == null)
        {
            Debug.LogError("卡牌列表不存在或查找层级错误");
            return;
        }

        this.window = _window;

        parentPanel = _panel;
        cardListPanel = parentPanel.GetComponent<UIPanel>();
        centerX = cardListPanel.GetViewSize().x / 2f;

        scrollBar = parentPanel.transform.parent.gameObject.GetChildControl<UIScrollBar>("prefab_ScrollBar");
        scrollBar.gameObject.SetActive(false);

        uiGrid = parentPanel.GetComponentInChildrenFast<UIGrid>();
        // With no sorting the grid keeps child order, so in non-loop mode slot i shows
        // cardInfoList[i].
        uiGrid.sorting = UIGrid.Sorting.None;

        //uiGrid往下查找
        Transform trans = parentPanel.transform.FindChild("UIGrid");

        // Clearing first means a second Init rebuilds the five slots instead of appending more.
        equip_CardGroupList.Clear();

        for (int i = 0; i < Card_Group_Max_Count; ++i)
        {
            Equip_UICardGroup group = new Equip_UICardGroup();
            group.equip_CardListViewer = this;
            group.idx = i;
            group.InitGroup(trans.GetChild(i).gameObject);
            group.topCardView.SetActive(false);
            equip_CardGroupList.Add(group);
        }

        onSelectUICardChange = new SelectCardChange(OnCardGroupChanged);


        wrapContent = parentPanel.GetComponentInChildrenFast<UICustomWrapContent>();
        wrapContent.enabled = true;

        startCardIdx = 0;
    }

    /// <summary>
    /// Scrolls the first slot whose sid equals the card's sId to the center; does nothing when no
    /// slot holds that card.
    /// </summary>
    public void AutoFocusCard(CardInfo _card)
    {
        if (_card == null)
        {
            return;
        }

        for (int i = 0; i < equip_CardGroupList.Count; i++)
        {
            if (equip_CardGroupList[i].sid == _card.sId)
            {
                equip_CardGroupList[i].ScrollToCenter();
                break;
            }
        }
    }

    /// <summary>
    /// Fills the slots from the start of cardInfoList. With fewer than five cards the spare slots
    /// are emptied and hidden; otherwise only the first five cards are shown. It then focuses
    /// firstCard.
    /// </summary>
    public void RefreshCardList()
    {
        int count = cardInfoList.Count;

        if (count < Card_Group_Max_Count)
        {
            for (int i = 0; i < count; ++i)
            {
                CardInfo _card = cardInfoList[i];
                equip_CardGroupList[i].SetCardGroup(_card, window);
                equip_CardGroupList[i].topCardView.SetActive(true);
            }
            for (int j = count; j < Card_Group_Max_Count; ++j)
            {
                equip_CardGroupList[j].topCardView.SetActive(false);
                equip_CardGroupList[j].SetCardGroup(null, window);
            }
        }
        else
        {
            for (int i = 0; i < Card_Group_Max_Count; ++i)
            {
                CardInfo _card = cardInfoList[i];
                equip_CardGroupList[i].SetCardGroup(_card, window);
                equip_CardGroupList[i].topCardView.SetActive(true);
            }
        }

        AutoFocusCard(firstCard);
    }

    /// <summary>
    /// Resets the OnUpdateItem guard and, with five or more cards, starts the window two places
    /// before _card so that _card lands in the middle slot. Example with 7 cards and _card at index
    /// 0: 0-1 wraps to 6, then 6-1 gives 5, so the slots show cards 5, 6, 0, 1, 2.
    /// </summary>
    public void RefreshCardList_Loop(CardInfo _card)
    {
        lstDir = UICustomWrapContent.MoveDirection.None;
        lstIdx = -1;

        int count = cardInfoList.Count;
        if (count < Card_Group_Max_Count)
        {
            for (int i = 0; i < count; ++i)
            {
                CardInfo _tcard= cardInfoList[i];
                equip_CardGroupList[i].SetCardGroup(_tcard, window);
                equip_CardGroupList[i].topCardView.SetActive(true);
            }
            for (int j = count; j < Card_Group_Max_Count; ++j)
            {
                equip_CardGroupList[j].topCardView.SetActive(false);
                equip_CardGroupList[j].SetCardGroup(null, window);
            }
        }
        else
        {
            // If _card is not in the list, IndexOf gives -1; the first step wraps that to Count-1
            // and the second gives Count-2.
            int cardIndex = cardInfoList.IndexOf(_card);
            cardIndex -= 1;
            if (cardIndex < 0)
            {
                cardIndex = cardInfoList.Count - 1;
            }

            cardIndex -= 1;
            if (cardIndex < 0)
            {
                cardIndex = cardInfoList.Count - 1;
            }

            startCardIdx = cardIndex;
            for (int i = 0; i < Card_Group_Max_Count; ++i)
            {
                int id = (i + startCardIdx);
                // A single subtraction is enough because startCardIdx is below Count and i is
                // below five, which is at most Count.
                if (id > cardInfoList.Count - 1)
                {
                    id -= cardInfoList.Count;
                }
                CardInfo tcard = cardInfoList[id];
                equip_CardGroupList[i].SetCardGroup(tcard, window);
                equip_CardGroupList[i].topCardView.SetActive(true);
            }
        }

        AutoFocusCard(_card);
    }

    /// <summary>
    /// Rebuilds the card data, then loops only when there are at least five cards.
    /// </summary>
    public void OnOpen()
    {
        PrepareCardData();

        int count = cardInfoList.Count;
        if (count >= Card_Group_Max_Count)
        {
            ToggleCustomWrap(true);
        }
        else
        {
            ToggleCustomWrap(false);
        }
    }

    /// <summary>
    /// Springs the panel back to the origin and resets the window start for the next open.
    /// </summary>
    public void OnPreClose()
    {
        SpringPanel.Begin(parentPanel.gameObject, Vector3.zero, 30f);

        startCardIdx = 0;
    }

    /// <summary>
    /// Detaches the wrap callbacks, then empties and hides every slot.
    /// </summary>
    public void OnClose()
    {
        UnRegisterEvent();

        for (int i = 0; i < equip_CardGroupList.Count; i++)
        {
            equip_CardGroupList[i].SetCardGroup(null, window);
            equip_CardGroupList[i].topCardView.SetActive(false);
        }

        startCardIdx = 0;
    }

    #endregion

    #region Method
    /// <summary>
    /// Matches by sId rather than by reference; returns null for a null card or when no slot holds
    /// it.
    /// </summary>
    public Equip_UICardGroup GetCardGroup(CardInfo _card)
    {
        if (_card == null)
        {
            return null;
        }
        foreach (var group in equip_CardGroupList)
        {
            if (group.card != null && group.card.sId == _card.sId)
            {
                return group;
            }
        }
        return null;
    }

    /// <summary>
    /// Delegates are assigned rather than added, so repeated calls do not stack handlers.
    /// </summary>
    public void RegisterEvent()
    {
        wrapContent.onPanelClipMove = OnClippingMoved;
        wrapContent.onUpdateItem = OnUpdateItem;
        wrapContent.AddClipMoveEvent();
    }

    public void UnRegisterEvent()
    {
        wrapContent.onPanelClipMove = null;
        wrapContent.onUpdateItem = null;
        wrapContent.RemoveClipMoveEvent();
    }

    /// <summary>
    /// In loop mode the wrap content places the items and the grid is disabled; otherwise the grid
    /// lays them out. Events are registered in both modes.
    /// </summary>
    public void ToggleCustomWrap(bool _endless)
    {
        wrapContent.NeedLoop = _endless;
        uiGrid.enabled = !_endless;
        RegisterEvent();
        wrapContent.SortAlphabetically();

        if (_endless) //如果是循环版，那么要将卡牌列表的开始位置重置
        {
            startCardIdx = 0;
            lstDir = UICustomWrapContent.MoveDirection.None;
            lstIdx = -1;
        }
    }

    #endregion

    #region Event

    /// <summary>
    /// Called when the wrap content moves slot idx to the other end. A left move advances
    /// startCardIdx and loads the card that is now last in the five-card window; a right move steps
    /// back and loads the new first card.
    /// </summary>
    void OnUpdateItem(UICustomWrapContent.ItemMoveUpdateData _moveData)
    {
        // Skipping a repeated report avoids shifting startCardIdx twice for one move.
        if (lstDir == _moveData.dir && lstIdx == _moveData.idx)
        {
            return;
        }

        CardInfo cardInfo = null;

        switch (_moveData.dir)
        {
            case UICustomWrapContent.MoveDirection.Left:
                {
                    startCardIdx += 1;
                    if (startCardIdx > (cardInfoList.Count - 1))
                    {
                        startCardIdx = 0;
                    }

                    int count = cardInfoList.Count;
                    // Example with 7 cards and startCardIdx now 5: (5+4+7)%7 = 2, the fifth card
                    // of the wrapped window 5, 6, 0, 1, 2.
                    int id = (startCardIdx + Card_Group_Max_Count - 1 + count) % count;

                    cardInfo = cardInfoList[id];
                }
                break;
            case UICustomWrapContent.MoveDirection.Right:
                {
                    startCardIdx -= 1;
                    if (startCardIdx < 0)
                    {
                        startCardIdx = cardInfoList.Count - 1;
                    }
                    cardInfo = cardInfoList[startCardIdx];
                }
                break;
        }

        // A direction other than Left or Right leaves cardInfo null, which empties the slot.
        equip_CardGroupList[_moveData.idx].SetCardGroup(cardInfo, window);

        lstDir = _moveData.dir;
        lstIdx = _moveData.idx;
    }

    /// <summary>
    /// Ignored while the equip window is not open.
    /// </summary>
    void OnClippingMoved(UIPanel _panel)
    {
        if (!BaseWindowWrapper<EquipWindow>.instance.hasOpen)
        {
            return;
        }
        CaculateItemScale();
        SetSelectedCardGroup();
    }

    /// <summary>
    /// Keeps the first slot with the largest x scale, so on ties the earlier slot wins; returns
    /// null only when there are no slots.
    /// </summary>
    Equip_UICardGroup GetMaxScaleUIGroup()
    {
        Equip_UICardGroup group = null;
        for (int i = 0; i < equip_CardGroupList.Count; i++)
        {
            if (group == null)
                group = equip_CardGroupList[i];
            else
            {
                Vector3 v3 = group.scaleGO.transform.localScale;
               
                if (v3.x < equip_CardGroupList[i].scaleGO.transform.localScale.x)
                    group = equip_CardGroupList[i];
            }
        }

        return group;
    }

    /// <summary>
    /// The largest slot gets the click handler. When a different slot becomes largest, the old one
    /// loses its handler and the change is reported. When the same slot now holds a different card,
    /// as after a wrap, the change is reported as well.
    /// </summary>
    void SetSelectedCardGroup()
    {
        Equip_UICardGroup _group = GetMaxScaleUIGroup();
        if (_group == null)
        {
            return;
        }
        _group.AddOnClickEvent();
        if (!ReferenceEquals(lastSelectUICardGroup, _group))
        {
            if (lastSelectUICardGroup != null)
            {
                lastSelectUICardGroup.RemoveOnClickEvent();
            }
            lastSelectUICardGroup = _group;
            if (onSelectUICardChange != null)
            {
                onSelectUICardChange(_group);
            }
        }
        else if (!ReferenceEquals(curSelectedCard, _group.card) && onSelectUICardChange != null)
        {
            onSelectUICardChange(_group);
        }
    }

    void CaculateItemScale()
    {
        // leftOffset has to be updated before the Tick calls below, because every slot reads it.
        leftOffset = cardListPanel.transform.localPosition.x + uiGrid.gameObject.transform.localPosition.x - 100;
        for (int i = 0; i < equip_CardGroupList.Count; i++)
        {
            equip_CardGroupList[i].Tick();
        }
    }

    /// <summary>
    /// A null slot or an empty slot is ignored, so the selection stays on the previous card.
    /// </summary>
    void OnCardGroupChanged(Equip_UICardGroup _cardGroup)
    {
        if (_cardGroup == null)
        {
            return;
        }

        if (_cardGroup.card == null)
        {
            return;
        }

        curCardGroup = _cardGroup;
        curSelectedCard = _cardGroup.card;
        BaseWindowWrapper<EquipWindow>.instance.CurrentCard = _cardGroup.card;
    }

    /// <summary>
    /// Keeps the cards that pass IsShowInEquipWnd, sorts them with CardInfo.CompareCard and records
    /// the first as firstCard; with no cards, firstCard keeps its old value.
    /// </summary>
    void PrepareCardData()
    {
        //筛选过的卡牌
        cardInfoList.Clear();
        foreach (var card in Singleton<CardListMgr>.Instance.cardList)
        {
            if (card.IsShowInEquipWnd())
            {
                cardInfoList.Add(card);
            }
        }

        cardInfoList.Sort(CardInfo.CompareCard);

        if (cardInfoList.Count == 0)
        {
            return;
        }

        firstCard = cardInfoList[0];

        // With exactly four cards, the last card is moved to the front, so firstCard ends up
        // second: A, B, C, D becomes D, A, B, C.
        if (cardInfoList.Count == 4)
        {
            CardInfo _card = cardInfoList[3];
            cardInfoList.RemoveAt(3);
            cardInfoList.Insert(0, _card);
        }
    }
    #endregion
}
