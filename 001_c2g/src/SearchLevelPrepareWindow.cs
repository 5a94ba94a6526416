/*
 * Shows the maze level about to be fought: its name and intro, the enemies of one wave at a time
 * in four slots, and a 3D preview of the boss. OpenWnd opens it together with the search-level and
 * resource bar windows, and each pre-open runs RefreshWnd. RefreshWnd picks the current level from
 * MazeMgr by mazeInfo.levelPos and then calls RefreshMobList to fill the slots. The left and right
 * arrows step waveIndex and redraw the slots, and the start button sends the maze and level ids to
 * CombatMgr.
 */
using System;
using core;
using UnityEngine;

public class SearchLevelPrepareWindow : BaseWindowWrapper<SearchLevelPrepareWindow>
{
    UILabelEx name;
    UILabelEx desc;
    UIButton close;

    UIButton changeLeft;
    UIButton changeRight;

    /// <summary>
    /// Four fixed enemy slots, bound to Monster/UISpr_Role_0 through _3; a wave with more mobs
    /// shows only its first four.
    /// </summary>
    GuildMobGroup[] mobListView = new GuildMobGroup[4];

    ModelPreview modelPreview;
    UITexture avatar;
    UIPanel panel;

    UIButton changeTeam;
    UIButton challenge;

    protected override void OnInitCfg()
    {
        base.OnInitCfg ();
        recordOpen = false;
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        name = uiPrefab.GetChildControl<UILabelEx>("Monster/Lbl_LevelEnemy");
        desc = uiPrefab.GetChildControl<UILabelEx>("Lbl_Desc");
        close = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        EventDelegate.Set(close.onClick, OnReturn);

        changeTeam = uiPrefab.GetChildControl<UIButton>("Btn_Team");
        challenge = uiPrefab.GetChildControl<UIButton>("Btn_Start");
        EventDelegate.Set(changeTeam.onClick, DefaultOpen.OpenNormalTeamWindow);
        EventDelegate.Set(challenge.onClick, StartChallenge);

        for(int i =0;i<mobListView.Length;i++)
        {
            mobListView[i] = new GuildMobGroup();
            string path = string.Format("Monster/UISpr_Role_{0}", i);
            mobListView[i].InitGroup(uiPrefab.GetChildControl<Transform>(path).gameObject);
        }

        avatar = uiPrefab.GetChildControl<UITexture>("Texture_Avatar");
        panel = uiPrefab.GetChildControl<UIPanel>("Texture_Avatar");

        changeLeft = uiPrefab.GetChildControl<UIButton>("Monster/Btn_Left");
        EventDelegate.Add(changeLeft.onClick, ChangeLeft);
        changeRight = uiPrefab.GetChildControl<UIButton>("Monster/Btn_Right");
        EventDelegate.Add(changeRight.onClick, ChangeRight);

        // Both arrows start hidden; RefreshMobList shows each one only when a wave exists on that
        // side.
        changeLeft.gameObject.SetActive(false);
        changeRight.gameObject.SetActive(false);

        subUIPanels.Add(panel);
        subUIPanels.Add(panel);
    }

    //预打开
    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        RefreshWnd();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose ();
    }

    public void OpenWnd()
    {
        WindowManager.Instance.OpenAndRecordAllOpen<SearchLevelPrepareWindow>(instance, SearchLevelWindow.instance, PlayerResourceBarWindow.instance);
    }

    public void RefreshWnd()
    {
        //因为这个界面只从循迹界面打开，所以迷宫信息一定是存在的
        if(PluginSingleton<MazeMgr>.Instance.levelInfos.Count == 0)
            return;
        // levelPos is used directly as an index into levelInfos, so it must be in range whenever
        // the list is non-empty; curLevel is then read by RefreshMobList and StartChallenge.
        curLevel = PluginSingleton<MazeMgr>.Instance.levelInfos[PluginSingleton<MazeMgr>.Instance.mazeInfo.levelPos];
        name.text = curLevel.levelData.GetName();
        desc.text = curLevel.levelData.GetIntro();
        RefreshMobList();
    }

    /// <summary>
    /// Zero-based position of the shown wave among the mobList values; only the arrow handlers
    /// change it.
    /// </summary>
    int waveIndex;

    MazeLevelInfo curLevel;
    void RefreshMobList()
    {
        // With three waves, index 0 shows only the right arrow and index 2 only the left, while a
        // single wave shows neither.
        changeLeft.gameObject.SetActive(waveIndex > 0);
        changeRight.gameObject.SetActive(waveIndex < curLevel.mobList.Count-1);

        int index = 0;
        // Waves are reached by position rather than by key, so the loop counts through the values
        // in enumeration order until it hits waveIndex.
        foreach(var waveInfo in curLevel.mobList.Values)
        {
            if(index == waveIndex)
            {
                // A wave of six mobs fills all four slots; a wave of two fills slots 0 and 1, and
                // the next loop clears slots 2 and 3 by passing null.
                int mobCount = Mathf.Min(waveInfo.Count, mobListView.Length);
                for(int mobPos = 0; mobPos < mobCount; mobPos++)
                {
                    // A slot is marked as the boss when its mob's data ID equals the level's
                    // BossID.
                    mobListView[mobPos].SetGroupValue(waveInfo[mobPos], waveInfo[mobPos].mobData.ID == curLevel.levelData.BossID);
                }
                for(int mobPos = mobCount; mobPos < mobListView.Length; mobPos++)
                {
                    mobListView[mobPos].SetGroupValue(null, false);
                }
                break;
            }
            index++;
        }

        // The boss preview and avatar light effect are created again on every wave change, not
        // only when the window opens; the previous preview is destroyed first.
        MazeLevelInfo bossMobInfo = PluginSingleton<MazeMgr>.Instance.GetMonsterInfo(PluginSingleton<MazeMgr>.Instance.mazeInfo.levelPos);
        // The boss card comes from GetMonsterInfo for the same levelPos, not from the shown wave,
        // so the preview shows the same boss on every wave.
        RefCard cardData = RefCard.GetCardData(bossMobInfo.levelData.BossID);
        ModelPreviewManager.Instance.DestroyModelPreview(modelPreview, null, null);
        modelPreview = ModelPreviewManager.Instance.CreateModelPreview(cardData, avatar);
        UINormalEffect.BeginEffect(this, "UI_SearchLevel_AvatarLight", avatar.gameObject, 0F, 10000F);
    }

    private void ChangeLeft()
    {
        waveIndex--;
        RefreshMobList();
    }
    
    private void ChangeRight()
    {
        waveIndex++;
        RefreshMobList();
    }

    private void StartChallenge()
    {
        // Sends the maze's nowRefID together with the refId of curLevel as it was last set by
        // RefreshWnd.
        Singleton<CombatMgr>.Instance.Send_SearchLevel_EnterLevel(PluginSingleton<MazeMgr>.Instance.mazeInfo.nowRefID, curLevel.refId);        
    }
}
