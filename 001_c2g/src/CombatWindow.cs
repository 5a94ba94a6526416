using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The fight's screen: the battle time, a skill button for each hero of the team (it casts the
/// hero's active skill, or the combo skill that replaces it), the leader's tab (turned off, it
/// lists the other heroes alive, and a click on one makes it the leader), the auto-battle toggle
/// and the pause button.
/// </summary>
public class CombatWindow : BaseWindowWrapper<CombatWindow>
{
    private const int SkillButtonCount = 4;

    public UIToggle selectLeadertoggle;
    private SelectLeaderProxy selectLeader;
    private GameObject selectList;
    private UIToggle tgeAuto;
    private UILabel lblTime;
    private UIButton btnPause;
    private UIButton[] btnSkill = new UIButton[SkillButtonCount];

    /// <summary>
    /// Opens the screen for a new fight over a record of the windows open before it (the return to
    /// the city opens them again) and listens to the fight until it ends.
    /// </summary>
    public void InitCombatWindow()
    {
        lblTime.text = string.Empty;
        tgeAuto.value = false;
        selectLeadertoggle.value = true;
        Send.RegisterMsg(SendType.ChangeBattleTime, OnChangeBattleTime);
        Send.RegisterMsg(SendType.AutoBattle, OnAutoBattle);
        Send.RegisterMsg(SendType.EndFight, OnEndFight);
        // The world boss's manager records the windows open before its first fight itself.
        Stack<List<BaseWindow>> recorded;
        if (WindowManager.Instance.recordOpenList.TryGetValue(windowName, out recorded) && recorded.Count > 0)
        {
            DoOpen();
        }
        else
        {
            WindowManager.Instance.OpenAndRecordAllOpen<CombatWindow>(this);
        }
        Launch.Coroutine(StartWhenShown(Singleton<DungeonMgr>.Instance.CurDungeon));
    }

    /// <summary>
    /// The fights that wait for their screen start once it shows them built: the trial's
    /// count-down, the guild war's battle, the world boss's entrance, the camera tours of the mine attack and
    /// of the teaching battle, whose end starts its teaching.
    /// </summary>
    private IEnumerator StartWhenShown(BaseDungeon _dungeon)
    {
        while (!_dungeon.creatComplete || Singleton<StageMgr>.Instance.isLoading)
        {
            yield return null;
        }
        if (_dungeon is TrailExpDungeon)
        {
            ((TrailExpDungeon)_dungeon).WaitStart();
        }
        else if (_dungeon is GuildBattlePveDungeon)
        {
            ((GuildBattlePveDungeon)_dungeon).StartBattle();
        }
        else if (_dungeon is WorldBossDungeon)
        {
            Send.SendMsg(SendType.BossDungeonStart);
        }
        else if (_dungeon is AttackTDDungeon)
        {
            ((AttackTDDungeon)_dungeon).StartTourCamera();
        }
        else if (_dungeon is TeachDungeon)
        {
            ((TeachDungeon)_dungeon).StartTourCamera();
        }
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        lblTime = uiPrefab.GetChildControl<UILabel>("Lbl_Time");
        btnPause = uiPrefab.GetChildControl<UIButton>("Btn_Pause");
        tgeAuto = uiPrefab.GetChildControl<UIToggle>("Tge_Auto");
        selectLeadertoggle = uiPrefab.GetChildControl<UIToggle>("SelectLeader/Btn_Tab");
        selectLeader = new SelectLeaderProxy(uiPrefab.GetChildControl<Transform>("SelectLeader").gameObject);
        selectList = uiPrefab.GetChildControl<Transform>("SelectLeader/Select").gameObject;
        EventDelegate.Add(selectLeadertoggle.onChange, OnChangeSelectLeader);
        for (int i = 0; i < SkillButtonCount; i++)
        {
            int teamIndex = i;
            btnSkill[i] = uiPrefab.GetChildControl<UIButton>("Container_Skill/Btn_Skill_" + (i + 1));
            EventDelegate.Add(btnSkill[i].onClick, () => OnClickSkill(teamIndex));
        }
        EventDelegate.Add(btnPause.onClick, OnClickPause);
        EventDelegate.Add(tgeAuto.onChange, OnChangeAuto);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        Send.UnregisterMsg(SendType.ChangeBattleTime, OnChangeBattleTime);
        Send.UnregisterMsg(SendType.AutoBattle, OnAutoBattle);
        Send.UnregisterMsg(SendType.EndFight, OnEndFight);
    }

    /// <summary>
    /// The hero at this place of the team casts its active skill.
    /// </summary>
    private void OnClickSkill(int _teamIndex)
    {
        int sid = Singleton<ObjectControlMgr>.Instance.GetTeamIndexSid(_teamIndex);
        BaseFightObj obj = Singleton<ObjectControlMgr>.Instance.GetObject(sid);
        if (obj == null || obj.activeSkillId == 0)
        {
            return;
        }
        Req.SendMsg(ReqType.ReqButtonCastSkill, sid, obj.activeSkillId);
    }

    private void OnChangeSelectLeader()
    {
        selectList.SetActive(!selectLeadertoggle.value);
        BaseFightObj leader = Singleton<DungeonMgr>.Instance.CurDungeon == null ? null : Singleton<DungeonMgr>.Instance.CurDungeon.playerFightObj;
        if (selectLeadertoggle.value || leader == null)
        {
            return;
        }
        List<int> others = new List<int>();
        foreach (BaseFightObj obj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
        {
            if (obj is PlayerFightObj && obj != leader && !obj.IsDeath())
            {
                others.Add(obj.sid);
            }
        }
        selectLeader.SetData(leader.sid, others);
    }

    private void OnClickPause()
    {
        PauseControl.PauseGame();
    }

    /// <summary>
    /// In auto battle the heroes seek the enemies and cast their skills on their own.
    /// </summary>
    private void OnChangeAuto()
    {
        foreach (BaseFightObj obj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
        {
            obj.ai.autoSelect = tgeAuto.value;
            obj.ai.autoCastSkill = tgeAuto.value;
        }
    }

    private void OnAutoBattle(object[] _objs)
    {
        tgeAuto.value = true;
    }

    private void OnChangeBattleTime(object[] _objs)
    {
        int seconds = Mathf.Max(0, (int)_objs[0]);
        lblTime.text = string.Format("{0:D2}:{1:D2}", seconds / 60, seconds % 60);
    }

    private void OnEndFight(object[] _objs)
    {
        DoClose();
    }
}
