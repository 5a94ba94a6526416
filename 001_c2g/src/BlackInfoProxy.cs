/*
 * Drives one blacklist row: SetData fills the head icon and the "Lv.level name" label and keeps
 * the entry, and the buttons either send a removal by cid to FriendMgr or open the player's team
 * view with the stored entry.
 */
using UnityEngine;
using core;

/// <summary>
/// 黑名单
/// </summary>
public class BlackInfoProxy : UIGroup
{
    int cid;

    UISprite sptHeadIcon;
    UIButton btnDelete;
    UIButton btnCheck;
    UILabelEx lblInfo;

    core.FriendInfo.data info;

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="_parent"></param>
    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        sptHeadIcon =  _parent.GetChildControl<UISprite>("Spt_LederHead");
        btnDelete = _parent.GetChildControl<UIButton>("Btn_Delete");
        btnCheck = _parent.GetChildControl<UIButton>("Btn_Check");
        lblInfo = _parent.GetChildControl<UILabelEx>("Lbl_Info");

        EventDelegate.Set(btnDelete.onClick, OnDelete);
        EventDelegate.Set(btnCheck.onClick, OnCheck);
    }

    /// <summary>
    /// 设置数据
    /// </summary>
    /// <param name="_info"></param>
    public void SetData(core.FriendInfo.data _info)
    {
        info = _info;
        RefIcon.SetSprite(sptHeadIcon, _info.icon);

        lblInfo.text = string.Format("Lv.{0} {1}", _info.teamLevel, _info.name);

        cid = (int) _info.cid;

        // Names the row so that alphabetic table sorting puts later additions first: addTime
        // 1700000000 gives 8300000000, which sorts before 8400000000 from 1600000000.
        parent.name = (10000000000L - _info.addTime).ToString();
    }

    private void OnDelete()
    {
        FriendMgr.Instance.SendDelFromBlacklist(cid);
    }

    private void OnCheck()
    {
        BaseWindowWrapper<CheckOtherTeamWindow>.instance.OpenWnd(new InteractiveObj(info));
    }
}
