using System.Collections.Generic;

/// <summary>
/// The market: which tabs have something new, and whether a new gift waits to be seen.
/// </summary>
public class ShopMarketMgr : Singleton<ShopMarketMgr>
{
	public bool viewNewGift;

	private Dictionary<MarketTab, bool> redTags = new Dictionary<MarketTab, bool>();

	public void Init()
	{
	}

	public void Clear()
	{
		viewNewGift = false;
		redTags.Clear();
	}

	public bool GetRedTagState(MarketTab _tab)
	{
		bool value;
		return redTags.TryGetValue(_tab, out value) && value;
	}

	/// <summary>
	/// Marks a tab as having something new, or as seen; the main window recounts its badge.
	/// </summary>
	public void SetRedTagState(MarketTab _tab, bool _show)
	{
		redTags[_tab] = _show;
		WinMsg.SendMsg(WinMsgType.ShopMarketUpdate);
	}

	public int GetRedTagCount()
	{
		int num = 0;
		foreach (bool value in redTags.Values)
		{
			if (value)
			{
				num++;
			}
		}
		return num;
	}
}
