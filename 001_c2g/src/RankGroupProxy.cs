/*
 * One row of a damage ranking, showing the card portrait, quality frame, level, stars and a damage
 * bar. SetData fills the row from a DamageInfo, scaled against the given maximum. RefreshDamage
 * updates the label, bar and object name in place on visible rows, and Clear blanks and hides the
 * row. The object name is rewritten from the damage by RefreshDamage and set to "0" by Clear.
 */
using UnityEngine;

public class RankGroupProxy
{
    public GameObject go;

    private UISprite sptCard;       //卡牌头像图标

    private UISprite sptQuality;    //品质

    private UIProgressBarEx progress;   //百分比

    private UILabelEx lblLv;        //等级

    private UILabelEx lblDamage;    //总伤害值

    /// <summary>
    /// Sized once from the configured maximum star level, with one slot per star.
    /// </summary>
    public Transform[] starGroup = new Transform[PluginSingleton<GeneralDefine>.Instance.MaxCardStarLevel];     //星星集合

    public RankGroupProxy(GameObject _go)
    {
        go = _go;
        sptCard = go.GetChildControl<UISprite>("Prefab_OwnCard/Spt_Portrait");
        sptQuality = go.GetChildControl<UISprite>("Prefab_OwnCard/Spt_Quality");
        progress = go.GetChildControl<UIProgressBarEx>("UIPrg_AtkValue");
        lblDamage = go.GetChildControl<UILabelEx>("UIPrg_AtkValue/Lbl_Content");
        lblLv = go.GetChildControl<UILabelEx>("Prefab_OwnCard/Lbl_Lv");
        for (int i = 0; i < starGroup.Length; i++)
        {
            // Children are looked up as Spt_Star1, Spt_Star2 and onward. A child that is not found
            // stays null, and SetStar skips null slots.
            starGroup[i] = go.GetChildControl<Transform>("Prefab_OwnCard/Spt_Star/Spt_Star" + (i + 1));
        }
    }

    /// <summary>
    /// 设置数据
    /// </summary>
    /// <param name="_maxValue"></param>
    /// <param name="_damageInfo"></param>
    public void SetData(int _maxValue, DamageInfo _damageInfo)
    {
        // A row without a card is blanked by Clear and then shown again, so it appears as an empty
        // visible row.
        if (_damageInfo.cardInfo == null)
        {
            Clear();
            go.gameObject.SetActive(true);
            return;
        }
        go.gameObject.SetActive(true);
        RefIcon.SetSprite(sptCard, _damageInfo.cardInfo.cardData.GetIconId());
        RefIcon.SetSprite(sptQuality, _damageInfo.cardInfo.cardData.IsAwaken ? "FightAwakeIcon" : PluginSingleton<GeneralDefine>.Instance.GetCardQualityIcon(_damageInfo.cardInfo.quality));
        // The fill is this card's share of the maximum: 500 against 2000 gives 0.25.
        progress.value = (float) _damageInfo.resultValue / _maxValue;

        lblLv.text = _damageInfo.cardInfo.level.ToString();
        lblDamage.text = _damageInfo.resultValue.ToString();
        SetStar(_damageInfo.cardInfo.starLevel);
    }

    /// <summary>
    /// 设置卡牌星级
    /// </summary>
    /// <param name="_starLevel"></param>
    public void SetStar(int _starLevel)
    {
        // Shows the first _starLevel slots and hides the rest. A level of 3 with 5 slots shows
        // slots 0 to 2 and hides 3 and 4.
        for (int i = 0; i < _starLevel; i++)
        {
            if (starGroup[i] != null)
            {
                starGroup[i].gameObject.SetActive(true);
            }
        }
        for (int i = _starLevel; i < starGroup.Length; i++)
        {
            if (starGroup[i] != null)
            {
                starGroup[i].gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 清除
    /// </summary>
    public void Clear()
    {
        go.gameObject.SetActive(false);
        RefIcon.SetSprite(sptCard, string.Empty);
        RefIcon.SetSprite(sptQuality, string.Empty);
        progress.value = 0;
        lblDamage.text = "0";
        go.name = "0";
    }

    /// <summary>
    /// 刷新伤害
    /// </summary>
    /// <param name="_value"></param>
    /// <param name="_progress"></param>
    public void RefreshDamage(int _value, float _progress)
    {
        // Rows hidden by Clear ignore updates.
        if (!go.activeSelf)
        {
            return;
        }
        // Damage of 1500 gives the name "2147482147" and the label "1.5K". Larger damage gives a
        // smaller number in the name.
        go.name = (int.MaxValue - _value).ToString();
        lblDamage.text = (_value / 1000f).ToString("F1") + "K";
        progress.value = _progress;
    }
}
