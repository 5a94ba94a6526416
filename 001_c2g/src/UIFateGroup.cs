using UnityEngine;

/// <summary>
/// A fate's row in the card's detail: its name and bonuses, lit while the fate is open.
/// </summary>
public class UIFateGroup : UIGroup
{
    public UILabelEx lblName;
    public UILabelEx lblAttr;
    public UISprite sptOpen;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        lblName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
        lblAttr = _parent.GetChildControl<UILabelEx>("Lbl_Attr");
        sptOpen = _parent.GetChildControl<UISprite>("Spt_Open");
    }

    /// <summary>
    /// Null hides the row.
    /// </summary>
    public void SetGroupValue(FateData _fate)
    {
        parent.SetActive(_fate != null && _fate.refFate != null);
        if (_fate == null || _fate.refFate == null)
            return;
        lblName.text = _fate.refFate.GetName();
        lblAttr.text = _fate.refFate.GetFateViewString();
        sptOpen.gameObject.SetActive(_fate.fateOpen);
    }
}
