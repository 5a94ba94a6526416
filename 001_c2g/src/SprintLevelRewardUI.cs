/*
 * Shows a level-sprint activity panel: a reward grid, a player ranking list, and the player's own
 * level and rank against the activity's limits. While shown, it listens for four server messages,
 * 18 to 21 on channel 12, and asks for the rank list on opening. Three of these replies redraw the
 * panel from ActivityMgr data, and the fetch reply only shows a success or failure notice. Refresh
 * rebuilds both lists from pooled row objects kept in dictionaries keyed by display index. Rows
 * are cloned from a loaded reward prefab and a rank template under the rank table, then reused on
 * later refreshes. The claim button sends a fetch request only when the reward status is 2.
 */
using System.Collections.Generic;
using c2g;
using core;
using core.ProtoEnum;
using CrystalNetClient;
using UnityEngine;

public class SprintLevelRewardUI : SubWindow
{
	/// <summary>
	/// Wraps one reward slot. The constructor sets up the item group with right-pivot tips, so Init
	/// only has to change the shown reward.
	/// </summary>
	private class TableRwdItem
	{
		protected GameObject parentGO;
		private ItemGroup itemGroup;

		public TableRwdItem(GameObject _parent)
		{
			this.parentGO = _parent;
			this.itemGroup = new ItemGroup();
			this.itemGroup.InitGroup(_parent);
			this.itemGroup.UseItemTips(UIWidget.Pivot.Right);
		}

		public void Init(RewardStruct _value)
		{
			this.itemGroup.SetGroupValue(_value, false);
		}

		public void SetActive(bool _value)
		{
			this.parentGO.SetActive(_value);
		}
	}

	private class SprintLvRankData
	{
		public long cid;

		public int icon;

		public string name;

		public int rank;

		public int teamLv;
	}

	/// <summary>
	/// Caches the label and sprite children of one cloned rank row so that Init can refill them
	/// without further lookups.
	/// </summary>
	private class TableRankItem
	{
		protected GameObject parentGO;
		private UILabel rankNumLabel;
		private UISprite rankImageSprite;
		private UISprite headSprite;
		private UILabel nameLabel;
		private UILabel lvLabel;

		public TableRankItem(GameObject _parent)
		{
			this.parentGO = _parent;
			this.rankNumLabel = _parent.GetChildControl<UILabel>("Lbl_Rank");
			this.rankImageSprite = _parent.GetChildControl<UISprite>("Lbl_Rank/Spt_Rank");
			this.headSprite = _parent.GetChildControl<UISprite>("Btn_OppoHeadPicture");
			this.nameLabel = _parent.GetChildControl<UILabel>("Lbl_Name");
			this.lvLabel = _parent.GetChildControl<UILabel>("Lbl_Level");
		}

		public void Init(SprintLevelRewardUI.SprintLvRankData _value)
		{
			// Any rank at or below 3, including 0, takes the icon path and indexes
			// ArenaMgr.ArenaRankIcon by the rank itself. The number label is cleared there.
			if (_value.rank <= 3)
			{
				this.rankNumLabel.text = string.Empty;
				RefIcon.SetSprite(this.rankImageSprite, ArenaMgr.ArenaRankIcon[_value.rank]);
			}
			else
			{
				this.rankNumLabel.text = this.ValueToString(_value.rank);
				RefIcon.SetSprite(this.rankImageSprite, "ArenaRankBg");
			}
			RefIcon.SetSprite(this.headSprite, _value.icon);
			this.nameLabel.text = _value.name;
			this.lvLabel.text = _value.teamLv.ToString();
			// Pads the rank to three digits after six zeros, e.g. rank 7 gives "000000007" and
			// rank 42 gives "000000042".
			this.parentGO.name = string.Format("000000{0:000}", _value.rank);
		}

		/// <summary>
		/// Prefixes each decimal digit with "ArenaRank" and joins the results. For example, 12
		/// becomes "ArenaRank1ArenaRank2" and 105 becomes "ArenaRank1ArenaRank0ArenaRank5".
		/// </summary>
		private string ValueToString(int _value)
		{
			string text = string.Empty;
			string text2 = "ArenaRank";
			string text3 = _value.ToString();
			for (int i = 0; i < text3.Length; i++)
			{
				string text4 = text2 + text3[i];
				text += text4;
			}
			return text;
		}

		public void SetActive(bool _value)
		{
			this.parentGO.SetActive(_value);
		}
	}

	private UILabel titleLabel;

	private UILabel atyDescLabel;

	private GameObject rwdPrefab;

	public UIPanel rankPanel;

	private UITable rankTable;

	private GameObject rankPrefab;

	private UILabel playerLevelLabel;

	private UILabel playerRankLabel;

	private UIButton getRwdButton;

	private Dictionary<int, SprintLevelRewardUI.TableRwdItem> rwdDict = new Dictionary<int, SprintLevelRewardUI.TableRwdItem>();

	private Dictionary<int, SprintLevelRewardUI.TableRankItem> rankDict = new Dictionary<int, SprintLevelRewardUI.TableRankItem>();

	public SprintLevelRewardUI()
	{
	}

	public override void OnInitUI(GameObject _parent, BaseWindow _window)
	{
		base.OnInitUI(_parent, _window);
		this.titleLabel = _parent.GetChildControl<UILabel>("Lbl_Title");
		this.atyDescLabel = _parent.GetChildControl<UILabel>("Container_Bg/Lbl_Tip1");
		this.rewardTable = _parent.GetChildControl<UITable>("UISv_Reward/Panel/UIGrid");
		this.rwdPrefab = Singleton<LocalAssetMgr>.Instance.Load_UI("Prefab_Reward", false, true);
		this.rewardPanel = _parent.GetChildControl<UIPanel>("UISv_Reward/Panel");
		this.rankPanel = _parent.GetChildControl<UIPanel>("UISv_Rank/Panel");
		this.rankTable = _parent.GetChildControl<UITable>("UISv_Rank/Panel/UIGrid");
		this.rankPrefab = _parent.GetChildControl<Transform>("UISv_Rank/Panel/Prefab_RankTemp").gameObject;
		this.playerLevelLabel = _parent.GetChildControl<UILabel>("Lbl_Level");
		this.playerRankLabel = _parent.GetChildControl<UILabel>("Lbl_Rank");
		this.getRwdButton = _parent.GetChildControl<UIButton>("Btn_Green");
		// The status is checked again at click time, so a click while the status differs from 2
		// sends nothing even if the button looks enabled.
		EventDelegate.Set(this.getRwdButton.onClick, delegate
		{
			if (Singleton<ActivityMgr>.Instance.sprintLvReward.status == 2)
			{
				Singleton<ActivityMgr>.Instance.Send_FetchQuickenLevelUpGift(Singleton<ActivityMgr>.Instance.sprintLvReward.awardID);
			}
		});
	}

	public override void Show(bool _val)
	{
		base.Show(_val);
		if (_val)
		{
			// Handlers are registered each time the panel is shown and removed when it is hidden,
			// so updates only redraw the panel while it is open.
			Singleton<ProtolHandler>.Instance.RegisterHandler(12, 18, new ProtolHandler.NetMessageHandler(this.OnQuickenLevelUpGiftPanel), false);
			Singleton<ProtolHandler>.Instance.RegisterHandler(12, 19, new ProtolHandler.NetMessageHandler(this.OnFetchQuickenLevelUpGift), false);
			Singleton<ProtolHandler>.Instance.RegisterHandler(12, 20, new ProtolHandler.NetMessageHandler(this.OnUpdateQuickenLevelUpGift), false);
			Singleton<ProtolHandler>.Instance.RegisterHandler(12, 21, new ProtolHandler.NetMessageHandler(this.OnQuickenLevelUpRankList), false);
			// The rank list request is sent after the handlers are registered, so the reply
			// reaches OnQuickenLevelUpRankList and triggers a refresh.
			Singleton<ActivityMgr>.Instance.Send_QuickenLevelUpRankList();
		}
		else
		{
			Singleton<ProtolHandler>.Instance.UnregisterHandler(12, 18, new ProtolHandler.NetMessageHandler(this.OnQuickenLevelUpGiftPanel));
			Singleton<ProtolHandler>.Instance.UnregisterHandler(12, 19, new ProtolHandler.NetMessageHandler(this.OnFetchQuickenLevelUpGift));
			Singleton<ProtolHandler>.Instance.UnregisterHandler(12, 20, new ProtolHandler.NetMessageHandler(this.OnUpdateQuickenLevelUpGift));
			Singleton<ProtolHandler>.Instance.UnregisterHandler(12, 21, new ProtolHandler.NetMessageHandler(this.OnQuickenLevelUpRankList));
		}
	}

	public override void Refresh()
	{
		// An empty title leaves the label's previous text in place.
		if (!string.IsNullOrEmpty(Singleton<ActivityMgr>.Instance.sprintLvInfo.title))
		{
			this.titleLabel.text = GameMessage.GetLang(Singleton<ActivityMgr>.Instance.sprintLvInfo.title);
		}
		this.atyDescLabel.text = string.Format(GameMessage.GetLang("SprintLevel_ActivityDesc"), Singleton<ActivityMgr>.Instance.sprintLvInfo.rankLimit, Singleton<ActivityMgr>.Instance.sprintLvInfo.tlvLimit);
		this.getRwdButton.isEnabled = (Singleton<ActivityMgr>.Instance.sprintLvReward.status == 2);
		List<RewardStruct> list = new List<RewardStruct>();
		for (int i = 0; i < Singleton<ActivityMgr>.Instance.sprintLvReward.itemList.Count; i++)
		{
			core.UniformItem.data data = Singleton<ActivityMgr>.Instance.sprintLvReward.itemList[i];
			// Items whose id has no RefUniformItem entry are skipped, so the grid can show fewer
			// slots than the server item list has.
			RefUniformItem @ref = RefUniformItem.GetRef(data.itemID);
			if (@ref != null)
			{
				RewardStruct item = new RewardStruct(@ref, data.count);
				list.Add(item);
			}
		}
		// Every pooled reward slot is switched off before the loop below turns on one slot per
		// reward.
		using (Dictionary<int, SprintLevelRewardUI.TableRwdItem>.Enumerator enumerator = this.rwdDict.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				KeyValuePair<int, SprintLevelRewardUI.TableRwdItem> current = enumerator.Current;
				current.Value.SetActive(false);
			}
		}
		int num = 0;
		foreach (RewardStruct current2 in list)
		{
			SprintLevelRewardUI.TableRwdItem tableRwdItem = null;
			// Keys are always added in order 0, 1, 2 and so on. A failed lookup for index num
			// therefore means num equals rwdDict.Count, and the new slot's key matches num.
			if (!this.rwdDict.TryGetValue(num, out tableRwdItem))
			{
				GameObject parent = NGUITools.AddChild(this.rewardTable.gameObject, this.rwdPrefab);
				tableRwdItem = new SprintLevelRewardUI.TableRwdItem(parent);
				tableRwdItem.Init(current2);
				this.rwdDict.Add(this.rwdDict.Count, tableRwdItem);
			}
			else
			{
				tableRwdItem.Init(current2);
			}
			tableRwdItem.SetActive(true);
			num++;
		}
		this.rewardTable.repositionNow = true;
		// Copies each server rank entry into a local record before building the rows.
		List<SprintLevelRewardUI.SprintLvRankData> list2 = new List<SprintLevelRewardUI.SprintLvRankData>();
		for (int j = 0; j < Singleton<ActivityMgr>.Instance.sprintLvRankList.Count; j++)
		{
			SprintLevelRewardUI.SprintLvRankData sprintLvRankData = new SprintLevelRewardUI.SprintLvRankData();
			sprintLvRankData.cid = Singleton<ActivityMgr>.Instance.sprintLvRankList[j].cid;
			sprintLvRankData.icon = Singleton<ActivityMgr>.Instance.sprintLvRankList[j].icon;
			sprintLvRankData.name = Singleton<ActivityMgr>.Instance.sprintLvRankList[j].name;
			sprintLvRankData.rank = Singleton<ActivityMgr>.Instance.sprintLvRankList[j].rank;
			sprintLvRankData.teamLv = Singleton<ActivityMgr>.Instance.sprintLvRankList[j].teamLv;
			list2.Add(sprintLvRankData);
		}
		num = 0;
		// All rank rows are hidden first; the loop below reactivates one per current entry, so
		// rows beyond a shorter new list stay hidden.
		foreach (SprintLevelRewardUI.TableRankItem current4 in this.rankDict.Values)
		{
			current4.SetActive(false);
		}
		foreach (SprintLevelRewardUI.SprintLvRankData current3 in list2)
		{
			SprintLevelRewardUI.TableRankItem tableRankItem = null;
			if (!this.rankDict.TryGetValue(num, out tableRankItem))
			{
				GameObject parent2 = NGUITools.AddChild(this.rankTable.gameObject, this.rankPrefab);
				tableRankItem = new SprintLevelRewardUI.TableRankItem(parent2);
				tableRankItem.Init(current3);
				// The key follows the same index-equals-count rule as the reward pool, so later
				// refreshes find this row again at the same position.
				this.rankDict.Add(this.rankDict.Count, tableRankItem);
			}
			else
			{
				tableRankItem.Init(current3);
			}
			tableRankItem.SetActive(true);
			num++;
		}
		this.rankTable.repositionNow = true;
		this.SetLevelLabel(Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel);
		this.SetRankLabel(Singleton<ActivityMgr>.Instance.playerSprintLvCurRank);
	}

	/// <summary>
	/// The text is always the level. Only the colour changes: green once the level reaches
	/// tlvLimit, e.g. level 30 against a limit of 30 is green, and white below it.
	/// </summary>
	private void SetLevelLabel(int _lv)
	{
		int tlvLimit = Singleton<ActivityMgr>.Instance.sprintLvInfo.tlvLimit;
		if (_lv >= tlvLimit)
		{
			this.playerLevelLabel.text = _lv.ToString();
			this.playerLevelLabel.color = Color.green;
		}
		else
		{
			this.playerLevelLabel.text = _lv.ToString();
			this.playerLevelLabel.color = Color.white;
		}
	}

	/// <summary>
	/// A rank counts as in range only when it is above 0 and at most rankLimit. A rank of 0 or one
	/// past the limit shows the out-of-rank text, which is formatted with the limit instead of the
	/// rank.
	/// </summary>
	private void SetRankLabel(int _rank)
	{
		int rankLimit = Singleton<ActivityMgr>.Instance.sprintLvInfo.rankLimit;
		if (_rank <= rankLimit && _rank > 0)
		{
			this.playerRankLabel.text = string.Format(GameMessage.GetLang("SprintLevel_InRank"), _rank);
			this.playerRankLabel.color = Color.green;
		}
		else
		{
			this.playerRankLabel.text = string.Format(GameMessage.GetLang("SprintLevel_OutRank"), rankLimit);
			this.playerRankLabel.color = Color.white;
		}
	}

	private void OnQuickenLevelUpGiftPanel(NetworkPacket _msg)
	{
		this.Refresh();
	}

	/// <summary>
	/// Only a notice is shown here. Any redraw after a claim relies on the update message handled
	/// by OnUpdateQuickenLevelUpGift.
	/// </summary>
	private void OnFetchQuickenLevelUpGift(NetworkPacket _msg)
	{
		c2g.S_FetchQuickenLevelUpGift.data packetData = _msg.GetPacketData<c2g.S_FetchQuickenLevelUpGift.data>();
		if (packetData.ret == GeneralErrorResult.GER_SUCCESS)
		{
			GameMessage.ShowSystemNotice(GameMessage.GetLang("SprintLevel_GetRwdSuccess"), MessageWindowType.SystemPrompt);
		}
		else
		{
			GameMessage.ShowSystemNotice(GameMessage.GetLang("SprintLevel_GetRwdFail"), MessageWindowType.SystemPrompt);
		}
	}

	private void OnUpdateQuickenLevelUpGift(NetworkPacket _msg)
	{
		this.Refresh();
	}

	private void OnQuickenLevelUpRankList(NetworkPacket _msg)
	{
		this.Refresh();
	}
}
