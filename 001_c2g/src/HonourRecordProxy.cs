/*
 * Binds one honor arena fight record to a row showing its time, score change, win/lose and
 * attack/defense icons, and the opponent's avatar. A null record clears the ids and hides the row.
 * The row's GameObject name is set so the parent table sorts newer fights first. The replay button
 * sends a review request with the opponent id and fight id.
 */
using UnityEngine;
using c2g;
using core;

public class HonourRecordProxy : UIGroup
{
	private long fightId;
	private UIButton buttonView;
	private UILabelEx recordTime;
	private UILabelEx deltaScore;
	private UISprite matchResult;
	private UISprite matchType;
	private ArenaRecordInfo record;
	private UIPlayerGroup playerGroup = new UIPlayerGroup();

	public override void InitGroup(GameObject _parent)
	{
		base.InitGroup(_parent);
		buttonView = _parent.GetChildControl<UIButton>("Btn_Playback");
		recordTime = _parent.GetChildControl<UILabelEx>("Lbl_WhenToFight");
		deltaScore = _parent.GetChildControl<UILabelEx>("Spt_State/Lbl_Grades");
		matchResult = _parent.GetChildControl<UISprite>("Spt_State/Spt_State");
		matchType = _parent.GetChildControl<UISprite>("Spt_Action");
		playerGroup.InitGroup(parent.GetChildControl<Transform>("Prefab_PlayerGroup").gameObject);
	}

	public void SetGroupValue(ArenaRecordInfo _record)
	{
		// Ids are cleared before the null check, so a hidden row keeps no stale fight id.
		this.sid = (_record != null) ? _record.sideInfo.cid : 0;
		this.fightId = ((_record != null) ? _record.fightId : 0L);
		if (_record == null)
		{
			parent.SetActive(false);
			return;
		}
		this.record = _record;
		parent.SetActive(true);
		this.recordTime.text = TimeUtil.TimeStampToMaxDesc((int)_record.saveTime, PluginSingleton<VersionMgr>.Instance.Now);
		// In the final stage the gain comes from configured scores, and only for fightType 0;
		// defenses keep num at 0 and show "+0".
		if (HonorArenaMgr.Instance.isFinalState)
		{
			int num = 0;
			if (_record.fightType == 0)
			{
				switch ((ArenaResult)_record.result)
				{
				case ArenaResult.ArenaResult_Success:
					num = PluginSingleton<GeneralDefine>.Instance.GloryArena_FinalWinScore;
					break;
				case ArenaResult.ArenaResult_Defeated:
					num = PluginSingleton<GeneralDefine>.Instance.GloryArena_FinalLoseScore;
					break;
				case ArenaResult.ArenaResult_Draw:
					num = PluginSingleton<GeneralDefine>.Instance.GloryArena_FinalDrawScore;
					break;
				}
			}
			this.deltaScore.text = "+" + num;
		}
		else
		{
			// Otherwise result 0 counts as a win: result 1 with scoreDelta -12 shows "-12", and
			// result 0 with 12 shows "+12".
			bool flag = _record.result == 0;
			this.deltaScore.text = (flag ? "+" : "-") + Mathf.Abs(_record.scoreDelta);
		}
		RefIcon.SetSprite(this.matchResult, (_record.result != 0) ? "ArenaLose" : "ArenaWin");
		RefIcon.SetSprite(this.matchType, (_record.fightType != 0) ? "ArenaDef" : "ArenaAtk");
		// Names share a digit count for current timestamps, so alphabetic order is newest first:
		// saveTime 2000 gives 999999999998000, which sorts before 999999999999000 for saveTime
		// 1000.
		this.parent.name = (1000000000000000L - _record.saveTime).ToString();
		// Set replaces any earlier handler, so refilling a reused row does not stack clicks.
		EventDelegate.Set(this.buttonView.onClick, new EventDelegate.Callback(this.OnReviewClick));
		playerGroup.SetGroupValue(_record.sideInfo);
		playerGroup.groupButton.onClick.Clear();
	}

	private void OnReviewClick()
	{
		// The response is handled by HonorArenaRecordWindow.ReadGloryArenaFightReview.
		HonorArenaMgr.Instance.SendReadGloryArenaFightReview(this.record.sideInfo.cid, this.fightId);
	}
}
