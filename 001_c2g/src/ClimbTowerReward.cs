using UnityEngine;

/// <summary>
/// The result of an endless-tower sweep: the floors swept, from the one it began on.
/// </summary>
public class ClimbTowerReward : BaseWindowWrapper<ClimbTowerReward>
{
	private int beginLevel;

	private UILabelEx lblLevel;

	private UIButton btnClose;

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		lblLevel = uiPrefab.GetChildControl<UILabelEx>("Lbl_Level");
		btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
		EventDelegate.Set(btnClose.onClick, DoClose);
	}

	public void OpenWnd(int _beginLevel)
	{
		beginLevel = _beginLevel;
		BaseWindowWrapper<ClimbTowerReward>.Open();
	}

	protected override void OnOpen()
	{
		base.OnOpen();
		lblLevel.text = beginLevel + " - " + Singleton<EndlessLevelMgr>.Instance.progressInfo.data.currentSweepLevel;
	}
}
