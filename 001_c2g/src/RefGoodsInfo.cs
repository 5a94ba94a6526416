/*
 * Maps one row of a shop goods table onto fields: what is sold (GoodsType and GoodsID), the
 * currency and price, and a discount with its type. GetRefGoodsInfo looks a row up by ID.
 */
using System.Collections.Generic;

public class RefGoodsInfo : SQLDataBase<int, RefGoodsInfo>
{
    [PrimaryKey]
    public int ID;
    public string Title;
    public PrizeType GoodsType;
    public int GoodsID;
    public PrizeType MoneyType;
    public int Price;
    public int Discount;
    public DiscountType DiscountType;

    public RefGoodsInfo()
    {

    }

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Title = GetString("Title");
        // Enum columns are read through GetEnum and then cast through int to reach the enum type.
        GoodsType = (PrizeType)(int)GetEnum("GoodsType", typeof(PrizeType));
        GoodsID = GetInt("GoodsID");
        MoneyType = (PrizeType)(int)GetEnum("MoneyType", typeof(PrizeType));
        Price = GetInt("Price");
        Discount = GetInt("Discount");
        DiscountType = (DiscountType)(int)GetEnum("DiscountType", typeof(DiscountType));
    }

    public static RefGoodsInfo GetRefGoodsInfo(int _id)
    {
        RefGoodsInfo _ref = null;
        _ref = RefGoodsInfo.GetDataByKey(_id);
        return _ref;
    }

}
