/// <summary>
/// The limited gift bag offered on entering the city: isShowWnd is set when one waits to be shown.
/// </summary>
public class KrLimitBagMgr : Singleton<KrLimitBagMgr>
{
	public bool isShowWnd;

	public void Init()
	{
	}

	public void Clear()
	{
		isShowWnd = false;
	}

	/// <summary>
	/// Asks for the gift panel; the reply shows it.
	/// </summary>
	public void ShowWnd()
	{
		Launch.session.Send(make_C0cf0_KRPopupGiftPanel.Make());
	}
}
