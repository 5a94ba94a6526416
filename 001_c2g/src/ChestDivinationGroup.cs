using UnityEngine;

/// <summary>
/// One reward tier of the chest divination event: its rank and the items it gives, each with the
/// count still left of its total when asked.
/// </summary>
public class ChestDivinationGroup : UIGroup
{
    UILabelEx lblRank;
    BagItemGroup[] itemList = new BagItemGroup[4];

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        lblRank = _parent.GetChildControl<UILabelEx>("Lbl_Rank");
        for (int i = 0; i < itemList.Length; i++)
        {
            itemList[i] = new BagItemGroup();
            itemList[i].InitGroup(_parent.GetChildControl<Transform>(string.Format("RewardList/Prefab_Reward{0}", i)).gameObject);
        }
    }

    public void SetGroupValue(ChestDivinationInfo _info, bool _showRemain)
    {
        lblRank.text = _info.rank.ToString();
        int count = Mathf.Min(itemList.Length, _info.cdAwards.Count);
        for (int i = 0; i < count; i++)
        {
            ChestDivinationAward award = _info.cdAwards[i];
            itemList[i].Show(true);
            itemList[i].SetData(new RewardStruct(PrizeType.Item, award.itemID, award.giveCount));
            itemList[i].SetCount(_showRemain ? string.Format("{0}/{1}", award.remainCount, award.totalCount) : award.giveCount.ToString());
        }
        for (int i = count; i < itemList.Length; i++)
        {
            itemList[i].Show(false);
        }
    }
}
