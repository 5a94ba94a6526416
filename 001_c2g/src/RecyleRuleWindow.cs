/*
 * Shows the rule text for one recycle type: controls are bound once at init, and OpenWindow hides
 * every rule label, shows the one matching the given type, then opens the window.
 */
using UnityEngine;

public class RecyleRuleWindow : BaseWindowWrapper<RecyleRuleWindow>
{
    UIButton btnClose;

    UILabelEx lblRule_Melt;
    UILabelEx lblRule_Recast;
    UILabelEx lblRule_Sell;
    UILabelEx lblRule_Merge;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Out");
        EventDelegate.Set(btnClose.onClick, Close);

        lblRule_Melt = uiPrefab.GetChildControl<UILabelEx>("Lbl_SoulRule");
        lblRule_Recast = uiPrefab.GetChildControl<UILabelEx>("Lbl_ReliveRule");
        lblRule_Sell = uiPrefab.GetChildControl<UILabelEx>("Lbl_SellRule");
        lblRule_Merge = uiPrefab.GetChildControl<UILabelEx>("Lbl_MergeRule");
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        // Added on each open and removed in OnPreClose, so the return event closes this window
        // only while it is shown and handlers don't stack across opens.
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }
    protected override void OnPreClose()
    {
        base.OnPreClose();

        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    public void OpenWindow(Recyle_Type _type)
    {
        // Every label is hidden first so one left visible by an earlier open doesn't linger; a
        // type with no case leaves all four hidden.
        lblRule_Melt.SetActive(false);
        lblRule_Recast.SetActive(false);
        lblRule_Sell.SetActive(false);
        lblRule_Merge.SetActive(false);

        switch (_type)
        {
            case Recyle_Type.Melt:
                lblRule_Melt.SetActive(true);
                break;
            case Recyle_Type.Recast:
                lblRule_Recast.SetActive(true);
                break;
            case Recyle_Type.Sell:
                lblRule_Sell.SetActive(true);
                break;
            case Recyle_Type.Merge:
                lblRule_Merge.SetActive(true);
                break;
        }

        DoOpen();
    }

}
