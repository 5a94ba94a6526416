using UnityEngine;

/// <summary>
/// One attribute row of a gem or signet: the attribute's name and value.
/// </summary>
public class GemAttrBase : UIGroup
{
    public AttrInfo attr;
    public UILabelEx lblName;
    public UILabelEx lblValue;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        lblName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
        lblValue = _parent.GetChildControl<UILabelEx>("Lbl_Value");
    }

    /// <summary>
    /// With _symbol the value carries its sign ("+12").
    /// </summary>
    public void SetGroup(AttrInfo _attr, bool _symbol)
    {
        attr = _attr;
        lblName.text = _attr.GetName();
        lblValue.text = _attr.GetValue(_attr.AttrValue, _symbol);
    }

    /// <summary>
    /// The value in the colour given (an NGUI colour tag such as "[00ff00]").
    /// </summary>
    public void SetGroup(AttrInfo _attr, string _valueColor)
    {
        SetGroup(_attr, true);
        lblValue.text = string.Format("{0}{1}[-]", _valueColor, lblValue.text);
    }
}

/// <summary>
/// A change of an attribute: green when it rises, red when it falls.
/// </summary>
public class GemAttrGroup : GemAttrBase
{
    public void SetGroup(AttrInfo _attr)
    {
        GeneralDefine define = PluginSingleton<GeneralDefine>.Instance;
        SetGroup(_attr, _attr.AttrValueFloat < 0 ? define.RedColor : define.GreenColor);
    }
}

/// <summary>
/// The title row of a gem's detail: its name, in the colour given.
/// </summary>
public class GemTitleGroup : UIGroup
{
    public UILabelEx lblTitle;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        lblTitle = _parent.GetChildControl<UILabelEx>("Lbl_Title");
    }

    public void SetGroup(string _title, string _color)
    {
        lblTitle.text = _color + _title + "[-]";
    }
}

/// <summary>
/// The heading of one of a gem's attribute sets (the element point type it applies to).
/// </summary>
public class GemArenaGroup : UIGroup
{
    public UILabelEx lblName;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        lblName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
    }

    public void SetGroup(string _name)
    {
        lblName.text = _name;
    }
}

/// <summary>
/// How many gems of each element a card's signet holds.
/// </summary>
public class GemCountGroup : UIGroup
{
    public static readonly ElementType[] elements = new ElementType[] { ElementType.Wind, ElementType.Earth, ElementType.Water, ElementType.Fire };
    public UILabelEx[] lblCounts = new UILabelEx[elements.Length];

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        for (int i = 0; i < elements.Length; i++)
        {
            lblCounts[i] = _parent.GetChildControl<UILabelEx>("Lbl_" + elements[i]);
        }
    }

    public void SetGroup(CardSignetInfo _signet)
    {
        for (int i = 0; i < elements.Length; i++)
        {
            lblCounts[i].text = _signet.GetElementGemCount(elements[i]).ToString();
        }
    }
}
