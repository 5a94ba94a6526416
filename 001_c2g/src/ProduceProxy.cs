/*
 * Binds one source-of-item row. The constructor finds the description, tip and background controls
 * and hooks a click trigger. SetData loads the produce record and fills the controls. OnClick maps
 * the record's dungeon type to the matching screen opener. SetData must run before a click does
 * anything, since refProduce starts null.
 */
using UnityEngine;

/// <summary>
/// One way to get an item (a level, a shop, the divination...): its description, and a "go" tip
/// when the way leads to a screen; a click opens that screen.
/// </summary>
public class ProduceProxy
{
    public GameObject go;
    public RefProduce refProduce;
    public UILabelEx lblDesc;
    public UILabelEx lblTipOpen;
    public UISprite sptBg;

    public ProduceProxy(GameObject _go)
    {
        go = _go;
        lblDesc = _go.GetChildControl<UILabelEx>("Lbl_Desc");
        lblTipOpen = _go.GetChildControl<UILabelEx>("Lbl_TipOpen");
        sptBg = _go.GetChildControl<UISprite>("Spt_Bg");
        // AddMissingComponent reuses an existing trigger, and Set replaces earlier handlers, so a
        // second proxy built on the same object leaves only its own click handler.
        UIEventTrigger trigger = _go.AddMissingComponent<UIEventTrigger>();
        EventDelegate.Set(trigger.onClick, OnClick);
    }

    public void SetData(int _produceId)
    {
        refProduce = RefProduce.GetRef(_produceId);
        // An unknown id hides the row and leaves refProduce null, and OnClick then ignores clicks.
        go.SetActive(refProduce != null);
        if (refProduce == null)
            return;
        lblDesc.text = refProduce.GetDesc();
        RefIcon.SetSprite(sptBg, refProduce.BgIcon);
        // The tip shows for any type but None, while OnClick opens a screen only for the types its
        // switch lists.
        lblTipOpen.gameObject.SetActive(refProduce.DungeonType != DungeonType.None);
    }

    void OnClick()
    {
        if (refProduce == null)
            return;
        switch (refProduce.DungeonType)
        {
            case DungeonType.Normal:
                DefaultOpen.OpenRiskLevelWindow();
                break;
            case DungeonType.Boss:
                DefaultOpen.OpenBossLevelWindow();
                break;
            case DungeonType.Trail:
                DefaultOpen.OpenTrialWindow();
                break;
            case DungeonType.Element:
                DefaultOpen.OpenElementLevel();
                break;
            case DungeonType.Endless:
                DefaultOpen.OpenClimbTowerWindow();
                break;
            case DungeonType.WorldBoss:
                DefaultOpen.OpenWorldBossWindow();
                break;
            case DungeonType.Divination:
                DefaultOpen.OpenSpecialDivination();
                break;
            case DungeonType.GuildDungeon:
                DefaultOpen.OpenGuildDungeonWindow();
                break;
        }
    }
}
