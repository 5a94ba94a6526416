/*
 * Represents one carousel slot. topCardView is the slot root, and its x position decides the scale
 * applied to the child "GameObject", into which the base group renders the card. The viewer calls
 * Tick on every clip move and ScrollToCenter to focus the slot, and it adds or removes the click
 * handler as the slot becomes or stops being the largest.
 */
using System;
using UnityEngine;

public class Equip_UICardGroup : ViewCardGroup
{
    #region Data

    //顶部覆盖层面
    public GameObject topCardView;
    public GameObject scaleGO;

    private UIButtonEx btnClick;

    public Equip_CardListViewer equip_CardListViewer;

    UICenterOnChild center;
    UIPanel panel;

    public CardInfo card;

    public int idx;
    #endregion Data

    #region Interface

    /// <summary>
    /// Needs a child named "GameObject"; center and panel are looked up among the ancestors and may
    /// be null.
    /// </summary>
    public override void InitGroup(GameObject _parent)
    {
        topCardView = _parent;
        scaleGO = _parent.transform.FindChild("GameObject").gameObject;

        base.InitGroup(scaleGO);

        center = NGUITools.FindInParents<UICenterOnChild>(topCardView);
        panel = NGUITools.FindInParents<UIPanel>(topCardView);
    }

    /// <summary>
    /// Keeps its own card reference, which the viewer uses for sId matching and the click handler
    /// reads.
    /// </summary>
    public void SetCardGroup(CardInfo _card, BaseWindow _window)
    {
        base.SetCardGroupValue(_card, _window);
        card = _card;
    }

    public void refeshScale()
    {
        float offsetx = equip_CardListViewer.leftOffset;
        float center = equip_CardListViewer.centerX;

        float itemX = topCardView.transform.localPosition.x + offsetx;
        // The scale is 0.95 at the center and falls linearly over a distance of center-195. With
        // center 500, a slot at itemX 805 is 305 away and gets 0.95-0.25 = 0.7.
        float scale = 0.95f - 0.25f / (center - 195f) * Math.Abs(itemX - center);

        scale = Mathf.Clamp(scale, 0.7f, 0.95f);
        scaleGO.transform.localScale = new Vector3(scale, scale);
    }
    #endregion

    #region Method
    public void Tick()
    {
        refeshScale();
    }

    /// <summary>
    /// Uses UICenterOnChild if one exists, and only while it is enabled; otherwise springs a
    /// clipped panel so the slot moves to the panel origin, keeping the axes the scroll view cannot
    /// move.
    /// </summary>
    public void ScrollToCenter()
    {
        if (center != null)
        {
            if (center.enabled)
            {
                center.CenterOn(topCardView.transform);
            }
        }
        else if (panel != null && panel.clipping != UIDrawCall.Clipping.None)
        {
            UIScrollView _uiScrollView = panel.GetComponent<UIScrollView>();
            Vector3 argPos = panel.cachedTransform.InverseTransformPoint(topCardView.transform.position);

            // Negating the slot's position in panel space gives the panel offset that brings the
            // slot to the origin.
            Vector3 target = -argPos;
            if (!_uiScrollView.canMoveHorizontally)
            {
                Vector3 pos = panel.cachedTransform.localPosition;
                target.x = pos.x;
            }
            if (!_uiScrollView.canMoveVertically)
            {
                target.y = panel.cachedTransform.localPosition.y;
            }
            SpringPanel.Begin(panel.cachedGameObject, target, 6f);
        }
    }

    public void RemoveOnClickEvent()
    {
        if (btnClick != null)
        {
            btnClick.onClick.Clear();
        }
    }

    public void AddOnClickEvent()
    {
        // AddMissingComponent reuses an existing button and EventDelegate.Set replaces earlier
        // handlers, so repeated calls leave a single handler; card is read at click time.
        btnClick = NGUITools.AddMissingComponent<UIButtonEx>(topCardView);
        EventDelegate.Set(btnClick.onClick, delegate()
        {
            if (EquipWindow.onToggleCardDetail != null && card != null)
            {
                EquipWindow.onToggleCardDetail(card);
            }
        });
    }
    #endregion
}
