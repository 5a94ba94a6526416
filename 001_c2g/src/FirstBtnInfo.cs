/// <summary>
/// First-button targets: NONE 0, FirstBuyWnd 1, RechargeWnd 2.
/// </summary>
public enum FirstBtnInfo
{
	NONE,
	FirstBuyWnd,
	RechargeWnd
}
