/*
 * Fills the arena battle header with both sides' names, team power and a countdown timer. Show
 * clears the timer's warning state every time it is called. When showing, it calls SetData and
 * subscribes OnChangeBattleTime to the battle time message; hiding unsubscribes. SetData reads
 * names and power from different managers depending on whether the dungeon is ManualArena or
 * HonorArena. OnChangeBattleTime then rewrites the timer on every message.
 */
using UnityEngine;

//竞技场手动操作
public class ManualArenaPorxy
{
    private GameObject go;

    private UILabelEx lblAttackerScore;         //左边（攻方）积分

    private UILabelEx lblDefenseScore;          //右边（防守方）积分

    private UILabelEx lblTime;                          //计时

    private UILabelEx lblAttackerName;             //左边攻方名字

    private UILabelEx lblDefenseName;             //右边防守方名字

    private TweenAlpha timeAlphaTween;

    public ManualArenaPorxy(GameObject _go)
    {
        go = _go;
        lblAttackerName = go.GetChildControl<UILabelEx>("Lbl_ChallengerName");
        lblDefenseName = go.GetChildControl<UILabelEx>("Lbl_LeiZhuName");
        lblAttackerScore = go.GetChildControl<UILabelEx>("Lbl_ChallengerPower");
        lblDefenseScore = go.GetChildControl<UILabelEx>("Lbl_LeiZhuPower");
        lblTime = go.GetChildControl<UILabelEx>("Lbl_Time");
        timeAlphaTween = go.GetChildControl<TweenAlpha>("Lbl_Time");
    }

    public void SetData()
    {
        // Used only for the ManualArena defender, whose team is looked up by defender id with
        // TeamType.Arena.
        CardTeamData  cardTeamData= null;
        switch (Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType)
        {
            case DungeonType.ManualArena:       //天空竞技场
                lblAttackerName.text = Singleton<PlayerInforMgr>.Instance.playerInfo.name;
                lblDefenseName.text = Singleton<SkyArenaMgr>.Instance.GetDefenderName();
                lblAttackerScore.text = Singleton<CardTeamMgr>.Instance.normalTeam.GetTeamPower().ToString();
                cardTeamData = Singleton<OtherPlayerMgr>.Instance.GetCardTeamData(Singleton<SkyArenaMgr>.Instance.curDefenderId, TeamType.Arena, false);
                lblDefenseScore.text = cardTeamData.GetTeamPower().ToString();
                break;
            case DungeonType.HonorArena:        //竞技场
                lblAttackerName.text = Singleton<ArenaCombatMgr>.Instance.attackInfo.name;
                lblDefenseName.text = Singleton<ArenaCombatMgr>.Instance.defenderInfo.name;
                lblAttackerScore.text = Singleton<ArenaCombatMgr>.Instance.attackTeam.GetTeamPower().ToString();
                lblDefenseScore.text = Singleton<ArenaCombatMgr>.Instance.defenderTeam.GetTeamPower().ToString();
                break;
        }
        // The timer starts from the configured arena limit whatever the dungeon type.
        lblTime.text = TimeUtil.SecondsToTime_Twe(PluginSingleton<GeneralDefine>.Instance.ArenaLimitTime);
    }

    public void Show(bool isShow)
    {
        go.gameObject.SetActive(isShow);
        // The blink tween and red colour are reset on every Show, so a low-time warning from the
        // last battle does not carry over.
        timeAlphaTween.enabled = false;
        lblTime.color = Color.white;
        if (isShow)
        {
            SetData();
            Send.RegisterMsg(SendType.ChangeBattleTime, OnChangeBattleTime);
        }
        else
        {
            Send.UnregisterMsg(SendType.ChangeBattleTime, OnChangeBattleTime);
        }
    }

    private void OnChangeBattleTime(object[] _objs)
    {
        if (Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType != DungeonType.ManualArena &&
            Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType != DungeonType.HonorArena)
        {
            return;
        }
        int time = (int)_objs[0];
        // Below ten seconds, for example at 9, the timer turns red and starts blinking. Only the
        // next Show turns it back.
        if (time < 10)
        {
            timeAlphaTween.enabled = true;
            lblTime.color = Color.red;
        }

        lblTime.text = TimeUtil.SecondsToTime_Twe(time);
    }
}
