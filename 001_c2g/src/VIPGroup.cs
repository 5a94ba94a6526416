using UnityEngine;

/// <summary>
/// A player's VIP badge: the level's number on it.
/// </summary>
public class VIPGroup : UIGroup
{
    UILabelEx lblVipLevel;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        lblVipLevel = _parent.GetChildControl<UILabelEx>("Lbl_VipLevel");
    }

    public void SetVipGroup(int _vipLevel)
    {
        lblVipLevel.text = _vipLevel.ToString();
    }
}
