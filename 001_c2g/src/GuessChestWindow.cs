/*
 * Runs a pick-one-of-three chest reveal. OpenGuessChest stores the reward data and opens the
 * window. OnOpen then builds three ChestGroup entries, each with a chest effect and a hidden
 * reward item. When a chest's animation reaches its pause point, that chest becomes clickable.
 * Clicking one shows the obtained reward, turns off every chest's click, and resumes that chest's
 * animation. Its effect callback plays a second effect, and when that finishes, OtherChestEffect
 * opens the rare card view and reveals the two other rewards on the remaining chests. OnClose
 * destroys the item objects and clears the list, so each opening starts fresh.
 */
using System.Collections.Generic;
using UnityEngine;


public class GuessChestWindow : BaseWindowWrapper<GuessChestWindow>
{
    private List<ChestGroup> chestList = new List<ChestGroup>();

    private UIButton buttonConfirm;//after getting reward

    private ChestGroup selectChest;
    private GuessChestData guessData;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        buttonConfirm = uiPrefab.GetChildControl<UIButton>("Btn_Confirm");
        // The confirm button closes this window and sets the arena result window's isEscape flag.
        EventDelegate.Set(buttonConfirm.onClick, delegate()
        {
            DoClose();
            BaseWindowWrapper<ArenaResultWindow>.instance.isEscape = true;
        });

        subUIPanels.Add(uiPanel);
    }


    protected override void OnPreOpen() { base.OnPreOpen(); }

    protected override void OnOpen()
    {
        base.OnOpen();

        AddChestGroup("GuessChest1");
        AddChestGroup("GuessChest2");
        AddChestGroup("GuessChest3");
    }

    protected override void OnPreClose() { base.OnPreClose(); }

    protected override void OnClose()
    {
        base.OnClose();

        // Destroys each chest's reward item object before clearing the list, because OnOpen adds
        // three new groups on every opening.
        for (int i = 0; i < chestList.Count; i++)
            chestList[i].item.parent.Destroy();

        chestList.Clear();
    }


    private void AddChestGroup(string _wigetName)
    {
        GameObject chest = uiPrefab.GetChildControl<Transform>(_wigetName).gameObject;
        GameObject chestEffect = UIWidgetEffect.BeginEffect(this, "UI_ChestsEffect_1", chest.gameObject).gameObject;
        chestList.Add(new ChestGroup(chest, chestEffect));
    }

    private void SelectChest(ChestGroup _chest)
    {
        selectChest = _chest;

        _chest.chest.ChangeObjectAnimSpeed(1.0f);
        // The chosen chest always receives obtainReward, whichever of the three is clicked.
        _chest.item.SetGroupValue(guessData.obtainReward);
        _chest.item.parent.BeginTween(true, true);

        _chest.SelectChest();

        buttonConfirm.gameObject.SetActive(true);
        // Clearing every chest's onClick stops a second chest from being chosen after the first
        // click.
        for (int i = 0; i < chestList.Count; i++)
            chestList[i].selectEvent.onClick.Clear();
    }

    private void OtherChestEffect()
    {
        BaseWindowWrapper<RareCardViewWindow>.instance.OpenRareCardView(new List<RewardStruct>() { selectChest.item.itemData });

        // Steps through the two unchosen chests in list order and gives them otherRewards[0] and
        // [1]. This is why OpenGuessChest requires at least two other rewards.
        int otherIndex = 0;
        for (int i = 0; i < chestList.Count; i++)
        {
            if (chestList[i] != selectChest)
            {
                chestList[i].item.SetGroupValue(guessData.otherRewards[otherIndex]);
                // The unchosen rewards tween to a lower end point (y 40) than the chosen one,
                // which uses 150 from the constructor.
                chestList[i].tween.to = new Vector3(0f, 40f, 0f);
                chestList[i].item.parent.BeginTween(true, true);
                chestList[i].chest.ChangeObjectAnimSpeed(1.0f);

                otherIndex++;
            }
        }
    }


    public void OpenGuessChest(GuessChestData _data)
    {
        // Without a reward or with fewer than two alternatives, the window never opens and the
        // previous data stays.
        if (_data.obtainReward == null || _data.otherRewards.Count < 2)
            return;

        buttonConfirm.gameObject.SetActive(false);

        guessData = _data;

        DoOpen();
    }


    public class ChestGroup
    {
        public UIEventTrigger selectEvent;
        public GameObject chest;
        public ControlChests chestAnim;
        public ItemGroup item;
        public TweenPosition tween;


        public ChestGroup(GameObject _go, GameObject _effect)
        {
            selectEvent = NGUITools.AddMissingComponent<UIEventTrigger>(_go);
            chest = _effect;
            chestAnim = NGUITools.AddMissingComponent<ControlChests>(_effect.GetComponentInChildrenFast<Animation>());
            // Registered one-shot, so the chest pauses and gains its click handler only the first
            // time pauseCall fires.
            EventDelegate.Add(chestAnim.pauseCall, new EventDelegate.Callback(PauseAnimation), true);

            item = new ItemGroup();
            item.InitGroup(NGUITools.AddChild(_go, Singleton<CommonControlMgr>.Instance.PrefabItem));
            item.UseItemTips(UIWidget.Pivot.Top);
            // Item rise and fade-in: a move to y 150 and alpha from 0 to 1 over 0.5s after a 0.25s
            // delay, ignoring time scale. ResetTween puts the item back at its start state until a
            // BeginTween call.
            tween = TweenPosition.Begin(item.parent, 0.5f, new Vector3(0f, 150f, 0f));
            TweenAlpha alpha = TweenAlpha.Begin(item.parent, 0.5f, 1f);
            tween.delay = alpha.delay = 0.25f;
            tween.ignoreTimeScale = alpha.ignoreTimeScale = true;
            alpha.from = 0f;
            item.parent.ResetTween(true);
        }

        private void PauseAnimation()
        {
            chest.ChangeObjectAnimSpeed(0.0f);
            // The click handler is added only after the pause, so a chest cannot be picked while
            // its opening animation is still running.
            EventDelegate.Add(selectEvent.onClick, delegate()
            {
                BaseWindowWrapper<GuessChestWindow>.instance.SelectChest(this);
            });
        }

        public void BeginEffect()
        {
            UINormalEffect effect = UINormalEffect.BeginEffect(BaseWindowWrapper<GuessChestWindow>.instance, "UI_ChestsEffect_2", item.parent, 0.0f, 1.0f);
            // When the second effect finishes, the window's OtherChestEffect reveals the remaining
            // rewards.
            EventDelegate.Add(effect.OnFinished, BaseWindowWrapper<GuessChestWindow>.instance.OtherChestEffect);
        }

        public void SelectChest()
        {
            // One-shot, so the reveal effect runs only once for the selected chest.
            EventDelegate.Add(chestAnim.effectCall, new EventDelegate.Callback(BeginEffect), true);
        }
    }
}
