/*
 * Drives up to six fate lamps for a card. InitGroup finds "Spt_Fate1" through "Spt_Fate6".
 * SetCardGroupValue lights each lamp whose fate is open for the card's equipment and team, and
 * turns the rest off. fateOpen keeps each slot's previous state between calls, so a tip is queued
 * in FateTipWindow only when a slot goes from off to on.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 命运开启组件
/// </summary>
public class UIFateLightGroup : UIGroup
{
    GameObject[] cardFate = new GameObject[6];
    bool[] fateOpen = new bool[6];              // 辅助判断是否激活

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);

        for (int i = 0; i < cardFate.Length; i++)
        {
            string path = string.Format("Spt_Fate{0}", i + 1);
            cardFate[i] = _parent.GetChildControl<Transform>(path).gameObject;
        }

    }

    #region  --  其他  --


    protected override void ClearGroup()
    {
        base.ClearGroup();
        for (int i = 0; i<cardFate.Length; i++) NGUITools.SetActive(cardFate[i],  false);           
    }
    
    #endregion

    #region  ----命运控制----

    public void SetCardGroupValue(CardInfo _card, UIBaseCardGroup _addCard, CardTeamData _teamData)
    {
        sid = _card == null ? 0 : _card.sId;

        // Clearing hides all lamps but leaves fateOpen untouched.
        if (_card == null) { ClearGroup(); return; }

        List<EquipInfo> equipInfo = _card.GetEquipedList() ;


        // Fates beyond six are ignored. A card with 3 fate IDs lights at most lamps 0 to 2, and
        // the loop below turns off lamps 3 to 5.
        int fateLen = Mathf.Min(_card.cardData.FateID.Count, cardFate.Length);
        for (int i = 0; i <fateLen; i++)
        {
            // 查看是否配置激活命运
            RefCardFate pFate = RefCardFate.GetCardFate(_card.cardData.FateID[i]);
            // An unknown fate ID resets the slot's stored state, so a valid fate there later
            // counts as newly opened.
            if (pFate == null)
            {
                fateOpen[i] = false;
                NGUITools.SetActive(cardFate[i], false);
                continue;
            }
                
            bool bopen = FateData.FateOpen(_card.sId, equipInfo, _teamData, pFate);

            // A tip needs four things: an open fate, at least one required card, a change from the
            // stored state and a non-null _addCard. A refresh with no card being added therefore
            // updates the lamps silently.
            if (bopen && pFate.NeedCardID.Count > 0 && bopen != fateOpen[i] && _addCard != null)
            {
                // 新激活的命运,弹出提示
                BaseWindowWrapper<FateTipWindow>.instance.AddTips(pFate.GetName(), pFate.GetFateViewString());
            }
            fateOpen[i] = bopen;
            NGUITools.SetActive(cardFate[i], bopen);
        }

        // 剩下命运激活灯直接取消激活
        for (int i = fateLen; i <  cardFate.Length; i++)
        {
            NGUITools.SetActive(cardFate[i], false);
        }
    }
    
    #endregion
}
