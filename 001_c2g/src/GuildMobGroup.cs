/*
 * Shows one guild mob's level, HP and boss mark in a UI group; InitGroup must bind the child
 * controls before SetGroupValue fills them.
 */
using UnityEngine;

public class GuildMobGroup : UIMobGroup {

	public UILabelEx mobLevel;
	public UIProgressBar HPProgress;
	public GameObject death;
	public Transform bossSign;

	public GuildMobGroup() {}

	public override void InitGroup(GameObject _parent) {
		base.InitGroup(_parent);

		mobLevel = _parent.GetChildControl<UILabelEx>("Lbl_Lv");
		HPProgress = _parent.GetChildControl<UIProgressBar>("UIPrg_Hp");
		death = _parent.GetChildControl<Transform>("Lbl_Dead").gameObject;
		bossSign = _parent.GetChildControl<Transform>("Spt_Icon");
	}

	public void SetGroupValue(GuildLevelMobInfo _mobInfo, bool _isBoss) {

		// A null mob hides the group and clears it.
		parent.SetActive(_mobInfo != null);

		if (_mobInfo == null) {
			ClearGroup();
			return;
		}

		// The base overload fills the shared card fields from mobData first.
		SetGroupValue(_mobInfo.mobData, _isBoss);

		sid = _mobInfo == null ? 0 : _mobInfo.refreshData.ID;

		mobLevel.text = _mobInfo.mobData.CardLevel.ToString();
		// Float division gives the HP fraction, e.g. 50 of 200 gives 0.25.
		HPProgress.value = (float)_mobInfo.curHp / (float)_mobInfo.maxHp;
		// The death marker shows at zero or negative HP.
		death.SetActive(_mobInfo.curHp <= 0);
		if (bossSign != null) {
			bossSign.gameObject.SetActive(_isBoss);
		}
	}
}
