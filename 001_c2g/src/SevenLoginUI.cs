/*
 * Builds the rows of a daily login reward list from the activity manager's login prize data.
 * Refresh turns that data into one DayLoginRwdInfo per day, capped at
 * ActivityWindow.MAX_LOGIN_DAY, each with a button state. It then fills a pool of LoginRwdGroup
 * rows cloned from a hidden template under the reward table. Rows are reused across refreshes, and
 * spare ones are hidden. OnInitUI must run before Refresh, because it captures the table and the
 * template. A row's get button sends its day index to ActivityMgr.PickUpLoginPrize.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

internal class SevenLoginUI : SubWindow
{
	public SevenLoginUI()
	{
	}

	public override void OnInitUI(GameObject _parent, BaseWindow _window)
	{
		base.OnInitUI(_parent, _window);
		// The pool is cleared here so that re-initialising never keeps rows tied to an old parent.
		this.rwdGroupList.Clear();
		string name = "UISv_Login/Panel";
		this.rewardPanel = _parent.GetChildControl<UIPanel>(name);
		this.rewardTable = _parent.GetChildControl<UITable>(name + "/UIGrid");
		this.rewardScroll = _parent.GetChildControl<UIScrollView>(name);
		this.rwdGroupTemplate = _parent.GetChildControl<Transform>("Prefab_Reward_Template").gameObject;
		// The template stays inactive and is only used as the source for clones, so it never shows
		// as a row itself.
		this.rwdGroupTemplate.SetActive(false);
	}

	public override void Show(bool _show)
	{
		base.Show(_show);
	}

	public override void Refresh()
	{
		base.Refresh();
		this.RefreshRwardList();
	}

	private void RefreshRwardList()
	{
		// An empty list hides every pooled row and adds none.
		List<DayLoginRwdInfo> sevenLoginRwdInfoList = this.GetSevenLoginRwdInfoList();
		for (int i = 0; i < sevenLoginRwdInfoList.Count; i++)
		{
			// Rows are created only when the data outgrows the pool. Later refreshes with the same
			// or fewer days reuse the existing clones.
			if (i >= this.rwdGroupList.Count)
			{
				SevenLoginUI.LoginRwdGroup loginRwdGroup = new SevenLoginUI.LoginRwdGroup();
				GameObject gameObject = NGUITools.AddChild(this.rewardTable.gameObject, this.rwdGroupTemplate);
				loginRwdGroup.InitGroup(gameObject);
				this.rwdGroupList.Add(loginRwdGroup);
			}
			this.rwdGroupList[i].parent.SetActive(true);
			this.rwdGroupList[i].SetGroupValue(sevenLoginRwdInfoList[i]);
		}
		for (int j = sevenLoginRwdInfoList.Count; j < this.rwdGroupList.Count; j++)
		{
			this.rwdGroupList[j].parent.SetActive(false);
		}
		this.rewardTable.repositionNow = true;
	}

	/// <summary>
	/// Returns an empty list unless the prize data id is 1. Otherwise num marks the first day that
	/// is not yet claimable. If canPickUp starts with 0, num is pickedUp.Count. Else, if something
	/// was picked up, num is pickedUp.Count + 1, and it is 1 when nothing was. Example: pickedUp =
	/// [1,1] and canPickUp = [1] give num = 3. Days at index 0 and 1 are marked had-got, index 2
	/// (pickedUp has no entry) is get, index 3 is tomorrow, and index 4 and up are continue.
	/// </summary>
	private List<DayLoginRwdInfo> GetSevenLoginRwdInfoList()
	{
		List<DayLoginRwdInfo> list = new List<DayLoginRwdInfo>();
		core.LoginPrizeInfo.data sevenLoginData = Singleton<ActivityMgr>.Instance.sevenLoginData;
		if (sevenLoginData.id != 1)
		{
			return list;
		}
		int num = 1;
		if (sevenLoginData.canPickUp.Count > 0 && sevenLoginData.canPickUp[0] == 0)
		{
			num = sevenLoginData.pickedUp.Count;
		}
		else if (sevenLoginData.pickedUp.Count > 0)
		{
			num = sevenLoginData.pickedUp.Count + 1;
		}
		DayLoginRwdInfo dayLoginRwdInfo = null;
		for (int i = 0; i < sevenLoginData.prizeList.Count; i++)
		{
			if (i >= ActivityWindow.MAX_LOGIN_DAY)
			{
				break;
			}
			dayLoginRwdInfo = new DayLoginRwdInfo();
			dayLoginRwdInfo.dayIdx = i + 1;
			dayLoginRwdInfo.itemList = RefReward.GetRewardList(sevenLoginData.prizeList[i]);
			dayLoginRwdInfo.gotDone = false;
			// The branches are checked in order, so a day at index num + 1 or beyond can never
			// fall into the tomorrow case.
			if (i >= num + 1)
			{
				dayLoginRwdInfo.btnStatua = eLoginBtnType.eLBT_ConniueRwd;
			}
			else if (i >= num)
			{
				dayLoginRwdInfo.btnStatua = eLoginBtnType.eLBT_TomorrowDay;
			}
			else if (i < num && sevenLoginData.pickedUp.Count > i && sevenLoginData.pickedUp[i] == 1)
			{
				dayLoginRwdInfo.btnStatua = eLoginBtnType.eLBT_HadGetRwd;
				dayLoginRwdInfo.gotDone = true;
			}
			else
			{
				dayLoginRwdInfo.btnStatua = eLoginBtnType.eLBT_GetRwd;
			}
			list.Add(dayLoginRwdInfo);
		}
		return list;
	}

	private GameObject rwdGroupTemplate;

	private List<SevenLoginUI.LoginRwdGroup> rwdGroupList = new List<SevenLoginUI.LoginRwdGroup>();

	/// <summary>
	/// Holds the widgets of one day row. InitGroup must run before SetGroupValue, because it fills
	/// the two five-slot arrays from RewardList/Reward1 to Reward5.
	/// </summary>
	public class LoginRwdGroup : UIGroup
	{
		public LoginRwdGroup()
		{
		}

		public override void InitGroup(GameObject _parent)
		{
			base.InitGroup(_parent);
			this.lblDay = _parent.GetChildControl<UILabelEx>("Lbl_Time");
			this.btnGet = _parent.GetChildControl<UIButton>("Btn_Get");
			EventDelegate.Set(this.btnGet.onClick, new EventDelegate.Callback(this.OnGetSevenLoginReward));
			this.btnTomorrowGet = _parent.GetChildControl<UIButton>("Btn_TomorrowGet");
			this.gotDone = _parent.GetChildControl<Transform>("Btn_GetDone").gameObject;
			this.btnGetAgain = _parent.GetChildControl<UIButton>("Btn_GetAgain");
			for (int i = 0; i < this.itemGroupList.Length; i++)
			{
				string path = string.Format("RewardList/Reward{0}", i + 1);
				BagItemGroup bagItemGroup = new BagItemGroup();
				bagItemGroup.InitGroup(_parent.GetChildControl<Transform>(path).gameObject);
				this.itemGroupList[i] = bagItemGroup;
				this.sptGotDoneMark[i] = bagItemGroup.parent.GetChildControl<UISprite>("Spt_GetDone");
			}
		}

		public void SetGroupValue(DayLoginRwdInfo _rwdInfo)
		{
			// A null info leaves the row showing its previous day unchanged.
			if (_rwdInfo == null)
			{
				return;
			}
			this.rwdInfo = _rwdInfo;
			this.lblDay.text = string.Format(GameMessage.GetLang("$Win_Act_SeventLogin_DayIdx"), _rwdInfo.dayIdx);
			List<RewardStruct> itemList = _rwdInfo.itemList;
			// Shows at most five items. Extra rewards beyond the slot count are dropped, and
			// unused slots are hidden by the second loop.
			int num = Mathf.Min(this.itemGroupList.Length, itemList.Count);
			for (int i = 0; i < num; i++)
			{
				this.itemGroupList[i].parent.SetActive(true);
				RewardStruct itemInfo = itemList[i];
				this.itemGroupList[i].SetData(itemInfo);
				this.itemGroupList[i].SetNum(itemInfo.count.ToString());
				// Counts above 99999 switch to the smaller font, e.g. 120000 gets size 32 while
				// 99999 keeps 40.
				this.itemGroupList[i].itemNumber.fontSize = ((itemInfo.count <= 99999) ? 40 : 32);
				this.itemGroupList[i].UseItemTips((i <= 2) ? UIWidget.Pivot.Right : UIWidget.Pivot.Left);
				this.sptGotDoneMark[i].gameObject.SetActive(_rwdInfo.gotDone);
				this.sptGotDoneMark[i].type = (itemInfo.IsChip() ? (UIBasicSprite.Type)6 : UIBasicSprite.Type.Sliced);
			}
			for (int j = num; j < this.itemGroupList.Length; j++)
			{
				this.itemGroupList[j].parent.SetActive(false);
			}
			// Exactly one of the four button objects is active, matching btnStatua.
			this.btnGet.gameObject.SetActive(_rwdInfo.btnStatua == eLoginBtnType.eLBT_GetRwd);
			this.btnTomorrowGet.gameObject.SetActive(_rwdInfo.btnStatua == eLoginBtnType.eLBT_TomorrowDay);
			this.gotDone.SetActive(_rwdInfo.btnStatua == eLoginBtnType.eLBT_HadGetRwd);
			this.btnGetAgain.gameObject.SetActive(_rwdInfo.btnStatua == eLoginBtnType.eLBT_ConniueRwd);
			// Unclaimed days get an "a" prefix and claimed days a "b", followed by the day padded
			// to ten digits. Day 3 unclaimed becomes "a0000000003", so in ordinal order unclaimed
			// rows sort before claimed ones, each by day.
			this.parent.name = string.Format("{0}{1}", (!_rwdInfo.gotDone) ? "a" : "b", this.rwdInfo.dayIdx.ToString("D10"));
		}

		public void OnGetSevenLoginReward()
		{
			// Sends the day index of whatever info SetGroupValue last stored on this row.
			Singleton<ActivityMgr>.Instance.PickUpLoginPrize(1, this.rwdInfo.dayIdx);
		}

		private const int MAX_ITEM_COUNT = 5;

		public UILabelEx lblDay;

		public UIButton btnGet;

		public UIButton btnTomorrowGet;

		public GameObject gotDone;

		public UIButton btnGetAgain;

		public DayLoginRwdInfo rwdInfo;

		public BagItemGroup[] itemGroupList = new BagItemGroup[5];

		public UISprite[] sptGotDoneMark = new UISprite[5];
	}
}
