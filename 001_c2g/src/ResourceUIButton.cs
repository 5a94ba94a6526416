/*
 * Binds a resource display prefab's value label, add button and background sprite by child name,
 * and uses an event trigger on the root as the group's button.
 */
using UnityEngine;

public class ResourceUIButton : UIGroup
{
    public UILabelEx value;
    public UIButton add;
    public UISprite bg;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        value = _parent.GetChildControl<UILabelEx>("Lbl_Value");
        // AddMissingComponent reuses an existing UIEventTrigger on the root instead of adding a
        // second one.
        groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(_parent);
        add = _parent.GetChildControl<UIButton>("Btn_Add");
        bg = _parent.GetChildControl<UISprite>("Spt_Bg");
    }

    protected override void ClearGroup()
    {
        base.ClearGroup();
    }

    public void SetActive(bool active)
    {
        parent.SetActive(active);
    }
}
