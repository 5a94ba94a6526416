/*
 * Shows one tower's defence team for a mine without editing: the owner's name, the team level and
 * up to four cards. OpenTeamView stores the mine, the tower and the entrance type, then opens the
 * window. OnOpen and both mine-update handlers redraw from mineInfo.tdDefenceTeams[tower]. The
 * replace button passes that same team to TDDefenceWindow for editing. The four card views are
 * taken from the pool once at init and are then only shown, hidden or refilled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using c2g;
using core;

public class TeamViewWindow : BaseWindowWrapper<TeamViewWindow>
{
    #region 引用
    private UIButton buttonBack;// Btn_Close
    private UIButton buttonReplace;// Btn_Replace
    private UILabelEx lblName;
    private UILabelEx lblTeamLvl;
    /// <summary>
    /// Index into mineInfo.tdDefenceTeams, set by OpenTeamView.
    /// </summary>
    private int tower;
    #endregion

    private UILabelEx[] unlockBattle = new UILabelEx[4];
    private UITeamCardGroup[] battleGroups = new UITeamCardGroup[4];
    /// <summary>
    /// An empty placeholder until OpenTeamView supplies the real mine.
    /// </summary>
    private TDMineInfo mineInfo = new TDMineInfo();
    private TDEntranceType entranceType = TDEntranceType.Normal;

    public TeamViewWindow()
    {}

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        buttonBack = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        buttonReplace = uiPrefab.GetChildControl<UIButton>("Btn_Replace");

        EventDelegate.Set(buttonBack.onClick, Close);
        EventDelegate.Set(buttonReplace.onClick, OnButtonReplaceClick);

        lblName = uiPrefab.GetChildControl<UILabelEx>("Container_PlayerInfo/Lbl_Name");
        lblTeamLvl = uiPrefab.GetChildControl<UILabelEx>("Container_PlayerInfo/Lbl_Lv");

        // The card views are taken from the pool once and kept for the window's lifetime, so a
        // redraw never requests new ones.
        for (int i = 0; i < 4; i++)
        {
            string str = string.Format("TeamInfor{0}", i + 1);
            GameObject obj = uiPrefab.GetChildControl<UnityEngine.Transform>(str).gameObject;
            battleGroups[i] = new UITeamCardGroup();
            battleGroups[i].InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(obj, true));
            str = string.Format("TeamInfor{0}/Lbl_OpenLevel", i + 1);
            unlockBattle[i] = uiPrefab.GetChildControl<UILabelEx>(str);
            unlockBattle[i].text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenBattleLevel(i + 1));
            unlockBattle[i].gameObject.SetActive(false);
        }        
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Both guild and activity mine updates are handled regardless of entranceType, and each
        // redraws the same way.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x12, 0x1a, S121a_GuildTD_AddOrUpdateMine);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x12, 0x3a, S123a_STD_AddOrUpdateMine);
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        RefreshTeam();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x12, 0x1a, S121a_GuildTD_AddOrUpdateMine);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x12, 0x3a, S123a_STD_AddOrUpdateMine);
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }
    protected override void OnClose()
    {
        base.OnClose();
    }

    private void RefreshTeam()
    {
        TDDefenceTeam team = mineInfo.tdDefenceTeams[tower];

        // With no team, the labels and cards keep whatever they showed before.
        if (team.team == null)
        {
            return;
        }

        lblName.text = team.ownerName;
        lblTeamLvl.text = team.owenerTeamLvl.ToString();
               
        List<CardInfo> tdCards = team.team.recordBattle;
        // Positions beyond the record's length are hidden. Example: three cards show TeamInfor1 to
        // 3 and hide TeamInfor4.
        for (int i = 0; i != 4; i++)
        {
            if (i < tdCards.Count)
            {
                CardInfo _card = tdCards[i];
                battleGroups[i].parent.SetActive(true);
                battleGroups[i].SetCardGroupValue(_card);
            }
            else
            {
                battleGroups[i].parent.SetActive(false);
            }
        }
    }

    private void OnButtonReplaceClick()
    {
        TDDefenceTeam team = mineInfo.tdDefenceTeams[tower];
        // Nothing opens when the tower has no team.
        if (team.team == null)
        {
            return;
        }
        // Passes the entrance type on so the defence window can route its work the same way.
        BaseWindowWrapper<TDDefenceWindow>.instance.OpenWindow(mineInfo, tower, team.team, entranceType);        
    }

    public void OpenTeamView(TDMineInfo _mineInfo, int _tower, TDEntranceType _entranceType = TDEntranceType.Normal)
    {
        mineInfo = _mineInfo;
        tower = _tower;
        entranceType = _entranceType;
        // State is set before Open because OnOpen's RefreshTeam reads mineInfo and tower.
        Open();
    }

    #region 协议处理

    private void S121a_GuildTD_AddOrUpdateMine(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshTeam();
    }

    private void S123a_STD_AddOrUpdateMine(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshTeam();
    }

    #endregion
}
