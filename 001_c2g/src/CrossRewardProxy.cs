/*
 * Builds one reward row from an InviteFriendAward: InitGroup finds four reward slots, a fetch
 * button and two state marks by child name. SetData shows as many slots as the award has rewards
 * and uses its status to choose which of the button, the claimed mark or the not-yet mark is
 * visible. The row's GameObject name becomes its sort key. OnFetch picks the claim message from
 * the activity type given to SetData.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One row of the cross-promotion rewards: its title, what it gives and its state; the fetch
/// button claims it (the promotion's own reward, the one for sending it on, or an invite reward).
/// </summary>
public class CrossRewardProxy : UIGroup
{
    /// <summary>
    /// Rewards past the fourth are not shown, because only Reward1 to Reward4 are looked up.
    /// </summary>
    const int MaxItems = 4;
    UILabelEx lblTitle;
    UILabelEx lblDesc;
    UIButton btnFetch;
    GameObject fetched;
    GameObject cannot;
    BagItemGroup[] items = new BagItemGroup[MaxItems];
    InviteFriendAward award;
    ActivityType actType;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        lblTitle = _parent.GetChildControl<UILabelEx>("Lbl_Title");
        lblDesc = _parent.GetChildControl<UILabelEx>("Lbl_Desc");
        btnFetch = _parent.GetChildControl<UIButton>("Btn_Get");
        fetched = _parent.GetChildControl<Transform>("Spt_GotDone").gameObject;
        cannot = _parent.GetChildControl<Transform>("Spt_GetNot").gameObject;
        for (int i = 0; i < MaxItems; i++)
        {
            items[i] = new BagItemGroup();
            items[i].InitGroup(_parent.GetChildControl<Transform>(string.Format("Reward{0}", i + 1)).gameObject);
        }
        EventDelegate.Set(btnFetch.onClick, OnFetch);
    }

    public void SetData(InviteFriendAward _award, ActivityType _actType)
    {
        award = _award;
        actType = _actType;
        lblTitle.text = GameMessage.GetLang(_award.title);
        lblDesc.text = GameMessage.GetLang(_award.desc);
        for (int i = 0; i < MaxItems; i++)
        {
            // With 2 rewards, for example, slots 0 and 1 show them and slots 2 and 3 are hidden.
            bool show = i < _award.rewardList.Count;
            items[i].Show(show);
            if (show)
            {
                items[i].SetData(_award.rewardList[i]);
                items[i].UseItemTips(UIWidget.Pivot.Top);
            }
        }
        // Exactly one of the three state objects is active for any status.
        btnFetch.gameObject.SetActive(_award.status == FetchStatus.Can);
        fetched.SetActive(_award.status == FetchStatus.Fetched);
        // Any status other than Can or Fetched shows the not-yet mark.
        cannot.SetActive(_award.status != FetchStatus.Can && _award.status != FetchStatus.Fetched);
        // Rows to claim sort first, claimed ones last.
        parent.name = string.Format("{0}{1:D8}", _award.status == FetchStatus.Can ? "a" : (_award.status == FetchStatus.Fetched ? "c" : "b"), _award.awardId);
    }

    void OnFetch()
    {
        // Rechecks the stored status, so a row that is already claimed or not yet ready sends
        // nothing even if its button is pressed.
        if (award == null || award.status != FetchStatus.Can)
        {
            return;
        }
        // Every activity type other than these two falls to the last branch.
        if (actType == ActivityType.InviteFriend)
        {
            Launch.session.Send(make_C0cd7_IA_FetchAward.Make(award.awardId));
        }
        else if (actType == ActivityType.CrossPromotionSendActivity)
        {
            Launch.session.Send(make_C1904_FetchCrossPromotionSendAchieve.Make(award.awardId));
        }
        else
        {
            Launch.session.Send(make_C1902_FetchCrossPromotionAchieve.Make(award.awardId));
        }
    }
}
