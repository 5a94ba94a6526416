/*
 * Displays one arena reward row: a rank or rank range, or a grade, plus up to six reward items.
 * InitGroup must run first, because it binds the labels, sprites and six item slots under the
 * given parent. The two public SetData overloads then fill that cached state. The rank overload
 * converts its item list and passes it to a private SetData that chooses how the rank is shown.
 * The grade overload does the same slot filling itself. Both overloads also rename the parent
 * GameObject from the rank or grade.
 */
using UnityEngine;
using System.Collections.Generic;


public class CostArenaRewardGroup : UIGroup
{
    private UILabelEx ranking;
    private UILabelEx lblOther;
    private UILabelEx lblCrystal;
    private UILabelEx lblGold;
    private UILabelEx lblFame;
    private UILabelEx lblGrade;
    private UISprite sptRanking;
    private UISprite sptGrade;
    /// <summary>
    /// Fixed at six slots. InitGroup binds slot i to the child RewardList/Prefab_Reward{i} for i
    /// from 0 to 5, so the prefab needs all six of those children.
    /// </summary>
    public BagItemGroup[] itemList = new BagItemGroup[6];


    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);

        ranking = _parent.GetChildControl<UILabelEx>("Lbl_Rank");
        lblOther = _parent.GetChildControl<UILabelEx>("Lbl_Other2");
        lblGrade = _parent.GetChildControl<UILabelEx>("Lbl_Grade");


        lblCrystal = _parent.GetChildControl<UILabelEx>("Lbl_Crystal");
        lblGold = _parent.GetChildControl<UILabelEx>("Lbl_Gold");
        lblFame = _parent.GetChildControl<UILabelEx>("Lbl_Coin");

        sptRanking = _parent.GetChildControl<UISprite>("Spt_Rank");
        sptGrade = _parent.GetChildControl<UISprite>("Lbl_Grade/Spt_LevelPicture");

        for (int i = 0; i < itemList.Length; i++)
        {
            itemList[i] = new BagItemGroup();
            string widget = string.Format("RewardList/Prefab_Reward{0}", i);
            itemList[i].InitGroup(_parent.GetChildControl<Transform>(widget).gameObject);
        }
    }


    /// <summary>
    /// Passes the from/to bounds and the converted rewards to the private overload, which picks the
    /// rank display.
    /// </summary>
    public void SetData(core.ArenacostActivityInfo.rankData _rankingPrize)
    {
        SetData(_rankingPrize.from, _rankingPrize.to, RefReward.GetRewardList(_rankingPrize.itemList));
    }

    /// <summary>
    /// Shows the grade label and icon instead of any rank widgets. The grade is used directly as an
    /// index into ArenaMgr's grade label and icon tables, so it must be a valid index for both.
    /// </summary>
    public void SetData(core.ArenacostActivityInfo.gradeData _rankingPrize)
    {
        List<RewardStruct> _rewards = RefReward.GetRewardList(_rankingPrize.itemList);

        lblGrade.SetActive(true);
        ranking.gameObject.SetActive(false);
        lblOther.gameObject.SetActive(false);
        sptRanking.gameObject.SetActive(false);
        lblGrade.text = ArenaMgr.ArenaGradeLabel[_rankingPrize.grade];
        RefIcon.SetSprite(sptGrade, ArenaMgr.ArenaGradeIcon[_rankingPrize.grade]);

        // Fills the first min(6, reward count) slots and hides the rest. For example, 4 rewards
        // show slots 0 to 3 and hide 4 and 5, while 8 rewards show only the first six.
        int count = Mathf.Min(itemList.Length, _rewards.Count);
        for (int i = 0; i < count; i++)
        {
            itemList[i].Show(true);
            itemList[i].SetData(_rewards[i]);
            itemList[i].SetCount(_rewards[i].count.ToString());
            itemList[i].UseItemTips(UIWidget.Pivot.Right);
        }
        for (int i = count; i < itemList.Length; i++)
            itemList[i].Show(false);

        // Larger grades give smaller names: grade 3 gives "9999997" and grade 5 gives "9999995".
        parent.name = (10000000 - _rankingPrize.grade).ToString();
    }


    /// <summary>
    /// Rank variant behind the public rankData overload. A null reward list returns at once and
    /// leaves every widget as it was.
    /// </summary>
    private void SetData(int _ranking, int _maxRanking, List<RewardStruct> _rewards)
    {
        if (_rewards == null)
            return;

        lblGrade.SetActive(false);

        // A single rank (from equals to) is shown as an icon for places 1 to 3 and as text
        // otherwise.
        if (_ranking == _maxRanking)
        {
            if (_ranking <= 3)
            {
                ranking.gameObject.SetActive(false);
                lblOther.gameObject.SetActive(false);
                sptRanking.gameObject.SetActive(true);
                // The text is still assigned even though the label is hidden here. The icon lookup
                // indexes ArenaRankIcon by the rank itself.
                ranking.text = GeneralDefine.GetRankString(_ranking);
                RefIcon.SetSprite(sptRanking, ArenaMgr.ArenaRankIcon[_ranking]);
            }
            else
            {
                ranking.gameObject.SetActive(true);
                lblOther.gameObject.SetActive(false);
                sptRanking.gameObject.SetActive(false);
                ranking.text = GeneralDefine.GetRankString(_ranking);
            }
        }
        else
        {
            // A range whose upper bound is exactly 9999999, or is zero or negative, shows only
            // lblOther and no numbers.
            if (_maxRanking == 9999999 || _maxRanking <= 0)
            {
                ranking.gameObject.SetActive(false);
                lblOther.gameObject.SetActive(true);
                sptRanking.gameObject.SetActive(false);
            }
            else
            {
                ranking.gameObject.SetActive(true);
                lblOther.gameObject.SetActive(false);
                sptRanking.gameObject.SetActive(false);
                // A normal range joins the two rank strings with the literal shown, for example
                // from 4 and to 10.
                ranking.text = GeneralDefine.GetRankString(_ranking) + "ArenaRank~" + GeneralDefine.GetRankString(_maxRanking);
            }
        }

        int count = Mathf.Min(itemList.Length, _rewards.Count);
        for (int i = 0; i < count; i++)
        {
            itemList[i].Show(true);
            itemList[i].SetData(_rewards[i]);
            itemList[i].SetCount(_rewards[i].count.ToString());
            itemList[i].UseItemTips(UIWidget.Pivot.Right);
        }
        for (int i = count; i < itemList.Length; i++)
            itemList[i].Show(false);

        // Zero-pads the lower rank to eight digits, so rank 5 becomes "00000005" and names of
        // equal length compare in the same order as the numbers.
        parent.name = _ranking.ToString("D8");
    }
}
