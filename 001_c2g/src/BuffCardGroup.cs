using UnityEngine;

/// <summary>
/// A recommended hero of a trial or boss level: its portrait and the damage multiple it gets
/// (one value, or a range from the lowest to the highest). Card id 0 empties it.
/// </summary>
public class BuffCardGroup : UIGroup
{
    public UISprite sptPortrait;
    public UILabelEx lblMultiple;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        sptPortrait = _parent.GetChildControl<UISprite>("Spt_Portrait");
        lblMultiple = _parent.GetChildControl<UILabelEx>("Lbl_Multiple");
    }

    public void SetData(int _cardId, int _multiple)
    {
        SetCard(_cardId, "x" + _multiple);
    }

    public void SetData(int _cardId, int _minMultiple, int _maxMultiple)
    {
        SetCard(_cardId, string.Format("x{0}~{1}", _minMultiple, _maxMultiple));
    }

    void SetCard(int _cardId, string _multiple)
    {
        sid = _cardId;
        RefCard card = _cardId == 0 ? null : RefCard.GetCardData(_cardId);
        sptPortrait.gameObject.SetActive(card != null);
        lblMultiple.text = card == null ? string.Empty : _multiple;
        if (card != null)
        {
            RefIcon.SetSprite(sptPortrait, card.GetIconId());
        }
    }
}
