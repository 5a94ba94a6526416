using UnityEngine;

/// <summary>
/// One of a signet's conditions: the gems of each element it needs, how many the signet holds,
/// and the attribute it gives; green while it holds, grey while it does not.
/// </summary>
public class SignetCnndGroup : UIGroup
{
    public const string MatchColor = "[00ff00]";
    public const string UnMatchColor = "[808080]";
    public UILabelEx attrDesc;
    public UILabelEx lblCondition;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        attrDesc = _parent.GetChildControl<UILabelEx>("Lbl_Attr");
        lblCondition = _parent.GetChildControl<UILabelEx>("Lbl_Condition");
    }

    public virtual void SetGroup(SignetCondition _cond, CardSignetInfo _signet)
    {
        bool match = _cond.IsMatch(_signet);
        string text = string.Empty;
        foreach (SignetCondUnit unit in _cond.condUnits)
        {
            if (unit.count == 0)
                continue;
            text += string.Format("{0}{1} {2}/{3}[-] ", unit.IsMatchUnit(_signet) ? MatchColor : UnMatchColor,
                GameMessage.GetLang("ElementType_" + unit.element), _signet.GetElementGemCount(unit.element), unit.count);
        }
        lblCondition.text = text.Trim();
        attrDesc.text = (match ? MatchColor : UnMatchColor) + _cond.attr.GetDesc() + "[-]";
    }
}

/// <summary>
/// A condition row of the signet window, with a mark while the condition holds.
/// </summary>
public class SignetCnndGroupEx : SignetCnndGroup
{
    public UISprite sptActive;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        sptActive = _parent.GetChildControl<UISprite>("Spt_Active");
    }

    public override void SetGroup(SignetCondition _cond, CardSignetInfo _signet)
    {
        base.SetGroup(_cond, _signet);
        sptActive.gameObject.SetActive(_cond.IsMatch(_signet));
    }
}
