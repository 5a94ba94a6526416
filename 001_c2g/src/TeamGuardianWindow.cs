/*
 * Lists the team buffs that the battle guardian grants to each of a team's four battle slots and
 * three reserve slots. OnShowGuardianTeambuff stores the team and opens the window only when the
 * guardian and its data exist. OnOpen then fills one TeamBuffGroup per slot, or clears the row
 * when the slot has no card. Battle slots read guardian buff indices 0 to 3, and reserve slots
 * read indices 4 to 6.
 */
using UnityEngine;
using System.Collections.Generic;

public class TeamGuardianWindow : BaseWindowWrapper<TeamGuardianWindow>
{
    private UIButton btnClose;
    private List<TeamBuffGroup> battleCardList = new List<TeamBuffGroup>();
    private List<TeamBuffGroup> reserveCardList = new List<TeamBuffGroup>();
    public CardTeamData teamData;
    #region inherit

    public TeamGuardianWindow()
    {

    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        EventDelegate.Set(btnClose.onClick, DoClose);
        //根据UI界面的操作匹配的
        for (int i = 0; i < 4; i++)
        {
            // Row anchors are numbered from 1 in the prefab, TeamInfor1 to TeamInfor4, while list
            // indices start at 0.
            GameObject parent = uiPrefab.GetChildControl<Transform>("Teaminfor/TeamInfor" + (i + 1)).gameObject;
            TeamBuffGroup group = new TeamBuffGroup();
            group.OnInit(parent);
            battleCardList.Add(group);
        }
        for (int i = 0; i < 3; i++)
        {
            GameObject parent = uiPrefab.GetChildControl<Transform>("BenchTeamInfor/BenchTeamInfor" + (i + 1)).gameObject;
            TeamBuffGroup group = new TeamBuffGroup();
            group.OnInit(parent);
            reserveCardList.Add(group);
        }
    }

    /// <summary>
    /// teamData is stored even when the window does not open.
    /// </summary>
    public void OnShowGuardianTeambuff(CardTeamData _teamData)
    {
        teamData = _teamData;
        if (PluginSingleton<GuardianMgr>.Instance.battleGuardianInfo == null || PluginSingleton<GuardianMgr>.Instance.battleGuardianInfo.data == null)
        {
            return;
        }
        DoOpen();
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        for (int i = 0; i < battleCardList.Count; i++)
        {
            // The guardian is checked again for each slot; without it, the row is cleared even if
            // a card is present.
            if (teamData.recordBattle[i] != null && PluginSingleton<GuardianMgr>.Instance.battleGuardianInfo != null && PluginSingleton<GuardianMgr>.Instance.battleGuardianInfo.data != null)
            {
                battleCardList[i].OnSetValue(teamData.recordBattle[i], i);
            }
            else
            {
                battleCardList[i].OnClearValue();
            }
        }
        for (int i = 0; i < reserveCardList.Count; i++)
        {
            if (teamData.recordReserve[i] != null && PluginSingleton<GuardianMgr>.Instance.battleGuardianInfo != null && PluginSingleton<GuardianMgr>.Instance.battleGuardianInfo.data != null)
            {
                // Reserve slot i maps to buff index i + 4, so the first reserve card reads index
                // 4.
                reserveCardList[i].OnSetValue(teamData.recordReserve[i], i + 4);
            }
            else
            {
                reserveCardList[i].OnClearValue();
            }
        }
    }
    #endregion
    /// <summary>
    /// Binds one buff row of card icon, frame, effect text and name, and starts it with the locked
    /// text and an empty name.
    /// </summary>
    private class TeamBuffGroup
    {
        private UISprite icon;
        private UISprite quality;
        private UILabelEx effect;
        private UILabelEx name;
        public void OnInit(GameObject parent)
        {
            icon = parent.GetChildControl<UISprite>("Spt_Icon");
            quality = parent.GetChildControl<UISprite>("Spt_Frame");
            effect = parent.GetChildControl<UILabelEx>("Lbl_Effect");
            name = parent.GetChildControl<UILabelEx>("Lbl_Name");
            effect.text = GameMessage.GetLang("guardianbuffIsLock");
            name.text = string.Empty;
        }

        public void OnSetValue(CardInfo _cardInfo, int _index)
        {
            RefIcon.SetSprite(icon, _cardInfo.cardData.ID);
            // The displayed name is taken from the local player's card list by sId and passed
            // through the language table.
            string cardName = Singleton<CardListMgr>.Instance.GetPlayerCardInfo(_cardInfo.sId).cardData.Name;
            name.text = GameMessage.GetLang(cardName);
            RefGuardian guardian = PluginSingleton<GuardianMgr>.Instance.battleGuardianInfo.guardian;
            int tameLevel = PluginSingleton<GuardianMgr>.Instance.battleGuardianInfo.data.tameLevel;
            // The value grows linearly with tame level. For example, base 200, growth 50 and tame
            // level 4 give 400; divided by 10000 that is 0.04, which the P2 format shows as 4.00
            // percent.
            int value = guardian.TeamBaseValue[_index] + guardian.TeamGrowthValue[_index] * tameLevel;
            // Below the unlock grade, the label shows the locked text, as set in OnInit or
            // OnClearValue.
            if (tameLevel >= guardian.TeamBuffUnlockGrade[_index])
            {
                effect.text = GeneralDefine.GetPropName(guardian.TeamValueType[_index]) + ":" + (value / 10000f).ToString("P2");
            }
            else
            {
                effect.text = GameMessage.GetLang("guardianbuffIsLock");
            }
        }

        public void OnClearValue()
        {
            // Clears both the icon and the frame sprites and restores the locked text, the same
            // state OnInit leaves.
            RefIcon.SetSprite(icon, string.Empty);
            RefIcon.SetSprite(quality, string.Empty);
            effect.text = GameMessage.GetLang("guardianbuffIsLock");
            name.text = string.Empty;
        }
    }
}
