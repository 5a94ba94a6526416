/*
 * Drives a recycling scroll list of gems. Init finds the wrap grid and scroll view under a panel
 * and hooks UpdateScrollView as the grid's item callback. RefreshListView filters and sorts the
 * given list, creates one group object per gem, resets the grid and runs the refresh callbacks.
 * Each time the grid reuses a row for a new index, UpdateScrollView binds that index's group to
 * the row, rewires click and press, and raises the wrap events.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 条目中的 按钮点击 目前是已经注册的 不能附加按钮逻辑
/// 如果需要单按钮点击逻辑 请使用 gemGroupList中的 对应 条目的 Group对象 注册 对应点击事件
/// </summary>
public class WrapGemListViewer<T> where T : GemBaseGroup
{
	public UIPanel uiPanel;
	public UIScrollView scrollView;
	public UIWrapItem wrapGrid;
	public delegate void GemGroupNotify(T _group, GemInfo _gem, int _index);
	public GemGroupNotify ItemWrapOutEvent;
	public GemGroupNotify ItemWrapEnterEvent;
	public GemGroupNotify ItemClickEvent;
	public GemGroupNotify ItemPressEvent;
	public List<GemInfo> gemInfoList = new List<GemInfo>();
	public List<T> gemGroupList = new List<T>();
	public List<EventDelegate> RefreshCallback = new List<EventDelegate>();
	public CardInfo card;

	//表格额外数据
	public System.Predicate<GemInfo> Predicate;
	public System.Comparison<GemInfo> Sort;

	/// <summary>
	/// Call this before RefreshListView, which relies on wrapGrid. A null panel logs an error and
	/// leaves the fields unset.
	/// </summary>
	public void Init(UIPanel _panel)
	{
		if (_panel == null)
		{
			Debug.LogError("signet列表panel不存在或查找层级错误");
			return;
		}
		uiPanel = _panel;
		wrapGrid = _panel.gameObject.GetComponentInChildrenFast<UIWrapItem>();
		scrollView = _panel.gameObject.GetComponentInChildrenFast<UIScrollView>();
		wrapGrid.updateItem = UpdateScrollView;
	}

	/// <summary>
	/// 外部更新数据及刷新宝石列表
	/// </summary>
	/// <param name="_card"></param>
	/// <param name="_infoList"></param>
	public void RefreshListView(CardInfo _card, List<GemInfo> _infoList)
	{
		this.card = _card;
		// The caller's list is kept, not copied, so RemoveAll and Sort below change it too.
		this.gemInfoList = _infoList;
		if (Predicate != null)
		{
			// Gems that match Predicate are removed and never shown.
			gemInfoList.RemoveAll(Predicate);
		}
		if (Sort != null)
		{
			gemInfoList.Sort(Sort);
		}

		//纯本地视图重建 不与actor绑定
		this.gemGroupList = new List<T>();
		for (int i = 0; i < gemInfoList.Count; i++)
		{
			T group = System.Activator.CreateInstance<T>();
			gemGroupList.Add(group);
		}

		wrapGrid.allItemCount = gemInfoList.Count;
		wrapGrid.ResetPosition();
		EventDelegate.Execute(RefreshCallback);
	}

	/// <summary>
	/// 定向刷新某个宝石信息
	/// </summary>
	/// <param name="gem"></param>
	public void RefreshItemView(GemInfo gem)
	{
		int index = gemInfoList.IndexOf(gem);
		if (index < 0)
		{
			return;
		}
		// Only indexes in FirstItemIndex up to, but not including, LastItemIndex are redrawn here.
		if (index >= wrapGrid.FirstItemIndex && index < wrapGrid.LastItemIndex)
		{
			T group = gemGroupList[index];
			group.SetGroup(gem, card);
		}
	}

	public T GetItemGroup(GemInfo gem)
	{
		int index = gemInfoList.IndexOf(gem);
		if (index < 0)
		{
			return null;
		}
		if (index >= wrapGrid.FirstItemIndex && index < wrapGrid.LastItemIndex)
		{
			//列表创建时 函数被拦截 使用线性查找锁定gemDeep避免列表顺序更改
			for (int i = 0; i < gemGroupList.Count; i++)
			{
				// The group is matched by gemSid rather than by index.
				if (gemGroupList[i].gem.gemSid == gem.gemSid)
				{
					return gemGroupList[i];
				}
			}
		}
		return null;
	}

	void UpdateScrollView(GameObject _group, int _oldIndex, int _curIndex)
	{
		// When the scroll bar is dragged, the grid can ask for an index past the end of the list.
		if (_curIndex >= gemInfoList.Count)		//拉扯滚动条时可能超出表范围
		{
			return;
		}
		GemInfo enterInfo = gemInfoList[_curIndex];
		T group = gemGroupList[_curIndex];
		group.InitGroup(_group);

		group.SetGroup(enterInfo, card);
		group.SetOnClickCall(() => { ClickItem(enterInfo); }, false);

		// The old press handler is cleared first, so a reused button fires only for its current
		// gem.
		group.groupButton.onPress.Clear();
		EventDelegate.Add(group.groupButton.onPress, () => { PressItem(enterInfo); });

		if (ItemWrapOutEvent != null && _oldIndex >= 0 && _oldIndex < gemInfoList.Count && _oldIndex < gemGroupList.Count)
		{
			T oldGroup = gemGroupList[_oldIndex];
			GemInfo oldInfo = gemInfoList[_oldIndex];
			ItemWrapOutEvent(oldGroup, oldInfo, _oldIndex);
		}
		if (ItemWrapEnterEvent != null)
		{
			ItemWrapEnterEvent(group, enterInfo, _curIndex);
		}
	}

	public void ClickItem(GemInfo _info)
	{
		// If the gem is not in the list, index is -1 and the indexer throws. The throw is caught,
		// so the handler gets the default group and -1.
		int index = gemInfoList.IndexOf(_info);
		if (ItemClickEvent != null)
		{
			T group = default(T);
			try
			{
				group = gemGroupList[index];
			}
			catch { }
			ItemClickEvent(group, _info, index);
		}
	}

	public void PressItem(GemInfo _info)
	{
		int index = gemInfoList.IndexOf(_info);
		if (ItemPressEvent != null)
		{
			T group = default(T);
			try
			{
				group = gemGroupList[index];
			}
			catch { }
			ItemPressEvent(group, _info, index);
		}
	}

	static int SortItem(GemInfo x, GemInfo y)
	{
		int rel = 0;

		return rel;
	}
}
