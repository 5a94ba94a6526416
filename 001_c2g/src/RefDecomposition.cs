/*
 * Holds one row of a decomposition table, keyed by an integer ID, with two parallel lists that
 * pair consumed item IDs with their quantities. Rows are filled line by line from a
 * column-name-to-text dictionary and looked up by key, and the dream-coin cost is read from the
 * same pairs.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// 分解表
/// </summary>
public class RefDecomposition : SQLDataBase<int, RefDecomposition> {
    /// <summary>
    /// 唯一ID
    /// </summary>
    [PrimaryKey]
    public int ID;

    /// <summary>
    /// 消耗道具ID列表
    /// </summary>
    public List<int> ConsumptionID = new List<int>();

    /// <summary>
    /// 消耗道具数量列表
    /// </summary>
    public List<int> ConsumptionNum = new List<int>();

    public override string GetFirstKeyName() {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line) {
        base.LoadByLine(_value, _line);

        ID = this.GetInt("ID");
        ConsumptionID = this.GetList<int>("ConsumptionID", typeof(int));
        ConsumptionNum = this.GetList<int>("ConsumptionNum", typeof(int));
    }

    /// <summary>
    /// 获取分解表信息
    /// </summary>
    public static RefDecomposition GetRef(int _id) {
        RefDecomposition refDecomposition = null;

        refDecomposition = GetDataByKey(_id);

        return refDecomposition;
    }

    /// <summary>
    /// 获取分解消耗的梦幻币数量
    /// </summary>
    public int GetDcCost() {
        int dcCost = 0;
        // ConsumptionNum is read at the same index as ConsumptionID, so it must be at least as
        // long; e.g. IDs [5, 9] with amounts [100, 3], where only item 5 is DreamCoin, give 100.
        for (int i = 0; i < ConsumptionID.Count; ++i) {
            RefUniformItem refItem = RefUniformItem.GetRef(ConsumptionID[i]);
            // IDs with no matching item entry add nothing to the cost.
            if (refItem == null) {
                continue;
            }
            if (refItem.ItemType == PrizeType.DreamCoin) {
                dcCost += ConsumptionNum[i];
            }
        }
        return dcCost;
    }
};
