using UnityEngine;

/// <summary>
/// A friend's (or a recommended player's) leader card offered for hire in the team window: the
/// card, its owner's name and price, marked while it is in the team.
/// </summary>
public class HireProxy : UIChangeTeamGroup
{
    public FriendMercenaryCard hireInfo;
    public UILabelEx lblFriendName;
    public UILabelEx lblPrice;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        lblFriendName = _parent.GetChildControl<UILabelEx>("Lbl_FriendName");
        lblPrice = _parent.GetChildControl<UILabelEx>("Lbl_Price");
    }

    /// <summary>
    /// Null hides the proxy.
    /// </summary>
    public void SetCardGroupValue(FriendMercenaryCard _card)
    {
        hireInfo = _card;
        base.SetCardGroupValue(_card);
        parent.SetActive(_card != null);
        if (_card == null)
            return;
        lblFriendName.text = _card.friendName;
        lblPrice.text = _card.price.ToString();
        Refresh();
    }

    public void Refresh()
    {
        if (hireInfo == null)
            return;
        FriendMercenaryCard inTeam = Singleton<CardTeamMgr>.Instance.normalTeam.IsExistFriendCard();
        SetCheckSprite(inTeam != null && inTeam.cid == hireInfo.cid && inTeam.sId == hireInfo.sId ? "SelectIcon" : string.Empty);
    }
}
