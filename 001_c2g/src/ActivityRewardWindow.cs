/*
 * Shows one mail's title, text and up to five rewards, and lets the player collect them. The
 * window's controls are found once in OnInitUIControlLogic, so SetData can fill them only after
 * that. SetData also keeps the mail's sid, which OnGet sends with the pick-up request.
 */
using UnityEngine;

/// <summary>
/// Reads a reward mail: its title, text and rewards, with a button that collects them. The
/// collected rewards show once the server confirms (MailWindow's pick-up handler).
/// </summary>
public class ActivityRewardWindow : BaseWindowWrapper<ActivityRewardWindow>
{
    long sid;
    UILabelEx lblTitle;
    UILabelEx lblContent;
    BagItemGroup[] itemList = new BagItemGroup[5];

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        lblTitle = uiPrefab.GetChildControl<UILabelEx>("Lbl_Title");
        lblContent = uiPrefab.GetChildControl<UILabelEx>("Lbl_Content");
        for (int i = 0; i < itemList.Length; i++)
        {
            itemList[i] = new BagItemGroup();
            itemList[i].InitGroup(uiPrefab.GetChildControl<Transform>(string.Format("RewardList/Prefab_Reward{0}", i)).gameObject);
        }
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Get").onClick, OnGet);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, DoClose);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Added on open and removed on close, so the return key closes this window only while it
        // is open.
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    public void SetData(long _sid)
    {
        sid = _sid;
        MailInfo mail = Singleton<MailMgr>.Instance.mailInfoList[_sid];
        lblTitle.text = mail.title;
        lblContent.text = mail.messageContent;
        // With three rewards, the first three slots show them and slots 3 and 4 are hidden; a
        // sixth reward and any after it never show.
        int count = Mathf.Min(itemList.Length, mail.rewardList.Count);
        for (int i = 0; i < count; i++)
        {
            itemList[i].Show(true);
            itemList[i].SetData(mail.rewardList[i]);
        }
        for (int i = count; i < itemList.Length; i++)
        {
            itemList[i].Show(false);
        }
    }

    void OnGet()
    {
        Singleton<MailMgr>.Instance.Send_PickUpMail(sid);
        DoClose();
    }
}
