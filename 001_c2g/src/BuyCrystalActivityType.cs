

public enum BuyCrystalActivityType
{
    NONE,
    /// <summary>
    /// Each mode is a different way of presenting a crystal purchase offer.
    /// </summary>
    ReturnBenefit,              //返利模式
    Send,           //普通送模式
    Quadruple,     //翻倍送模式
    Discount      //打折模式
}
