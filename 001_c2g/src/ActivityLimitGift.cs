/*
 * Shows a time-limited reward that the player claims by button, drawn from ActivityMgr's
 * limitGetInfo. OnInitUIControlLogic binds the controls and four reward slots from the prefab.
 * OnPreOpen and OnPreClose add and remove handlers for two server messages. Refresh and
 * RefreshRwdList redraw the button, the time text and the slots. A click sends the claim request,
 * and either server reply calls Refresh, so the view is redrawn from whatever state the manager
 * holds at that moment.
 */
using UnityEngine;
using c2g;

public class ActivityLimitGift : ActivitySubWindow
{
    UILabelEx lblTime;
    UIButtonEx btnGet;
    UISprite sptGetDone;
    /// <summary>
    /// Fixed pool of four slots. RefreshRwdList fills the first itemList.Count of them and hides
    /// the rest.
    /// </summary>
    ItemGroupEx[] rwdGroupList = new ItemGroupEx[4];

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        lblTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
        btnGet = uiPrefab.GetChildControl<UIButtonEx>("Btn_Go");
        EventDelegate.Set(btnGet.onClick, OnGetReward);
        sptGetDone = uiPrefab.GetChildControl<UISprite>("Spt_GetDone");
        scrollPanel = uiPrefab.GetChildControl<UIPanel>("UISv_Reward/Panel");

        for (int i = 0; i < rwdGroupList.Length; i++)
        {
            var group = new ItemGroupEx();
            // Slot paths are 1-based, so i = 0 binds Prefab_Reward1 and i = 3 binds
            // Prefab_Reward4.
            var path = string.Format("UISv_Reward/Panel/UIGrid/Prefab_Reward{0}", i + 1);
            group.InitGroup(uiPrefab.GetChildControl<Transform>(path).gameObject);
            rwdGroupList[i] = group;
        }

        subUIPanels.Add(scrollPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        // Registered on open and removed in OnPreClose with the same (12, 83) and (12, 84) pairs,
        // so the replies only refresh this window while it is open.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 83, S0c53_AcceptSignPrize, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 84, S0c54_SignPrizePannel, false);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 83, S0c53_AcceptSignPrize);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 84, S0c54_SignPrizePannel);

        // Stops the effects that SetRareEffect may have started on each slot, so none are left
        // running after close.
        for(int i = 0; i < rwdGroupList.Length; i++){
            rwdGroupList[i].StopEffect();
        }
    }

    protected override void Refresh()
    {
        base.Refresh();

        var data = PluginSingleton<ActivityMgr>.Instance.limitGetInfo;
        // Status maps to three views. Fetched hides the button and shows the done sprite. Can
        // shows an enabled button. Any other status shows the button but disabled.
        btnGet.gameObject.SetActive(data.status != FetchStatus.Fetched);
        btnGet.isEnabled = data.status == FetchStatus.Can;
        sptGetDone.gameObject.SetActive(data.status == FetchStatus.Fetched);
        lblTime.text = GameMessage.GetLang("$Win_Act_Time", data.rewardGetBegin.Month, data.rewardGetBegin.Day,
            data.rewardGetBegin.Hour, data.rewardGetEnd.Month, data.rewardGetEnd.Day, data.rewardGetEnd.Hour);

        RefreshRwdList();
    }

    void RefreshRwdList()
    {
        var rwdList = PluginSingleton<ActivityMgr>.Instance.limitGetInfo.itemList;
        for (int i = 0; i < rwdList.Count; i++)
        {
            rwdGroupList[i].parent.SetActive(true);
            rwdGroupList[i].SetGroupValue(rwdList[i], false);
            rwdGroupList[i].SetRareEffect(this);
            rwdGroupList[i].UseItemTips(UIWidget.Pivot.Right);
            // The per-item tag follows the overall fetched status, so every slot is tagged
            // together.
            rwdGroupList[i].SetTagStatus(PluginSingleton<ActivityMgr>.Instance.limitGetInfo.status == FetchStatus.Fetched);
        }

        // For example, with two rewards, slots 2 and 3 are hidden, so items left over from an
        // earlier longer list do not stay visible.
        for (int i = rwdList.Count; i < rwdGroupList.Length; i++)
        {
            rwdGroupList[i].parent.SetActive(false);
        }
    }

    void OnGetReward()
    {
        var data = PluginSingleton<ActivityMgr>.Instance.limitGetInfo;
        if (data.status == FetchStatus.Can)
        {
            PluginSingleton<ActivityMgr>.Instance.Send_C0c53_AcceptSignPrize();
            // Disabled right away so repeated clicks cannot send more requests before the reply
            // triggers Refresh.
            btnGet.isEnabled = false;
        }
    }

    private void S0c53_AcceptSignPrize(CrystalNetClient.NetworkPacket _msg)
    {
        Refresh();
    }

    private void S0c54_SignPrizePannel(CrystalNetClient.NetworkPacket _msg)
    {
        Refresh();
    }
}
