/*
 * Drives one ladder team slot. It shows the team's power and either an index badge or a sort
 * button, and lets the player swap two teams by tapping sort buttons in turn. The static fields
 * are shared by every slot. The first tap in any slot records that slot as the pending selection.
 * A second tap in another slot swaps both teams inside LadderArenaMgr.ladderTeamList and asks the
 * server to save. ChangeViewMode is the only place the pending selection is cleared.
 */
using System;
using UnityEngine;

public class LadderTeamGroup : UITeamViewGroup
{
    public UIButton sorting;
    public UISprite viewIndex;
    public UILabelEx teamPower;

    public TweenRotation rotateSort;

    public Transform select;

    public static ViewMode viewMode;
    /// <summary>
    /// Slot chosen by the first tap; null means no swap is pending. Only ChangeViewMode sets it
    /// back to null.
    /// </summary>
    public static LadderTeamGroup sortingSelect;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        sorting = parent.GetChildControl<UIButton>("Btn_Order");
        rotateSort = _parent.GetChildControl<TweenRotation>("Btn_Order");
        teamPower = _parent.GetChildControl<UILabelEx>("Lbl_Power");
        viewIndex = parent.GetChildControl<UISprite>("Spt_Num");
        select = _parent.GetChildControl<Transform>("Spt_Selected");
    }

    public override void SetGroupValue(CardTeamData _teamData)
    {
        base.SetGroupValue(_teamData);
        if(_teamData == null)
            return;

        // A null team returns above, before this click handler is added.
        EventDelegate.Add(sorting.onClick, new EventDelegate.Callback(SortPointTeam));
        if (teamPower != null)
        {
            teamPower.text = _teamData.GetTeamPower().ToString();
        }
    }

    public void ChangeViewMode(ViewMode _viewMode)
    {
        viewMode = _viewMode;
        // Clearing the shared selection here drops any half-made swap whenever the view mode is
        // applied again.
        sortingSelect = null;
        rotateSort.enabled = false;
        rotateSort.Play(false);
        // The sort button is shown only in ViewSorting and the index sprite only in ViewIndex.
        sorting.gameObject.SetActive(_viewMode == ViewMode.ViewSorting);
        viewIndex.gameObject.SetActive(_viewMode == ViewMode.ViewIndex);
        if (select != null)
            select.gameObject.SetActive(false);
    }

    private void SortPointTeam()
    {
        if (sortingSelect != null)
        {
			// Tapping the already selected slot again does nothing, and the selection stays
			// pending.
			if(sortingSelect != this)
			{
				// Both teams are found by reference in the manager's list and exchanged in place.
				// For example, a first tap on the team at index 0 and a second on index 2 turns
				// the order [0,1,2] into [2,1,0].
				int indexA = Array.IndexOf(PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList, sortingSelect.teamData);
				int indexB = Array.IndexOf(PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList, teamData);

				CardTeamData temp = PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[indexA];
				PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[indexA] = PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[indexB];
				PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[indexB] = temp;

				PluginSingleton<LadderArenaMgr>.Instance.Send_SaveLadderTeamList();
			}
        }
        else
        {
           // First tap: remember this slot, start the rotation on every sort button and show this
           // slot's selection marker.
           sortingSelect = this;
           TeamArenaWindow.instance.RotateSort();
           if (select != null)
                select.gameObject.SetActive(true);
        }
    }
}
