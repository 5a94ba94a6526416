/*
 * Shows one pending friend request row and turns its accept, check and delete buttons into
 * FriendMgr requests or a team view. The buttons use the cid and data stored by SetData, so
 * SetData must run before any of them is pressed.
 */
using UnityEngine;
using core;

public class FriendReqInfoProxy : UIGroup
{
    int cid = 0;
    UISprite sptHeadIcon;
    UIButton btnAccept;
    UIButton btnCheck;
    UIButton btnDel;
    UILabelEx lblInfo;
	core.FriendInfo.data info;

	public override void InitGroup(GameObject _parent)
	{
		base.InitGroup(_parent);

		sptHeadIcon = _parent.GetChildControl<UISprite>("Spt_LederHead");
		btnAccept = _parent.GetChildControl<UIButton>("Btn_Accept");
		btnCheck = _parent.GetChildControl<UIButton>("Btn_Check");
		btnDel = _parent.GetChildControl<UIButton>("Btn_Delete");
		lblInfo = _parent.GetChildControl<UILabelEx>("Lbl_Info");

		EventDelegate.Set(btnAccept.onClick, OnAccept);
		EventDelegate.Set(btnCheck.onClick, OnCheck);
		EventDelegate.Set(btnDel.onClick, OnDelete);
	}

	public void SetData(core.FriendInfo.data _info)
    {
		info = _info;
		RefIcon.SetSprite(sptHeadIcon, _info.icon);
		lblInfo.text = string.Format("Lv.{0} {1}", _info.teamLevel, _info.name);
		cid = (int)_info.cid;
		// Names the row so the table's alphabetic sort puts larger addTime values first. For
		// example, addTime 1000 gives "9999999000" and 2000 gives "9999998000", which sorts
		// earlier.
		parent.name = (10000000000L - _info.addTime).ToString();
    }

	void OnAccept()
    {
        Singleton<FriendMgr>.Instance.Send_ResponseAddFriend(cid, 0);
    }

	void OnCheck ()
	{
		BaseWindowWrapper<CheckOtherTeamWindow>.instance.OpenWnd(new InteractiveObj(info));
	}

    void OnDelete()
    {
        Singleton<FriendMgr>.Instance.Send_DelFriendRequest(cid);
    }
}
