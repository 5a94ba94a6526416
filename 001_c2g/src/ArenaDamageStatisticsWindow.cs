using System.Collections.Generic;

/// <summary>
/// The damage statistics of arena fights: each side's cards and the damage each dealt, for the fight
/// just ended, a list of fights (team arena rounds, guild war) or a saved fight record.
/// </summary>
public class ArenaDamageStatisticsWindow : BaseWindowWrapper<ArenaDamageStatisticsWindow>
{
	public List<DamageRecordInfo> records = new List<DamageRecordInfo>();

	/// <summary>
	/// The saved fight whose record is shown, or null.
	/// </summary>
	public core.FightReviewInfo.data review;

	private UILabelEx lblAttacker;

	private UILabelEx lblDefender;

	protected override void OnInitUIControlLogic()
	{
		lblAttacker = uiPrefab.GetChildControl<UILabelEx>("Lbl_Attacker");
		lblDefender = uiPrefab.GetChildControl<UILabelEx>("Lbl_Defender");
	}

	protected override void OnPreOpen()
	{
		base.OnPreOpen();
		EventDelegate.Add(Launch.OnClickReturn, DoClose);
	}

	protected override void OnPreClose()
	{
		base.OnPreClose();
		EventDelegate.Remove(Launch.OnClickReturn, DoClose);
	}

	protected override void OnOpen()
	{
		base.OnOpen();
		if (review != null)
		{
			lblAttacker.text = review.challenger == null || review.challenger.sideInfo == null ? string.Empty : review.challenger.sideInfo.name;
			lblDefender.text = review.defender == null || review.defender.sideInfo == null ? string.Empty : review.defender.sideInfo.name;
		}
		else if (records.Count > 0)
		{
			lblAttacker.text = records[0].attackerName;
			lblDefender.text = records[0].defenderName;
		}
	}

	public void OpenResultInfo(DamageRecordInfo _record)
	{
		OpenResultInfoList(new List<DamageRecordInfo> { _record });
	}

	public void OpenResultInfoList(List<DamageRecordInfo> _records)
	{
		review = null;
		records = _records;
		DoOpen();
	}

	/// <summary>
	/// _replay: the record list it comes from can also replay the fight.
	/// </summary>
	public void OpenRecoredInfo(core.FightReviewInfo.data _review, bool _replay = false)
	{
		records = new List<DamageRecordInfo>();
		review = _review;
		DoOpen();
	}
}
