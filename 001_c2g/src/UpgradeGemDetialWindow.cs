/*
 * Shows a gem's current-level details beside those of its next level. OpenWindow stores the gem
 * and opens the window, and OnOpen redraws both panels through RefreshWindow; the next-level panel
 * is hidden when GetNextLevel returns null. Each UIGemDetail builds title, element-type and
 * attribute rows from the static templates found in OnInitUIControlLogic, keeps them for reuse
 * across opens, and hides them on close instead of destroying them. Row names are zero-padded
 * indexes, so the alphabetic table lays rows out in build order.
 */
using System.Collections.Generic;
using UnityEngine;

public class UpgradeGemDetialWindow : BaseWindowWrapper<UpgradeGemDetialWindow>
{
    private Transform container;
    private UIGrid uiGrid;

    /// <summary>
    /// Static so the nested UIGemDetail can clone them; they are set in OnInitUIControlLogic, which
    /// must run before any SetGroupValue.
    /// </summary>
    static GameObject GEM_NAME_TMP; //宝石名字模板
    static GameObject GEM_ATTR_GROUP_TMP; //宝石属性模板
    static GameObject Arena_Tmp;     //宝石类型模板

    UIGemDetail  curGemDetail;
    UIGemDetail  nextGemDetail;
    GameObject nextGemParent;

    GemInfo gem;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        uiGrid = uiPrefab.GetChildControl<UIGrid>("Grid");

        GEM_NAME_TMP = uiPrefab.GetChildControl<Transform>("GO_Tmp/Prefab_Title").gameObject;
        GEM_ATTR_GROUP_TMP = uiPrefab.GetChildControl<Transform>("GO_Tmp/Prefab_Effect").gameObject;
        Arena_Tmp = uiPrefab.GetChildControl<Transform>("GO_Tmp/Prefab_Type").gameObject;

        curGemDetail = new UIGemDetail();
        curGemDetail.InitGroup(uiPrefab.GetChildControl<Transform>("Grid/Before/Container").gameObject);
        nextGemDetail = new UIGemDetail();
        // Set before use, so this panel draws attribute values in green while the current panel
        // uses white.
        nextGemDetail.isNextGem = true;
        nextGemDetail.InitGroup(uiPrefab.GetChildControl<Transform>("Grid/After/Container").gameObject);

        nextGemParent = uiPrefab.GetChildControl<Transform>("Grid/After").gameObject;
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
    }

    protected override void OnOpen()
    {
        base.OnOpen();

        RefreshWindow();
    }

    protected override void OnClose()
    {
        base.OnClose();

        if (curGemDetail != null)
        {
            // Rows are hidden, not destroyed, so the next open reuses them.
            curGemDetail.Clear();
        }

        if (nextGemDetail != null)
        {
            nextGemDetail.Clear();
        }
    }

    public void OpenWindow(GemInfo _gem)
    {
        // A null gem neither replaces the stored gem nor opens the window.
        if (_gem == null)
        {
            return;
        }

        gem = _gem;

        Open();
    }

    void RefreshWindow()
    {
        if (gem == null)
        {
            return;
        }

        curGemDetail.SetGroupValue(gem);
        
        GemInfo nextGem = gem.GetNextLevel();
        nextGemParent.gameObject.SetActive(nextGem != null);
        if (nextGem != null)
        {
            nextGemDetail.SetGroupValue(nextGem);
        }

        // Repositions the Before and After panels after the next panel's visibility may have
        // changed.
        uiGrid.repositionNow = true;
    }

    public class UIGemDetail: UIGroup
    {
        public UISprite         tipsBg;
        public UITable          uiTable;

        public GemTitleGroup gemName = null;
        public List<GemArenaGroup> arenaList = new List<GemArenaGroup>();
        /// <summary>
        /// Holds the reusable attribute rows for each element-type position, parallel to arenaList.
        /// </summary>
        public Dictionary<int, List<GemAttrBase>> arenaAttrGroupList = new Dictionary<int, List<GemAttrBase>>();
        public bool             isNextGem;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            tipsBg = _parent.GetChildControl<UISprite>("Spt_Bg");

            uiTable = _parent.GetChildControl<UITable>("Effect");
            if (uiTable != null)
            {
                uiTable.sorting = UITable.Sorting.Alphabetic;
            }
            
        }

        public void SetGroupValue(GemInfo gem)
        {
            // A null gem hides the existing rows and leaves the background height unchanged.
            if (gem == null)
            {
                Clear();
                return;
            }

            // height sums the bounds of each row shown so the background can be sized to fit, and
            // index numbers the rows in build order.
            float height = 0;

            int index = 0;
            //宝石名字
            if (gemName == null)
            {
                gemName = new GemTitleGroup();
                gemName.InitGroup(NGUITools.AddChild(uiTable.gameObject, GEM_NAME_TMP ));
            }
            gemName.parent.SetActive(true);
            string name = string.Format("{0}{1}[-]", gem.refData.GetNameColor(), gem.refData.GetName());
            gemName.SetGroup(name, "[FFFFFF]");
            // Names are eight-digit indexes, e.g. 0 becomes 00000000 and 12 becomes 00000012, so
            // alphabetic sorting matches numeric order.
            gemName.parent.name = index.ToString("D8");
            index++;
            Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(gemName.parent.transform);
            height += bounds.size.y;

            //宝石属性类型
            List<GemViewAttr> views = gem.refData.GetAllViewAttr();
            for (int i = 0; i < views.Count; i++)
            {
                GemViewAttr view = views[i];

                // Groups are created only when this gem has more views than any earlier one;
                // existing groups are reused by position.
                if (i >= arenaList.Count)
                {
                    GemArenaGroup group = new GemArenaGroup();
                    group.InitGroup(NGUITools.AddChild(uiTable.gameObject, Arena_Tmp));
                    arenaList.Add(group);
                }
                arenaList[i].parent.SetActive(true);
                // The label key comes from the view's position, so the first view is always
                // labelled ElementPointType_0 whatever its contents.
                string color = string.Format("ElementPointType_{0}", i);
                arenaList[i].SetGroup(RefLanguage.GetLang(color));
                arenaList[i].parent.name = index.ToString("D8");
                index++;
                bounds = NGUIMath.CalculateRelativeWidgetBounds(arenaList[i].parent.transform);
                height += bounds.size.y;

                if (!arenaAttrGroupList.ContainsKey(i))
                {
                    arenaAttrGroupList[i] = new List<GemAttrBase>();
                }
                List<AttrInfo> attrs = view.attrs;
                List<GemAttrBase> attrList = arenaAttrGroupList[i];
                for (int j = 0; j < attrs.Count; j++)
                {
                    if(j >= attrList.Count)
                    {
                        GemAttrGroup group = new GemAttrGroup();
                        group.InitGroup(NGUITools.AddChild(uiTable.gameObject, GEM_ATTR_GROUP_TMP));
                        attrList.Add(group);
                    }
                    attrList[j].parent.SetActive(true);

                    string valueColor = !isNextGem ? PluginSingleton<GeneralDefine>.Instance.WhiteColor : PluginSingleton<GeneralDefine>.Instance.GreenColor;
                    attrList[j].SetGroup(attrs[j], valueColor);

                    attrList[j].parent.name = index.ToString("D8");
                    index++;
                    bounds = NGUIMath.CalculateRelativeWidgetBounds(attrList[j].parent.transform);
                    height += bounds.size.y;
                }

                // Rows left over from a view that earlier had more attributes are hidden.
                for (int j = attrs.Count; j < attrList.Count; j++)
                {
                    attrList[j].parent.SetActive(false);
                }
            }

            uiTable.repositionNow = true;

            // Adds 50 to the summed row heights; e.g. rows totalling 230.4 give a background
            // height of 280.
            tipsBg.height = (int)height + 50;
            tipsBg.Update();
        }

        public void Clear()
        {
            if (gemName != null)
            {
                gemName.parent.SetActive(false);
            }
            for (int i = 0; i < arenaList.Count; i++)
            {
                arenaList[i].parent.SetActive(false);
            }
            // Walks the dictionary by index, which relies on its keys being 0 to Count-1; this
            // holds because SetGroupValue adds them in that sequence.
            for (int i = 0; i < arenaAttrGroupList.Count; i++)
            {
                List<GemAttrBase> attrList = arenaAttrGroupList[i];
                for (int j = 0; j < attrList.Count; j++)
                {
                    attrList[j].parent.SetActive(false);
                }
            }
        }
    }
}
