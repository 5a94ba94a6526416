/*
 * Shows a saved team layout with four battle slots and three reserve slots. InitGroup records the
 * slot anchor transforms. SetGroupValue walks recordBattle and recordReserve by index and, the
 * first time a slot has a card, creates a card group from CardPoolManager under the matching
 * anchor. Card groups persist, so later calls reuse them, and null entries only blank the existing
 * group.
 */
using UnityEngine;
using System.Collections.Generic;

public class UITeamViewGroup : UIGroup
{
    public CardTeamData teamData;
    /// <summary>
    /// The lists are pre-sized with null entries so that slots can be assigned by index.
    /// </summary>
    protected List<Transform> battlePos = new List<Transform>(new Transform[4]);
    protected List<UITeamCardGroup> battleTeam = new List<UITeamCardGroup>(new UITeamCardGroup[4]);                    // 上阵卡牌

    /// <summary>
    /// reservePos has four entries, but InitGroup fills only three because its loop runs over
    /// reserveTeam's count.
    /// </summary>
    protected List<Transform> reservePos = new List<Transform>(new Transform[4]);
    protected List<UITeamCardGroup> reserveTeam = new List<UITeamCardGroup>(new UITeamCardGroup[3]);                  // 助战卡牌

    #region -- 初始化方法  --

    /// <summary>
    /// 初始化人物的组件
    /// </summary>
    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);

        // Rebuilding the lists here drops any card groups made for an earlier parent, so InitGroup
        // must run before SetGroupValue.
        battlePos = new List<Transform>(new Transform[4]);
        battleTeam = new List<UITeamCardGroup>(new UITeamCardGroup[4]);
        reservePos = new List<Transform>(new Transform[4]);
        reserveTeam = new List<UITeamCardGroup>(new UITeamCardGroup[3]);

        for (int i = 0; i != battleTeam.Count; i++)
        {
            string path = string.Format("Container_Team/Spt_TeamMember{0}", i + 1);
            battlePos[i] = _parent.GetChildControl<Transform>(path);
        }

        for (int i = 0; i != reserveTeam.Count; i++)
        {
            string path = string.Format("Container_Friend/Spt_ReserveMember{0}", i + 1);
            reservePos[i] = _parent.GetChildControl<Transform>(path);
        }
    }

    #endregion

    public virtual void SetGroupValue(CardTeamData _teamData)
    {
        teamData = _teamData;
        // A null team only stores null; cards already on screen stay as they are.
        if (_teamData == null) return;

        List<CardInfo> cardDatas = _teamData.recordBattle;
        int i;
        CardInfo cardData;
        // Index i maps to both battlePos[i] and battleTeam[i], so recordBattle may hold at most
        // four entries; recordReserve likewise at most three.
        for (i = 0; i < cardDatas.Count; i++)
        {                                
            cardData = cardDatas[i];
            // A null entry creates nothing; it only blanks a group that already exists for that
            // slot.
            if (cardData != null)
            {
                if (battleTeam[i] == null)
                {
                    battleTeam[i] = new UITeamCardGroup();
                    // The pooled card object is requested under the slot's anchor and wrapped by
                    // the new group, once per slot.
                    battleTeam[i].InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(battlePos[i].gameObject, true));
                }
                battleTeam[i].SetCardGroupValue(cardData);
                battleTeam[i].SetTeamType(_teamData.type);
            }
            else if (battleTeam[i] != null) battleTeam[i].SetCardGroupValue(null);
        }

        cardDatas = _teamData.recordReserve;
        // Reserves follow the same create-once, refill-later pattern as the battle slots.
        for (int i2 = 0; i2 != cardDatas.Count; i2++)
        {
            cardData = cardDatas[i2];
            if (cardData != null)
            {
                if (reserveTeam[i2] == null)
                {
                    reserveTeam[i2] = new UITeamCardGroup();
                    reserveTeam[i2].InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(reservePos[i2].gameObject, true));
                }
                reserveTeam[i2].SetCardGroupValue(cardData);
                reserveTeam[i2].SetTeamType(_teamData.type);
            }
            else if (reserveTeam[i2] != null) reserveTeam[i2].SetCardGroupValue(null);
        }


    }
}
