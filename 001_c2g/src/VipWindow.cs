using UnityEngine;

/// <summary>
/// The VIP screen: the player's VIP level, the recharge still needed for the next one, and the
/// way to recharge.
/// </summary>
public class VipWindow : BaseWindowWrapper<VipWindow>
{
    UILabelEx lblVipLevel;
    UILabelEx lblNextExp;
    UIButton btnRecharge;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        lblVipLevel = uiPrefab.GetChildControl<UILabelEx>("Lbl_VipLevel");
        lblNextExp = uiPrefab.GetChildControl<UILabelEx>("Lbl_NextExp");
        btnRecharge = uiPrefab.GetChildControl<UIButton>("Btn_Recharge");
        EventDelegate.Set(btnRecharge.onClick, DefaultOpen.OpenRechargeWindow);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Out").onClick, DoClose);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        RefVIP vip = Singleton<PlayerInforMgr>.Instance.GetVipInfo();
        lblVipLevel.text = vip.VIPLevel.ToString();
        RefVIP next = vip.IsMaxLv ? null : RefVIP.GetDataByKey(vip.VIPLevel + 1);
        lblNextExp.text = next == null ? string.Empty : GameMessage.GetLang("VipNextExp", next.Exp, next.VIPLevel);
    }
}
