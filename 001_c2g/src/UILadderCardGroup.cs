/*
 * Extends the team card group for the ladder arena list with a name label, a fate toggle and a
 * temporary-card tag. After the base fill, it shows the tag for FreeCardInfo cards. It also shows
 * a "SelectIcon" check when LadderArenaMgr already holds the card's sid in a team.
 */
using UnityEngine;

public class UILadderCardGroup : UITeamCardGroup
{
    public UILabelEx cardName;
    public UIToggle toggleFate;                                     // 命运类型,需要显示特效,所以,使用UIToggle
    public GameObject freeTag;                                      // 临时卡牌的标志

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);

        cardName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
        toggleFate = _parent.GetChildControl<UIToggle>("Tge_Fate");
        freeTag = _parent.GetChildControl<Transform>("Lbl_Free").gameObject;
    }

    public override void SetCardGroupValue(CardInfo _card)
    {
        base.SetCardGroupValue(_card);

        // For a null card only the base handling runs; the name, tag and check keep their previous
        // values.
        if (_card == null) { return; }

        freeTag.SetActive(_card is FreeCardInfo);                   // 显示临时卡牌标志
        cardName.text = _card.cardData.GetName();

        // 判断是否已经上阵了,显示选中标志
        SetCheckSprite(PluginSingleton<LadderArenaMgr>.Instance.IsExistTeamBySid(card.sId) ? "SelectIcon" : string.Empty);
    }
}
