using UnityEngine;

/// <summary>
/// Worships a guild member: for free, with gold or with crystals.
/// </summary>
public class GuildWorshipWindow : BaseWindowWrapper<GuildWorshipWindow>
{
    int worshipCid;
    UIButton[] worshipButtons = new UIButton[3];
    UIButton cancelButton;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        for (int i = 0; i < worshipButtons.Length; i++)
        {
            int type = i;
            worshipButtons[i] = uiPrefab.GetChildControl<UIButton>("Btn_Worship" + (i + 1));
            EventDelegate.Set(worshipButtons[i].onClick, () => Worship(type));
        }
        cancelButton = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        EventDelegate.Set(cancelButton.onClick, DoClose);
    }

    public void OpenWorshipPlayer(int _cid)
    {
        worshipCid = _cid;
        WindowManager.Instance.OpenAndRecordAllOpen(instance);
    }

    void Worship(int _type)
    {
        Singleton<GuildMgr>.Instance.Send_WorshipPlayer(worshipCid, _type);
        DoClose();
    }
}
