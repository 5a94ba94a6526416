using UnityEngine;

/// <summary>
/// One of a signet's nine gem slots (index 1 to 9): the gem set in it, or nothing.
/// </summary>
public class GemSlotBase : UIGroup
{
    public int index;
    public GemSlotInfo slotInfo;
    public UISprite gemSprite;

    /// <summary>
    /// The first argument is the slot's index.
    /// </summary>
    public virtual void InitGroup(GameObject _parent, params object[] _args)
    {
        base.InitGroup(_parent);
        index = (int)_args[0];
        groupButton = _parent.AddMissingComponent<UIEventTrigger>();
        gemSprite = _parent.GetChildControl<UISprite>("Spt_Gem");
    }

    public virtual void SetGroup(GemSlotInfo _slot)
    {
        slotInfo = _slot;
        RefGem gem = _slot == null || _slot.gemSid == 0 ? null : RefGem.GetRef(_slot.gemRefId);
        gemSprite.gameObject.SetActive(gem != null);
        if (gem != null)
        {
            RefIcon.SetSprite(gemSprite, gem.Icon);
        }
    }

    public void Clear()
    {
        SetGroup(null);
    }
}

/// <summary>
/// A gem slot of the signet window; the selected one glows.
/// </summary>
public class GemSlotGroup : GemSlotBase
{
}
