/*
 * Drives one defence slot row in the guild war defence list: a slot's index, its owner's name,
 * power, level and portrait, and up to four battle and three reserve cards. SetGroupValue fills
 * the row from a PointTeamInfo and then applies the shared view mode, which decides whether the
 * row offers sorting, kicking or team changes. The static viewMode and sortingSelect are shared by
 * every row. Sorting takes two clicks on two rows and sends the swapped order to GuildWarMgr.
 * Kicking, changing and signing up go through confirmation prompts or the team window.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using CrystalNetClient;

public class DefendTeamGroup : UIGroup {
	public enum ViewMode
	{
		ViewIndex,
		ViewSorting,
		ViewFire,
	}
	/// <summary>
	/// Static, so switching mode on one row sets it for rows filled later; SetGroupValue reapplies
	/// it each time.
	/// </summary>
	public static ViewMode viewMode = ViewMode.ViewIndex;
	/// <summary>
	/// Row picked by the first sort click, shared across rows until a second click or
	/// ChangeViewMode clears it.
	/// </summary>
	public static DefendTeamGroup sortingSelect = null;
	public UILabelEx index;
	public UIButton	 fireTeam;
	public UIButton sorting;
	public TweenRotation rotateSort;
	public GameObject select;
	
	public UILabelEx name;
	public UILabelEx power;
	public UISprite icon;
	public UILabelEx level;
	public UILabelEx signup;
	public UIEventTrigger signupEvent;
	/// <summary>
	/// Sized up front so InitGroup can assign by index; cards are only built into these anchors
	/// when a slot first has a card.
	/// </summary>
	public List<Transform> battlePos  = new List<Transform>(new Transform[4]);
	public List<UIGuildWarCardGroup> battleTeam = new List<UIGuildWarCardGroup>(new UIGuildWarCardGroup[4]);
	/// <summary>
	/// Holds four entries, but InitGroup fills only as many as reserveTeam has (three).
	/// </summary>
	public List<Transform> reservePos = new List<Transform>(new Transform[4]);
	public List<UIGuildWarCardGroup> reserveTeam = new List<UIGuildWarCardGroup>(new UIGuildWarCardGroup[3]);
	public UIButton changeTeam;
	
	public PointTeamInfo pointTeamInfo;
	
	public override void InitGroup(GameObject _parent)
	{
		base.InitGroup(_parent);

		index = _parent.GetChildControl<UILabelEx>("Lbl_Num");
		fireTeam = _parent.GetChildControl<UIButton>("Btn_Del");
		sorting = _parent.GetChildControl<UIButton>("Btn_Order");
		rotateSort = _parent.GetChildControl<TweenRotation>("Btn_Order");
		select = _parent.GetChildControl<Transform>("Spt_Selected").gameObject;
		
		name = _parent.GetChildControl<UILabelEx>("Info/Lbl_Name");
		power = _parent.GetChildControl<UILabelEx>("Info/Lbl_Power");
		icon = _parent.GetChildControl<UISprite>("Info/Prefab_OwnCard/Spt_Portrait");
		level = _parent.GetChildControl<UILabelEx>("Info/Prefab_OwnCard/Lbl_Lv");
		signup = _parent.GetChildControl<UILabelEx>("Info/Lbl_Tip");
		signupEvent = NGUITools.AddMissingComponent<UIEventTrigger>(_parent.GetChildControl<Transform>("Info/Prefab_OwnCard"));
		
		changeTeam = _parent.GetChildControl<UIButton>("Btn_Exange");
		
		for(int i=0; i!=battleTeam.Count; ++i)
		{
			string battleID = string.Format("Container_Team/Spt_TeamMember{0}", i+1);
			battlePos[i] = _parent.GetChildControl<Transform>(battleID);
		}
		
		// Bounded by reserveTeam.Count, so the fourth reservePos entry stays null.
		for(int i=0; i!=reserveTeam.Count; ++i)
		{
			string reserveID = string.Format("Container_Friend/Spt_ReserveMember{0}", i+1);
			reservePos[i] = _parent.GetChildControl<Transform>(reserveID);
		}
	}
	
	public void SetGroupValue(PointTeamInfo _pointTeamInfo)
	{
		// A cid of 0 marks an unclaimed slot; the rest of the method and ChangeViewMode branch on
		// it.
		sid = _pointTeamInfo == null ? 0 : _pointTeamInfo.cid;
		pointTeamInfo = _pointTeamInfo;
		
		parent.SetActive(_pointTeamInfo != null);

		if(_pointTeamInfo == null)
		{
			ClearGroup();
			return;
		}
		
		// Positions are zero-based, so position 0 shows as "1".
		index.text = (_pointTeamInfo.position + 1).ToString();
		
		name.text = _pointTeamInfo.name;
		power.text = _pointTeamInfo.power.ToString();
				
		// Unclaimed slots show a placeholder portrait and only the sign-up tip, with power, name
		// and level hidden.
		if(sid != 0)
		{
			RefIcon.SetSprite(icon, _pointTeamInfo.icon);
		}
		else 
		{
			RefIcon.SetSprite(icon, "Unknowplayer");
		}
		level.text = _pointTeamInfo.ownerLevel.ToString();
		signup.gameObject.SetActive(sid == 0);
		power.gameObject.SetActive(sid != 0);
		name.gameObject.SetActive(sid != 0);
		level.gameObject.SetActive(sid != 0);
		
		// Card rows are created lazily on the first non-null card and then reused; a null card
		// clears an existing row instead of destroying it.
		for(int i=0; i!=4; ++i)
		{
			CardInfo card = _pointTeamInfo.defenderBattle[i];
			
			if(card != null)
			{
				if(battleTeam[i] == null)
				{
					battleTeam[i] = new UIGuildWarCardGroup();
					battleTeam[i].InitGroup(NGUITools.AddChild(battlePos[i].gameObject, Singleton<CommonControlMgr>.Instance.GuildWarCard));
				}
				
				battleTeam[i].SetCardGroupValue(card);
			}
			else 
			{
				if(battleTeam[i] != null)
				{
					battleTeam[i].SetCardGroupValue(null);
				}
			}
			
		}
		
		for(int i=0; i!=3; ++i)
		{
			CardInfo card = _pointTeamInfo.defenderReserve[i];
			
			if(card != null)
			{
				if(reserveTeam[i] == null)
				{
					reserveTeam[i] = new UIGuildWarCardGroup();
					reserveTeam[i].InitGroup(NGUITools.AddChild(reservePos[i].gameObject, Singleton<CommonControlMgr>.Instance.GuildWarCard));
				}
				
				reserveTeam[i].SetCardGroupValue(card);
			}
			else 
			{
				if(reserveTeam[i] != null)
				{
					reserveTeam[i].SetCardGroupValue(null);
				}
			}
			
		}
		
		ChangeViewMode(viewMode);
		
		EventDelegate.Add(fireTeam.onClick, FirePointTeam);
		EventDelegate.Add (sorting.onClick, SortPointTeam);
		EventDelegate.Add (changeTeam.onClick, ChangePointTeam);
		// Zero-padded, e.g. position 3 becomes "00000003", so ordering children by name follows
		// numeric position.
		parent.name = _pointTeamInfo.position.ToString("D8");
	}
	
	public void RefreshTips(bool _hasSignup)
	{
		// In the Plunder state every slot shows the empty text, whatever the sign-up state.
		signup.text = Singleton<GuildWarMgr>.Instance.guildWarInfo.state == GuildWarState.Plunder ? GameMessage.GetLang("PointTeam_Emty") : _hasSignup ? GameMessage.GetLang("PointTeam_HasSignup") : GameMessage.GetLang("PointTeam_Signup");
		
		// Empty slots are clickable for sign-up only in the Garrison state and only while the
		// player has not signed up; otherwise the handler is taken off.
		if(!_hasSignup && sid == 0 && Singleton<GuildWarMgr>.Instance.guildWarInfo.state == GuildWarState.Garrison)
		{
			EventDelegate.Add(signupEvent.onClick, SignupPoint);
		}
		else 
		{
			EventDelegate.Remove(signupEvent.onClick, SignupPoint);
		}
	}
	
	public void ChangeViewMode(ViewMode _viewMode)
	{
		// Also clears any half-finished sort pick and resets the sort arrow tween.
		viewMode = _viewMode;
		
		sortingSelect = null;
		rotateSort.enabled = false;
		rotateSort.ResetToBeginning();
		select.SetActive(false);
		sorting.gameObject.SetActive(true);
		
		// Team changing is offered only on the player's own slot, in index mode, during Garrison.
		changeTeam.gameObject.SetActive(_viewMode == ViewMode.ViewIndex && sid == Singleton<PlayerInforMgr>.Instance.playerInfo.id && Singleton<GuildWarMgr>.Instance.guildWarInfo.state == GuildWarState.Garrison);
		
		// In fire mode an empty slot keeps its index and an occupied one shows the kick button.
		index.gameObject.SetActive(_viewMode == ViewMode.ViewIndex || (_viewMode == ViewMode.ViewFire && sid == 0));
		fireTeam.gameObject.SetActive(_viewMode == ViewMode.ViewFire && sid != 0);
		sorting.gameObject.SetActive(_viewMode == ViewMode.ViewSorting);
	}
	
	void FirePointTeam()
	{
		BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("PointTeam_Fire", pointTeamInfo.name), () => 
			{
				Singleton<GuildWarMgr>.Instance.Send_KickOutPointTeam(pointTeamInfo.id, pointTeamInfo.cid);
				return;
			}
			, UnityEngineExtends.DoNothing, false);
	}
	
	void SortPointTeam()
	{
		// With posList [0,1,2], cidList [a,b,c], a first pick at position 0 and a click at
		// position 2, the sent list is [c,b,a].
		if(sortingSelect != null)
		{
			if(sortingSelect != this)
			{
				List<int> posList = Singleton<GuildWarMgr>.Instance.GetGuildPointInfo(pointTeamInfo.id).GetPosList();
				List<int> cidList = Singleton<GuildWarMgr>.Instance.GetGuildPointInfo(pointTeamInfo.id).GetCidList();
				
				int indexA = posList.IndexOf(sortingSelect.pointTeamInfo.position);
				
				int indexB = posList.IndexOf(pointTeamInfo.position);
				
				int temp = cidList[indexB];
				
				cidList[indexB] = cidList[indexA];
				cidList[indexA] = temp;
				
				Singleton<GuildWarMgr>.Instance.Send_SortPointTeam(pointTeamInfo.id, cidList);
			}
			else 
			{
				// Clicking the picked row again cancels the pick.
				sortingSelect = null;
			}
		}
		else 
		{
			sortingSelect = this;
			select.SetActive(true);
			BaseWindowWrapper<GuildWarDefendWindow>.instance.RotateSort();
			sorting.gameObject.SetActive(false);
		}
	}
	
	void ChangePointTeam()
	{
		// The first callback kicks this slot's team; the second goes on to SignupPoint.
		BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("PointTeam_ChangeTips"), GameMessage.GetLang("PointTeam_Exit"), GameMessage.GetLang("PointTeam_Change"), () => 
		{
			Singleton<GuildWarMgr>.Instance.Send_KickOutPointTeam(pointTeamInfo.id, pointTeamInfo.cid);
			return;
		}
		, SignupPoint, true);
	}
	
	void SignupPoint()
	{
		// Only acts in index mode, so clicks in sorting or fire mode do nothing.
		if(viewMode == ViewMode.ViewIndex)
		{
			Singleton<GuildWarMgr>.Instance.viewTeamData = pointTeamInfo.teamData;
			BaseWindowWrapper<CardTeamWindow>.instance.OpenTeamWindow ((CardTeamData)pointTeamInfo.teamData, pointTeamInfo.PredicateOther);
		}
		
	}
}
