/*
 * Shows which heroes are banned and which are assigned in the cost arena, each in its own scroll
 * table of hero icons. Every pre-open reads both lists from the CostArenaMgr singleton and refills
 * the tables. The rows are HeroBanGroup objects cloned from Prefab_HeroBan and reused across
 * opens; each pool grows only when a list is longer than before. An empty list hides its panel and
 * shows its tip label instead. Tapping an icon opens the card manual detail window for that hero.
 */
using System.Collections.Generic;
using UnityEngine;

public class CostArenaHeroBanWindow : BaseWindowWrapper<CostArenaHeroBanWindow>
{
    private UIPanel heroBanPanel;
    private UITable heroBanGrid;
    private UIPanel heroAssignPanel;
    private UITable heroAssignGrid;
    private UILabelEx lbl_NoTip;
    private UILabelEx lbl_NoAssignTip;
    private UIButtonEx btn_Close;

    private GameObject prefabObj;
    /// <summary>
    /// Row pools kept across opens; they grow as needed and never shrink, and rows past the current
    /// list length are deactivated.
    /// </summary>
    private List<HeroBanGroup> heroBanGroup = new List<HeroBanGroup>();
    private List<HeroBanGroup> heroAssignGroup = new List<HeroBanGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        heroBanPanel = uiPrefab.GetChildControl<UIPanel>("UISv_HeroBan/Panel");
        heroBanGrid = uiPrefab.GetChildControl<UITable>("UISv_HeroBan/Panel/UIGrid");

        heroAssignPanel = uiPrefab.GetChildControl<UIPanel>("UISv_HeroAssign/Panel");
        heroAssignGrid = uiPrefab.GetChildControl<UITable>("UISv_HeroAssign/Panel/UIGrid");
        lbl_NoTip = uiPrefab.GetChildControl<UILabelEx>("Lbl_NoTip");
        lbl_NoAssignTip = uiPrefab.GetChildControl<UILabelEx>("Lbl_NoAssignTip");
        btn_Close = uiPrefab.GetChildControl<UIButtonEx>("Btn_Close");

        prefabObj = uiPrefab.GetChildControl<Transform>("Prefab_HeroBan").gameObject;

        subUIPanels.Add(heroBanPanel);
        subUIPanels.Add(heroAssignPanel);
        EventDelegate.Add(btn_Close.onClick, DoClose);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Both tips are reset first because only the empty-list path turns a tip on.
        lbl_NoTip.SetActive(false);
        lbl_NoAssignTip.SetActive(false);
        SetHeroBanData(Singleton<CostArenaMgr>.Instance.heroBanShowList);
        SetHeroAssignData(Singleton<CostArenaMgr>.Instance.heroAssignShowList);
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    private void SetHeroBanData(List<RefCard> heroBanList)
    {
        if (heroBanList.Count == 0)
        {
            // Old rows are left as they were; they sit under this panel, so hiding the panel hides
            // them too.
            heroBanPanel.gameObject.SetActive(false);
            lbl_NoTip.SetActive(true);
            return;
        }

        heroBanPanel.gameObject.SetActive(true);

        for (int i = 0; i < heroBanList.Count; i++)
        {
            // A row is created only when the pool has no entry at index i; for example, a pool of
            // 3 and a list of 5 creates rows 3 and 4.
            if (heroBanGroup.Count <= i)
            {
                HeroBanGroup group = new HeroBanGroup();

                GameObject groupObj = NGUITools.AddChild(heroBanGrid.gameObject, prefabObj);
                group.InitGroup(groupObj);
                heroBanGroup.Add(group);
            }

            heroBanGroup[i].SetGroupValue(heroBanList[i]);
            heroBanGroup[i].parent.SetActive(true);
        }

        // Example: a pool of 5 and a list of 2 deactivates rows 2 to 4.
        for (int i = heroBanList.Count; i < heroBanGroup.Count; i++)
        {
            heroBanGroup[i].parent.SetActive(false);
        }

        // Requests a fresh layout of the table after its rows have changed.
        heroBanGrid.repositionNow = true;
    }

    private void SetHeroAssignData(List<RefCard> heroAssignList)
    {
        if (heroAssignList.Count == 0)
        {
            heroAssignPanel.gameObject.SetActive(false);
            lbl_NoAssignTip.SetActive(true);
            return;
        }

        heroAssignPanel.gameObject.SetActive(true);

        for (int i = 0; i < heroAssignList.Count; i++)
        {
            if (heroAssignGroup.Count <= i)
            {
                HeroBanGroup group = new HeroBanGroup();
                GameObject groupObj = NGUITools.AddChild(heroAssignGrid.gameObject, prefabObj);
                group.InitGroup(groupObj);
                heroAssignGroup.Add(group);
            }

            heroAssignGroup[i].SetGroupValue(heroAssignList[i]);
            heroAssignGroup[i].parent.SetActive(true);
        }

        for (int i = heroAssignList.Count; i < heroAssignGroup.Count; i++)
        {
            heroAssignGroup[i].parent.SetActive(false);
        }

        heroAssignGrid.repositionNow = true;
    }
}

public class HeroBanGroup : UIGroup
{
    private UISprite spt_Hero;
    private CardManualData cardManualData;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);

        // Ensures the row object has a UIEventTrigger and stores it in the inherited groupButton.
        groupButton = _parent.AddMissingComponent<UIEventTrigger>();

        spt_Hero = _parent.GetChildControl<UISprite>("Spt_Hero");
    }

    public void SetGroupValue(RefCard card)
    {
        // A null card returns early and leaves the row's previous icon and click action in place;
        // the caller still activates the row.
        if (card == null)
            return;

        RefIcon.SetSprite(spt_Hero, card.GetIconId());
        cardManualData = new CardManualData(card);

        // The delegate reads the cardManualData field at click time, so it opens the card from the
        // latest SetGroupValue.
        SetOnClickCall(delegate
        {
            BaseWindowWrapper<CardManualDetailWindow>.instance.OpenWindow(cardManualData);
        }, false);
    }

}
