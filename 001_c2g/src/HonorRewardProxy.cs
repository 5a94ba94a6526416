/*
 * Fills one row of the honor arena reward list from a RefHonourArenaRankingPrize record. It shows
 * the rank range and up to four reward items taken from the mail that the record points to. The
 * constructor binds the three rank labels and the item slots Reward1 to Reward4. SetData shows one
 * label chosen by the shape of the range, and shows only as many slots as there are rewards.
 */
using System.Collections.Generic;
using UnityEngine;

public class HonorRewardProxy
{
    const int MaxLength = 4;
    GameObject go;
    UILabel lblRankOne;//单一名次
    UILabel lblRankTwo;//[开始 — 结束名次]
    UILabel lblRankThree;

    List<ItemGroup> itemList = new List<ItemGroup>();
    public HonorRewardProxy(GameObject _go)
    {
        go = _go;

        lblRankOne = go.GetChildControl<UILabel>("Lbl_Ranking");
        lblRankTwo = go.GetChildControl<UILabel>("Lbl_Other");
        lblRankThree = go.GetChildControl<UILabel>("Lbl_Other2");
        itemList.Clear();

        for (int i = 1; i <= MaxLength; i++)
        {
            GameObject itemGo = go.GetChildControl<Transform>("RewardList/Reward" + i).gameObject;
            ItemGroup itemGroup = new ItemGroup();
            itemGroup.InitGroup(itemGo);
            itemList.Add(itemGroup);
        }
    }


    public void SetData(RefHonourArenaRankingPrize refArenaScoreGrade)
    {
        // Gives a sortable name: a Ranking of 3 becomes "10000003".
        go.name = (10000000 + refArenaScoreGrade.Ranking).ToString();
        // When start and end are equal, a single rank is shown. When MaxRanking is 9999999 or not
        // positive, the third label is shown with its text unchanged. Any other range shows "start
        // ArenaRank~ end", for example 4 and 10.
        if (refArenaScoreGrade.Ranking == refArenaScoreGrade.MaxRanking)
        {                                   
            lblRankOne.gameObject.SetActive(true);
            lblRankTwo.gameObject.SetActive(false);
            lblRankThree.gameObject.SetActive(false);
            lblRankOne.text = GeneralDefine.GetRankString(refArenaScoreGrade.Ranking);
        }
        else if (refArenaScoreGrade.MaxRanking == 9999999 || refArenaScoreGrade.MaxRanking <= 0)
        {
            lblRankOne.gameObject.SetActive(false);
            lblRankTwo.gameObject.SetActive(false);
            lblRankThree.gameObject.SetActive(true);
        }
        else
        {
            lblRankOne.gameObject.SetActive(false);
            lblRankTwo.gameObject.SetActive(true);
            lblRankThree.gameObject.SetActive(false);
            lblRankTwo.text = GeneralDefine.GetRankString(refArenaScoreGrade.Ranking) + "ArenaRank~" + GeneralDefine.GetRankString(refArenaScoreGrade.MaxRanking);
        }

        // All slots are hidden first so that a reused row shows no stale rewards; if the mail is
        // missing, every slot stays hidden.
        for (int i = 0; i < itemList.Count; i++)
        {
            ItemGroup itemGroup = itemList[i];
            itemGroup.parent.SetActive(false);
        }

        RefMail refMail = RefMail.GetRef(refArenaScoreGrade.MailID);
        if (refMail == null) return;
        List<RewardStruct> rewards = RefReward.GetRewardList(refMail.PrizeID);

        // Any rewards beyond the four slots are dropped.
        int length = Mathf.Min(rewards.Count, itemList.Count);
        for (int i = 0; i < length; i++)
        {
            itemList[i].SetGroupValue(rewards[i], false);
            itemList[i].UseItemTips(UIWidget.Pivot.TopLeft);
        }



    }
}
