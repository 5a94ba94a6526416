using UnityEngine;

/// <summary>
/// Which push notifications the player wants, one toggle per NotificationType, kept in PlayerPrefs
/// under "Notification_" and the type's name; all are on until switched off.
/// </summary>
public class SettingWindow : BaseWindowWrapper<SettingWindow>
{
    UIToggle[] toggles = new UIToggle[System.Enum.GetValues(typeof(NotificationType)).Length];

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        for (int i = 0; i < toggles.Length; i++)
        {
            NotificationType type = (NotificationType)i;
            toggles[i] = uiPrefab.GetChildControl<UIToggle>("Notifications/Tge_" + type);
            EventDelegate.Set(toggles[i].onChange, () => PlayerPrefs.SetInt("Notification_" + type, toggles[(int)type].value ? 1 : 0));
        }
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, DoClose);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
        for (int i = 0; i < toggles.Length; i++)
        {
            toggles[i].value = PlayerPrefs.GetInt("Notification_" + (NotificationType)i, 1) == 1;
        }
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
        PlayerPrefs.Save();
    }
}
