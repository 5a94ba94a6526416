/*
 * Drives the main-window button for online rewards. The constructor hides the button. Once
 * OnPreOpen adds UpdateInSecond to Launch.TimerInSecond, each tick reads a server flag and the
 * next reward id from OnlineRewardMgr. It then shows either a countdown or a ready state with a
 * rotating background and an effect. OnPreClose must remove the same handler, or ticks keep
 * reaching this object.
 */
using UnityEngine;
using CrystalNetClient;

public class OnlineRewardButtonUI
{
    private readonly GameObject parentGO;
    private UIButton enterButton;
    private UISprite redTipSprite;
    private UILabel leftTimeLabel;
    private UILabel getLabel;

    private UINormalEffect hadRwdEffect;
    private TweenRotation tweenRotation;

    public OnlineRewardButtonUI(GameObject _parentGO)
    {
        parentGO = _parentGO;
        // Only UpdateInSecond turns the button on, so it stays invisible until the first tick
        // after OnPreOpen.
        parentGO.SetActive(false);

        enterButton = _parentGO.GetComponent<UIButton>();
        EventDelegate.Set(enterButton.onClick, new EventDelegate.Callback(BaseWindowWrapper<OnlineTimeWindow>.Open));
        redTipSprite = _parentGO.GetChildControl<UISprite>("Spt_Tip");
        leftTimeLabel = _parentGO.GetChildControl<UILabel>("Lbl_Time");
        getLabel = _parentGO.GetChildControl<UILabel>("Lbl_Get");
        tweenRotation = _parentGO.GetChildControl<TweenRotation>("Spt_Bg");
        // Rotation runs only while the countdown has reached zero or below.
        tweenRotation.enabled = false;
    }

    public void OnPreOpen()
    {
        Launch.TimerInSecond += new EventDelegate.Callback(UpdateInSecond); 
    }

    public void PlayeMoveAnim()
    {
        UnityEngineExtends.BeginTween(enterButton.gameObject, true, true);
    }

    public void OnPreClose()
    {
        Launch.TimerInSecond -= new EventDelegate.Callback(UpdateInSecond);
    }

    void UpdateInSecond()
    {
        string value = Singleton<ServerConstMgr>.Instance.GetValue(DBConstGameType.OnlineAwardOpen);

        // A missing or "0" OnlineAwardOpen value hides the button and skips the rest of the tick.
        if (string.IsNullOrEmpty(value) || value.Equals("0"))
        {
            parentGO.SetActive(false);
            return;
        }

        int rwId = Singleton<OnlineRewardMgr>.Instance.GetNextRwdId();

        // A negative id means there is no next reward, so the button is hidden as well.
        if (rwId < 0)
        {
            parentGO.SetActive(false);
            return;
        }

        parentGO.SetActive(true);

        int remainSeconds = Singleton<OnlineRewardMgr>.Instance.GetRemainSeconds();
        if (remainSeconds <= 0)
        {
            leftTimeLabel.text = string.Empty;
            getLabel.gameObject.SetActive(true);
    
            tweenRotation.enabled = true;
            // The null check keeps a single effect for the whole ready period. The else branch
            // stops it and clears the field, so the next ready period starts a new one.
            if (hadRwdEffect == null)
            {
                hadRwdEffect = UINormalEffect.BeginEffect(BaseWindowWrapper<MainWindow>.instance, "UI_Onlinepackage",
                    parentGO, 0f, 0f, true);
            }
        }
        else
        {
            redTipSprite.gameObject.SetActive(remainSeconds == 0);
            leftTimeLabel.text = TimeUtil.SecondsToTime_Twe(remainSeconds);
            getLabel.gameObject.SetActive(false);

            tweenRotation.enabled = false;

            if (hadRwdEffect != null)
            {
                UINormalEffect.StopEffect(parentGO);
                hadRwdEffect = null;
            }
        }
    }
}
