/*
 * Rule text window for card teams. Its controls are looked up once in OnInitUIControlLogic. The
 * return button is hooked to DoClose while the window is open and unhooked when it closes.
 * OpenWindow opens the window, then fills the title and content from localized keys chosen by team
 * type.
 */
using UnityEngine;


/// <summary>
/// 卡牌队伍规则说明窗口
/// </summary>
public class CardTeamRuleWindow : BaseWindowWrapper<CardTeamRuleWindow>
{

    private UILabelEx lbl_Title;
    private UILabelEx lbl_Content;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        lbl_Title = uiPrefab.GetChildControl<UILabelEx>("Lbl_RuleTitle");
        lbl_Content = uiPrefab.GetChildControl<UILabelEx>("UISv_RankList/Panel/Lbl_Rule");
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // This pairs with the Remove in OnPreClose, so the shared return button closes this window
        // only while it is open.
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    public void OpenWindow(TeamType type)
    {
        DoOpen();

        // 根据类型切换文本读取类型
        switch (type)
        {
            case TeamType.CostArena:
                this.lbl_Title.text = GameMessage.GetLang("CostArena_RuleTitle");
                this.lbl_Content.text = GameMessage.GetLang("CostArena_RuleContent");
                break;
            default:
                this.lbl_Title.text = GameMessage.GetLang("$Win_CardTeamRule_Title");
                this.lbl_Content.text = GameMessage.GetLang("$Win_CardTeamRule_Content");
                break;
        }
    }

}
