using System.Collections.Generic;

/// <summary>
/// The bag's gems and signets, as the card screens use them.
/// </summary>
public partial class ItemMgr
{
	public List<GemInfo> gemList = new List<GemInfo>();

	/// <summary>
	/// Null for 0 or a gem the player does not hold.
	/// </summary>
	public GemInfo GetGemInfo(long _gemSid)
	{
		return _gemSid == 0 ? null : gemList.Find(x => x.gemSid == _gemSid);
	}
}
