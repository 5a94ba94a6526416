/// <summary>
/// Asks whether to take the reward shown: its slot, a question, cancel and confirm.
/// </summary>
public class SelectedItemTipWindow : BaseWindowWrapper<SelectedItemTipWindow>
{
    private UILabelEx content;
    private UIButton btnCancel;
    private UIButton btnConfirm;
    private RewardItemGroup rewardGroup = new RewardItemGroup();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        content = uiPrefab.GetChildControl<UILabelEx>("Lbl_Content");
        btnCancel = uiPrefab.GetChildControl<UIButton>("Btn_Cancel");
        btnConfirm = uiPrefab.GetChildControl<UIButton>("Btn_Confirm");
        rewardGroup.InitGroup(uiPrefab.GetChildControl<UnityEngine.Transform>("Prefab_Reward").gameObject);
    }

    public void SetItemReward(RewardStruct _reward)
    {
        rewardGroup.SetData(_reward);
    }

    /// <summary>
    /// Either button closes the window, then runs its callback.
    /// </summary>
    public void OpenAndShowTooltip(string _content, EventDelegate.Callback _cancel, EventDelegate.Callback _confirm)
    {
        content.text = _content;
        EventDelegate.Set(btnCancel.onClick, delegate { DoClose(); _cancel(); });
        EventDelegate.Set(btnConfirm.onClick, delegate { DoClose(); _confirm(); });
        DoOpen();
    }
}
