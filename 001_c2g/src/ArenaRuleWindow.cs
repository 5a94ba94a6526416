/*
 * Defines the arena rule window and the two row groups that fill the reward tables.
 * ArenaRuleWindow is opened through ViewRule or ViewReward, which pass a mode to RewardOrRule on
 * the singleton instance before calling Open. GradeRewardGroup and RankRewardGroup each resolve a
 * reference record to a mail, then the mail's prize to a reward, and write the gold, crystal and
 * fame amounts into labels. Both rename their row GameObject, so a table using alphabetic sorting
 * lists grades from highest down and rank ranges from the lowest bound upward.
 */
using System.Collections.Generic;
using UnityEngine;

public class ArenaRuleWindow : BaseWindowWrapper<ArenaRuleWindow>
{
    protected override void OnInitUIControlLogic()
    {
        
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Paired with the removal in OnPreClose, so the return action closes this window only
        // between pre-open and pre-close.
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
    }

    private void RewardOrRule(bool _openReward)
    {
        
    }

    public static void ViewRule()
    {
        // The mode is set on the instance before Open is called.
        instance.RewardOrRule(false);
        Open();
    }

    public static void ViewReward()
    {
        instance.RewardOrRule(true);
        Open();
    }
}

public class GradeRewardGroup : UIGroup
{
    UILabelEx lblGrade;
    UISprite sptGrade;
    UILabelEx lblCrystal;
    UILabelEx lblGold;
    UILabelEx lblFame;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);

        lblGrade = _parent.GetChildControl<UILabelEx>("Lbl_Grade");
        sptGrade = _parent.GetChildControl<UISprite>("Lbl_Grade/Spt_LevelPicture");
        lblCrystal = _parent.GetChildControl<UILabelEx>("Lbl_Crystal");
        lblGold = _parent.GetChildControl<UILabelEx>("Lbl_Gold");
        lblFame = _parent.GetChildControl<UILabelEx>("Lbl_Coin");
    }

    public void SetData(RefArenaScoreGrade refArenaScoreGrade)
    {
        // The lookup goes from the grade record's MailID to a mail, then from the mail's PrizeID
        // to a reward; a missing link returns early and leaves the row's labels and name as they
        // were.
        RefMail refmail = RefMail.GetRef(refArenaScoreGrade.MailID);
        if (refmail == null)
        {
            return;
        }
        RefReward refReward = RefReward.GetReward(refmail.PrizeID);
        if (refReward == null)
        {
            return;
        }
        // Grades is used directly as the index into both ArenaMgr lookups, so each grade value
        // needs an entry in each.
        lblGrade.text = ArenaMgr.ArenaGradeLabel[refArenaScoreGrade.Grades];
        RefIcon.SetSprite(sptGrade, ArenaMgr.ArenaGradeIcon[refArenaScoreGrade.Grades]);
        lblGold.text = RefReward.GetValue(refReward, PrizeType.Gold).ToString();
        lblCrystal.text = RefReward.GetValue(refReward, PrizeType.Crystal).ToString();
        lblFame.text = RefReward.GetValue(refReward, PrizeType.Fame).ToString();
        // This name makes higher grades sort first alphabetically: grade 3 gives 9999997 and grade
        // 1 gives 9999999, so grade 3 comes before grade 1 as long as the results keep seven
        // digits.
        this.parent.name = (10000000 - refArenaScoreGrade.Grades).ToString();
    }
}

public class RankRewardGroup : UIGroup
{
    UILabelEx ranking;
    UILabelEx lblOther;
    UILabelEx lblCrystal;
    UILabelEx lblGold;
    UILabelEx lblFame;
    UISprite sptRanking;

    /// <summary>
    /// Six fixed reward slots, bound in InitGroup to RewardList/Prefab_Reward0 through
    /// Prefab_Reward5; rewards beyond the sixth are not shown.
    /// </summary>
    public BagItemGroup[] itemList = new BagItemGroup[6];

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);

        ranking = _parent.GetChildControl<UILabelEx>("Lbl_Rank");
        lblOther = _parent.GetChildControl<UILabelEx>("Lbl_Other2");
        lblCrystal = _parent.GetChildControl<UILabelEx>("Lbl_Crystal");
        lblGold = _parent.GetChildControl<UILabelEx>("Lbl_Gold");
        lblFame = _parent.GetChildControl<UILabelEx>("Lbl_Coin");
        sptRanking = _parent.GetChildControl<UISprite>("Spt_Rank");

        for (int i = 0; i < itemList.Length; ++i)
        {
            itemList[i] = new BagItemGroup();
            string path = string.Format("RewardList/Prefab_Reward{0}", i);
            itemList[i].InitGroup(_parent.GetChildControl<Transform>(path).gameObject);
        }
    }

    public void SetData(RefArenaRankingPrize _rankingPrize)
    {
        RefMail refmail = RefMail.GetRef(_rankingPrize.MailID);
        if (refmail == null)
        {
            return;
        }
        // The three public overloads differ only in which record supplies the bounds; a null
        // reward from GetReward is handled by the private SetData.
        SetData(_rankingPrize.Ranking, _rankingPrize.MaxRanking, RefReward.GetReward(refmail.PrizeID));
    }

    public void SetData(RefGuildWarRankPrize _rankingPrize)
    {
        RefMail refmail = RefMail.GetRef(_rankingPrize.MailID);
        if (refmail == null)
        {
            return;
        }
        SetData(_rankingPrize.RankLowerLimit, _rankingPrize.RankUpperLimit, RefReward.GetReward(refmail.PrizeID));
    }

    public void SetData(RefGuildSingleRankPrize _rankingPrize)
    {
        RefMail refmail = RefMail.GetRef(_rankingPrize.MailID);
        if (refmail == null)
        {
            return;
        }
        SetData(_rankingPrize.RankLowerLimit, _rankingPrize.RankUpperLimit, RefReward.GetReward(refmail.PrizeID));
    }

    private void SetData(int _ranking, int _maxRanking, RefReward _reward)
    {
        if (_reward == null)
        {
            return;
        }
        // A single rank from 1 to 3, such as 1 to 1, shows a rank icon instead of a text range.
        // The icon is ArenaRankIcon indexed by that rank.
        if (_ranking == _maxRanking && _ranking <= 3)
        {
            ranking.gameObject.SetActive(false);
            lblOther.gameObject.SetActive(false);
            sptRanking.gameObject.SetActive(true);
            ranking.text = GeneralDefine.GetRankString(_ranking);
            RefIcon.SetSprite(sptRanking, ArenaMgr.ArenaRankIcon[_ranking]);
        }
        else if (_maxRanking == 9999999 || _maxRanking <= 0)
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
            // Example: bounds 4 and 10 produce the two rank strings joined by the literal
            // ArenaRank~.
            ranking.text = GeneralDefine.GetRankString(_ranking) + "ArenaRank~" + GeneralDefine.GetRankString(_maxRanking);
        }
        lblGold.text = RefReward.GetValue(_reward, PrizeType.Gold).ToString();
        lblCrystal.text = RefReward.GetValue(_reward, PrizeType.Crystal).ToString();
        lblFame.text = RefReward.GetValue(_reward, PrizeType.Fame).ToString();

        // Currency rewards come first, then item rewards are appended, and the slots are filled in
        // that order.
        List<RewardStruct> allItemList = RefReward.GetCurrencyRewardList(_reward);
        int i = 0;
        for (; i < RefReward.GetItemRewardList(_reward).Count; i++)
        {
            allItemList.Add(RefReward.GetItemRewardList(_reward)[i]);
        }
        // Example: 2 currencies and 5 items make 7 entries, so slots 0 to 5 are filled and the
        // last item is dropped; any unused slots are hidden below.
        int count = Mathf.Min(itemList.Length, allItemList.Count);
        for (i = 0; i < count; i++)
        {
            itemList[i].Show(true);
            itemList[i].SetData(allItemList[i], false);
            itemList[i].SetCount(allItemList[i].count.ToString(), false);
            itemList[i].UseItemTips(UIWidget.Pivot.Right);
        }
        for (i = count; i < itemList.Length; ++i)
        {
            itemList[i].Show(false);
        }
        // Zero-padding to eight digits makes alphabetic order match numeric order: rank 3 gives
        // 00000003 and rank 12 gives 00000012.
        this.parent.name = _ranking.ToString("D8");
    }
}
