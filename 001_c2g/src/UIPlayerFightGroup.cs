/*
 * Shows one fight record as an attacker and defender pair with win or lose tags, and a playback
 * button that asks GuildWarMgr for the record's details by its id.
 */
using UnityEngine;
using CrystalNetClient;

public class UIPlayerFightGroup : UIGroup {
	public UIButton	viewReport;
	public UIPlayerGroup attacker;
	public UISprite attackTag;
	public UIPlayerGroup defender;
	public UISprite defendTag;
	
	public ArenaRecordInfo record;
	
	public override void InitGroup(GameObject _parent)
	{
		base.InitGroup(_parent);
		
		viewReport = _parent.GetChildControl<UIButton>("Btn_Playback");
		EventDelegate.Add(viewReport.onClick, ViewReport);
		
		attacker = new UIPlayerGroup();
		attacker.InitGroup(_parent.GetChildControl<Transform>("Container_Attacker").gameObject);
		attackTag = _parent.GetChildControl<UISprite>("Spt_StateAttacker");
		
		defender = new UIPlayerGroup();
		defender.InitGroup(_parent.GetChildControl<Transform>("Container_Defender").gameObject);
		defendTag = _parent.GetChildControl<UISprite>("Spt_StateDefender");
	}
	
	public void SetGroupValue(ArenaRecordInfo _record)
	{
		// The 64-bit fightId is cast to int here, and ViewReport sends that value.
		sid = _record == null ? 0 : (int)_record.fightId;
		record = _record;
		
		parent.SetActive(_record != null);
		
		if(_record == null)
		{
			ClearGroup();
			return;
		}
		
		// Result 0 tags the attacker as winner and result 1 the defender; any other value tags
		// both as losers.
		RefIcon.SetSprite(attackTag, _record.result == 0 ? "ArenaWin" : "ArenaLose");
		attacker.SetGroupValue(_record.sideInfo);
		RefIcon.SetSprite(defendTag, _record.result == 1 ? "ArenaWin" : "ArenaLose");
		defender.SetGroupValue(_record.ourInfo);
		// Larger saveTime gives a smaller name, e.g. 200 yields 999999999999800 and 100 yields
		// 999999999999900, so name order puts newer records first.
		parent.name = (1000000000000000L - _record.saveTime).ToString();
	}

	public void ViewReport()
	{
        Singleton<GuildWarMgr>.Instance.Send_QueryRecordDetail(sid);
	}
}
