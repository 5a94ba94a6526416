using UnityEngine;

/// <summary>
/// The label that shows how many strongholds of one quality a guild holds.
/// </summary>
public class UIStrongHoldCount : UIGroup
{
	public RefGuildStrongHoldQuality strongHoldQuality;

	public UILabelEx count;

	public void InitGroup(GameObject _parent, RefGuildStrongHoldQuality _quality)
	{
		base.InitGroup(_parent);
		strongHoldQuality = _quality;
		count = _parent.GetComponent<UILabelEx>();
	}

	public void SetGroupValue(int _count)
	{
		count.text = _count.ToString();
	}
}
