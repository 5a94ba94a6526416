using UnityEngine;

/// <summary>
/// The difficulties of an anniversary chapter: each one's button goes to the next level to fight
/// there (the team is set first while the anniversary team is empty).
/// </summary>
public class ThirdAnniversaryDiffcultWindow : BaseWindowWrapper<ThirdAnniversaryDiffcultWindow>
{
    public const int Difficult_Count = 3;
    private UIButton[] difficultBtn = new UIButton[Difficult_Count];

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, DoClose);
        for (int i = 0; i < Difficult_Count; i++)
        {
            difficultBtn[i] = uiPrefab.GetChildControl<UIButton>(string.Format("Btn_Difficult{0}", i + 1));
            int difficult = i + 1;
            EventDelegate.Set(difficultBtn[i].onClick, () => OnDifficult(difficult));
        }
    }

    /// <summary>
    /// Opens on the chapter (group) chosen; a difficulty the chapter has no level of is off.
    /// </summary>
    public void OpenWindow(int _group)
    {
        Singleton<ThirdAnniversaryMgr>.Instance.groupIndex = _group;
        DoOpen();
        for (int i = 0; i < Difficult_Count; i++)
        {
            difficultBtn[i].isEnabled = RefAnniversaryLevel.GetRef(RefAnniversaryLevel.GetRefID(_group, i + 1, 1)) != null;
        }
    }

    private void OnDifficult(int _difficult)
    {
        ThirdAnniversaryMgr mgr = Singleton<ThirdAnniversaryMgr>.Instance;
        mgr.difficult = _difficult;
        int level = mgr.GetChallengeLevel(mgr.groupIndex, _difficult);
        if (level == int.MaxValue)
        {
            return;
        }
        mgr.levelID = RefAnniversaryLevel.GetRefID(mgr.groupIndex, _difficult, level);
        DoClose();
        if (Singleton<CardTeamMgr>.Instance.anniversaryTeam.GetBattleNum() == 0)
        {
            CardTeamWindow.instance.OpenTeamWindow(TeamType.ThirdAnniversary, null);
        }
        else
        {
            LevelInfoWindow.instance.OpenLevelInfoWindow(RefLevel.GetRefLevel(RefAnniversaryLevel.GetRef(mgr.levelID).LevelID), ActivityType.ThirdAnniversaryActivity);
        }
    }
}
