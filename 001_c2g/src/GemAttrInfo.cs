/*
 * Holds attribute bonuses as a buff type plus a float value and turns them into display text.
 * AttrInfoBase stores the pair and exposes the value truncated to int through AttrValue. EquipAttr
 * fills it from wash data and picks a colour prefix by whether it was washed. AttrInfo formats
 * signed values, showing percent buffs with one decimal, and SuitAttr uses that formatting to show
 * a set bonus with its extra part merged, bracketed or coloured by state. GemViewAttr pairs a list
 * of AttrInfo with a target index.
 */
using System.Collections.Generic;
using UnityEngine;

public class AttrInfoBase
{
    public BuffType buffType;
    /// <summary>
    /// Kept as float; AttrValue reads it back truncated toward zero, so 12.7 reads as 12 while
    /// AttrValueFloat still gives 12.7.
    /// </summary>
    protected float attrValue;

    public AttrInfoBase()
    {
    }

    public float AttrValueFloat
    {
        get{ return attrValue; }
    }

    public int AttrValue
    {
        set{ this.attrValue = (float)value; }
        get{ return (int)this.attrValue; }
    }

    public void SetValue(BuffType _buffType, float _addValue)
    {
        this.buffType = _buffType;
        this.attrValue = _addValue;
    }

    /// <summary>
    /// Comparison for List.Sort ordering by the enum order of buffType; equal types compare as 0,
    /// and List.Sort is unstable, so their relative order may change.
    /// </summary>
    public static int Sort(AttrInfoBase a, AttrInfoBase b)
    {
        return a.buffType.CompareTo(b.buffType);
    }

    //屬性名
    public string GetName()
    {
        return RefUniformItem.GetAttributeName(buffType);
    }
}

public class EquipAttr : AttrInfoBase
{
    public bool washed;

    public EquipAttr()
    {
    }

    public void SetValue(core.EquipWashAttr.data _data)
    {
        this.buffType = (BuffType)_data.buffType;
        this.attrValue = _data.addition;
    }

    //取得文字內容
    public string GetContent(bool _plus = true)
    {
        // Name, then "+" only when _plus is true, then the truncated value; a negative value
        // prints its own minus, so _plus with -5 gives "+-5".
        string _content = string.Format("{0}{1}{2}", GeneralDefine.GetPropName(this.buffType), (_plus) ? "+" : string.Empty, this.AttrValue);
        // The trailing [-] closes the colour tag opened by the washed or unwashed colour prefix.
        return string.Format("{0}{1}[-]", (this.washed) ? PluginSingleton<GeneralDefine>.Instance.EquipAttrColor_Wash : PluginSingleton<GeneralDefine>.Instance.EquipAttrColor_None, _content);
    }

    public string PrintStr()
    {
        string _str = string.Empty;
        _str += "BuffType:  " + this.buffType.ToString() + "\n";
        _str += "addValue:  " + this.attrValue + "\n";
        _str += "washed:  " + this.washed + "\n";
        return _str;
    }
}

public class AttrInfo : AttrInfoBase
{

    public AttrInfo()
    {
    }

    /// <summary>
    /// Formats the number passed in, not attrValue, so callers can pass sums such as base plus
    /// extra.
    /// </summary>
    public string GetValue(int _value, bool _symbol = true)
    {
        string _str = string.Empty;
        string _symbolStr = string.Empty;
        // Zero gets no sign, and the magnitude is printed through Abs, so with _symbol false a
        // negative value loses its minus.
        if (_symbol)//正負號判斷
        {
            if (_value > 0)
            {
                _symbolStr = "+";
            }
            else if (_value < 0)
            {
                _symbolStr = "-";
            }
        }

        if (GeneralDefine.IsPercentBuff(this.buffType))//額外顯示%比
        {
            // Shows the value divided by 100, rounded up at the tens digit: 1234 gives
            // ceil(123.4)=124, then 12.4, printed "+12.4%"; -1234 gives ceil(-123.4)=-123, printed
            // "-12.3%".
            int _newValue = Mathf.CeilToInt((float)_value / 10.0f);
            float _newValue2 = (float)_newValue / 10.0f;
            _str = _symbolStr + string.Format("{0:N1}", Mathf.Abs((float)_newValue2)) + "%";
        }
        else
        {
            _str = _symbolStr + Mathf.Abs(_value);
        }
        return _str;
    }

    //取得描述
    public string GetDesc()
    {
        // Uses the truncated AttrValue, so any fraction in attrValue is dropped.
        return GetName() + GetValue(this.AttrValue);
    }
}

//套裝效果
public class SuitAttr : AttrInfo
{
    public bool fireExtra;	//是否發動額外屬性的效果
    public int extraAttrValue;//額外屬性
    public SuitAttr()
    {
    }

    // fireNormal : 底紋是否發光
    public string GetSuitAttrDesc(bool fireNormal, bool useColor = false)
    {
        string _attr = this.GetName();
        // Three states: when fired, the combined total is shown in red; otherwise with fireNormal,
        // the base is shown in green with a positive extra in grey brackets; otherwise all is
        // grey. For a non-percent base 50 and extra 20: fired gives "+70", the other two give
        // "+50(+20)".
        if (this.fireExtra)
        {
            _attr += this.GetValue(this.AttrValue + this.extraAttrValue);
            if (useColor)
            {
                _attr = string.Format("[ff0000]{0}[-]", _attr);
            }
        }
        else if (fireNormal)
        {
            _attr += this.GetValue(this.AttrValue);
            string _extraAttr = string.Empty;
            // An extra of zero or less is not shown.
            if (this.extraAttrValue > 0)
            {
                _extraAttr = string.Format("({0})", GetValue(this.extraAttrValue));
            }
            if (useColor)
            {
                _attr = string.Format("[00ff00]{0}[-]", _attr);
                if (_extraAttr != string.Empty)
                {
                    _extraAttr = string.Format("[999999]{0}[-]", _extraAttr);
                }
            }
            _attr += _extraAttr;
        }
        else
        {
            _attr += this.GetValue(this.AttrValue);
            if (this.extraAttrValue > 0)
            {
                _attr += string.Format("({0})", GetValue(this.extraAttrValue));
            }
            if (useColor)
            {
                _attr = string.Format("[999999]{0}[-]", _attr);
            }
        }
        return _attr;
    }

    public string GetSuitDesc()
    {
        string _value = this.GetName();
        // Same value choice as GetSuitAttrDesc, with no colour and no bracketed extra.
        if (this.fireExtra)
        {
            _value += this.GetValue(this.AttrValue + this.extraAttrValue);
        }
        else
        {
            _value += this.GetValue(this.AttrValue);
        }
        return _value;
    }
}

//遊戲中能量球面板上顯示之屬性類別
public class GemViewAttr
{
    public int toIdx;
    public List<AttrInfo> attrs = new List<AttrInfo>();

    public GemViewAttr()
    {
    }


    public void SetData(int _toIdx, List<AttrInfo> _attrs)
    {
        this.toIdx = _toIdx;
        // Replaces the initial empty list with the caller's list reference, so later changes to
        // that list are seen here.
        this.attrs = _attrs;
    }
}
