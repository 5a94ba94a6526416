/*
 * Binds one arena opponent entry to its row. InitGroup must run first, because it finds the rank
 * label, the rank sprite and the nested player group under the parent. SetGroupValue then hides
 * the row for null input, or fills the rank display and passes the same info on to the player
 * group. ExtraFunction is an empty virtual hook left for subclasses.
 */
using UnityEngine;

public class BasePlayerRankGroup : UIGroup
{
    protected UILabelEx ranking;
    protected UISprite sptRanking;

    protected UIPlayerGroup playerGroup = new UIPlayerGroup();

    #region --  初始化  --

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        ranking = _parent.GetChildControl<UILabelEx>("Lbl_Ranking");
        sptRanking = _parent.GetChildControl<UISprite>("Lbl_Ranking/Spt_Ranking");

        playerGroup.InitGroup(_parent.GetChildControl<Transform>("Prefab_PlayerGroup").gameObject);
    }
    #endregion

    public virtual void SetGroupValue(ArenaOpponentInfo _arenaInfo)
    {
        // For null input the sid is reset to 0 and the row is hidden before returning, so no old
        // rank stays visible.
        sid = _arenaInfo == null ? 0 : _arenaInfo.cid;
        parent.SetActive(_arenaInfo != null);
        if (_arenaInfo == null) { return; }

        // 排名设置
        ranking.text = _arenaInfo.ranking > 3 ? GeneralDefine.GetRankString(_arenaInfo.ranking) : string.Empty;
        // Ranks above 3 get text over the shared "ArenaRankBg" sprite. Lower ranks get an empty
        // label and use ArenaMgr.ArenaRankIcon at the rank's index, so rank 2 uses
        // ArenaRankIcon[2] and that table must cover every such rank.
        RefIcon.SetSprite(sptRanking, (_arenaInfo.ranking > 3) ? "ArenaRankBg" : ArenaMgr.ArenaRankIcon[_arenaInfo.ranking]);
        playerGroup.SetGroupValue(_arenaInfo);
    }

    public virtual void ExtraFunction(params object[] _objs)
    {

    }
}
