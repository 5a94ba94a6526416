/*
 * Shows the damage ranking for the current guild dungeon's boss level as a scrolling list. Init
 * finds the close button, the list panel, the table and a hidden row template. Each open rebuilds
 * the rows from GuildDungeonMgr.Instance.damageRank. Each bar is scaled by the boss level's total
 * HP, which GuildLevelWindow holds in bossLevel. Rows are created when needed and kept across
 * openings, so RefreshRank reuses them and hides the extra ones.
 */
using UnityEngine;
using System.Collections.Generic;
using c2g;

public class GuildLevelRankWindow : BaseWindowWrapper<GuildLevelRankWindow>
{
	private UIButton buttonClose;
	
	private UITable listGrid;
	private UIPanel listPanel;
	private GameObject rankGroup;

	/// <summary>
	/// Row views in display order, where index i shows rank entry i. The list grows to the largest
	/// ranking seen and never shrinks.
	/// </summary>
	private List<RankGroup> rankListView = new List<RankGroup>();
	
	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		buttonClose = uiPrefab.GetChildControl<UIButton>("Btn_Return");
		EventDelegate.Add(buttonClose.onClick, OnReturn);
		rankListView.Clear();

		listPanel = uiPrefab.GetChildControl<UIPanel>("UISv_RankList/Panel");
		listGrid = uiPrefab.GetChildControl<UITable>("UISv_RankList/Panel/UIGrid");
		// The template stays inactive. Rows are cloned from it under the table, and keeping it
		// hidden keeps it out of the list.
		rankGroup = uiPrefab.GetChildControl<Transform>("UISv_RankList/RankGroup_Template").gameObject;
		rankGroup.SetActive(false);

		subUIPanels.Add(listPanel);
	}


	protected override void OnPreOpen()
	{
		base.OnPreOpen();
		// Binds the shared return action to closing this window. OnPreClose removes it, so the
		// hook only acts while the window is open.
		EventDelegate.Add(Launch.OnClickReturn, DoClose);
	}
	protected override void OnOpen()
	{
		base.OnOpen();
		RefreshRank();
	}
	protected override void OnPreClose()
	{
		base.OnPreClose();
		EventDelegate.Remove(Launch.OnClickReturn, DoClose);
	}
	protected override void OnClose()
	{
		base.OnClose();
	}

	private void RefreshRank()
	{
		// Adds a row only when the list is shorter than the ranking, then fills every row with its
		// entry and the boss HP. For example, 5 entries and 3 existing rows add 2 clones.
		for (int i = 0, max = GuildDungeonMgr.Instance.damageRank.Count; i < max; i++)
		{
			if (rankListView.Count <= i)
			{
				RankGroup tmpGroup = new RankGroup();
				GameObject tmpParent = NGUITools.AddChild(listGrid.gameObject, rankGroup);
				tmpGroup.InitGroup(tmpParent);
				rankListView.Add(tmpGroup);
			}
			rankListView[i].SetGroupValue(GuildDungeonMgr.Instance.damageRank[i], BaseWindowWrapper<GuildLevelWindow>.instance.bossLevel.dungeonLevelInfo.totalHp);
		}
		// Rows beyond the current ranking, left over from an earlier longer list, get null, which
		// hides them.
		for (int i = GuildDungeonMgr.Instance.damageRank.Count; i < rankListView.Count; i++)
		{
			rankListView[i].SetGroupValue(null, 0);
		}
		
		// Lays the table out again after rows were added, shown or hidden.
		listGrid.Reposition();
	}

	public class RankGroup : UIGroup
	{
		private UISprite sptHead;
		private UILabelEx ranking;
		private UISprite sptRanking;
		private UILabelEx playerName;
		private UILabelEx playerLevel;
		private UILabelEx playerScore;
		private UISprite sptSignMe;
		private UIProgressBar damagePer;
		
		private ArenaOpponentInfo rankInfo;
		
		public override void InitGroup(GameObject _parent)
		{
			base.InitGroup(_parent);
			// Adds a click trigger to the row root if it has none. Its onClick opens the row
			// player's info.
			groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(_parent);
			sptHead = _parent.GetChildControl<UISprite>("Btn_HeadPicture");
			ranking = _parent.GetChildControl<UILabelEx>("Lbl_Ranking");
			sptRanking = _parent.GetChildControl<UISprite>("Lbl_Ranking/Spt_Ranking");
			playerName = _parent.GetChildControl<UILabelEx>("Lbl_PlayerName");
			playerLevel = _parent.GetChildControl<UILabelEx>("Btn_HeadPicture/Lbl_Level");
			playerScore = _parent.GetChildControl<UILabelEx>("Slider_Dps/Lbl_Dps");
			sptSignMe = _parent.GetChildControl<UISprite>("Spt_SignMe");
			damagePer = _parent.GetChildControl<UIProgressBar>("Slider_Dps");
		}
		
		public void SetGroupValue(ArenaOpponentInfo _data, int _totalHp)
		{
			// sid takes the player's cid, or 0 for an empty row. A null entry hides the row and
			// returns before any label is touched.
			sid = _data == null ? 0 : (int)_data.cid;
			rankInfo = _data;
			parent.SetActive(_data != null);
			if (_data == null)
			{
				return;
			}
			// Ranks 1 to 3 show only their icon from ArenaRankIcon, with an empty label. From rank
			// 4 on, the label shows the rank string over the ArenaRankBg sprite.
			ranking.text = _data.ranking > 3 ? GeneralDefine.GetRankString(_data.ranking) : string.Empty;
			RefIcon.SetSprite(sptRanking, _data.ranking > 3 ? "ArenaRankBg" : ArenaMgr.ArenaRankIcon[(_data.ranking)]);
			playerName.text = _data.name;
			playerLevel.text = _data.teamLevel.ToString();
			RefIcon.SetSprite(sptHead, _data.icon);
			EventDelegate.Add(groupButton.onClick, ViewOpponentData);
			
			if (sptSignMe != null)
			{
				NGUITools.SetActive(sptSignMe.gameObject, _data.cid == (long)Singleton<PlayerInforMgr>.Instance.playerInfo.id);
			}
			// The fill is this player's share of the boss HP. For example, score 2500 of 10000
			// gives 0.25.
			damagePer.value = _data.score / (float)_totalHp;
			playerScore.text = _data.score.ToString();
		}
		
		/// <summary>
		/// Opens the chat info window for the row's player. It does nothing for a row that was
		/// cleared to null.
		/// </summary>
		private void ViewOpponentData()
		{
			if (rankInfo == null)
			{
				return;
			}
			BaseWindowWrapper<ChatInfoWindow>.instance.Open(new InteractiveObj((ArenaInfo)rankInfo));
		}
	}
}
