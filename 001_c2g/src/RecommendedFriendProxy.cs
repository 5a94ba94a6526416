using UnityEngine;

/// <summary>
/// One recommended player in the add-friend list: head, level and name, and a button that asks
/// to be friends.
/// </summary>
public class RecommendedFriendProxy : UIGroup
{
    UISprite sptHeadIcon;
    UIButton btnAdd;
    UILabelEx lblInfo;

    core.FriendInfo.data info;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        sptHeadIcon = _parent.GetChildControl<UISprite>("Spt_LederHead");
        btnAdd = _parent.GetChildControl<UIButton>("Btn_Add");
        lblInfo = _parent.GetChildControl<UILabelEx>("Lbl_Info");

        EventDelegate.Set(btnAdd.onClick, OnAdd);
    }

    public void SetData(core.FriendInfo.data _info)
    {
        info = _info;
        RefIcon.SetSprite(sptHeadIcon, _info.icon);
        lblInfo.text = string.Format("Lv.{0} {1}", _info.teamLevel, _info.name);
    }

    void OnAdd()
    {
        if (Singleton<FriendMgr>.Instance.InBlack(info.cid))
        {
            GameMessage.ShowMessage("ReqFriendInSelfBlack");
            return;
        }
        Singleton<FriendMgr>.Instance.Send_RequestAddFriend(info.name);
    }
}
