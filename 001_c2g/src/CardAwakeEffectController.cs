/*
 * Plays a card awakening sequence as a chain of five states, driven by a state machine that Update
 * ticks every frame. Each state moves on by setting the trigger of the transition leading out of
 * it. That trigger is set at once, from a tween callback, from a coroutine or from a delayed
 * Invoke. The sequence caches the UI camera and fades in the detail window's mask. It then shows
 * and spins the pre-awakening model, swaps in the hidden post-awakening model, reveals and spins
 * that model, and fades the mask out. beforeAwakeCardData and afterAwakeCardData must be set
 * before EffectShow runs, because both are read during it.
 */
using System.Collections;
using System;
using UnityEngine;
using System.Collections.Generic;
using fsm;

public class CardAwakeEffectController : FSMBase
{
    /// <summary>
    /// Background effect started once the first model has been shown for one second.
    /// </summary>
    private const string AwakeEffectName = "cardAwakenEffect";

    private const string AwakeCompleteEffectName = "cardAwakenEffect_1";

    //FSM--//
    protected CardAwakeEffectState state_MainCameraCulling;
    protected CardAwakeEffectState state_AwakeWindowHigh;
    protected CardAwakeEffectState state_EffectShow;
    protected CardAwakeEffectState state_AfterAwakeModelPreview;
    protected CardAwakeEffectState state_Over;

    /// <summary>
    /// InitTransition creates one transition per consecutive pair of states, and each is kept so
    /// the callbacks can set its trigger flag.
    /// </summary>
    protected CardAwakeEffectTransition toAwakeWindowHigh;
    protected CardAwakeEffectTransition toEffectShow;
    protected CardAwakeEffectTransition toAfterAwakeModelPreview;
    protected CardAwakeEffectTransition toOver;

    //--突破前模型，突破后模型得隐藏时间--//
    public float BeforeAwakeModelHideTime = 3.5f;

    /// <summary>
    /// The post-awakening model appears after AfterAwakeModelShowTime minus
    /// BeforeAwakeModelHideTime; with these defaults that is 6 - 3.5 = 2.5 s into its state.
    /// </summary>
    public float AfterAwakeModelShowTime = 6f;

    /// <summary>
    /// Seconds the revealed post-awakening model stays before Over is triggered through Invoke.
    /// </summary>
    public float AfterAwakeModelHideTime = 2f;

    private GameObject cardDetailWindowMask;
    private TweenAlpha ui_TweenAlpha;

    public RefCard beforeAwakeCardData;
    public RefCard afterAwakeCardData;

    //突破前预览模型
    private CardAwakeModelPreview cardAwakePreview;

    //摄像机--//
    private Transform uiCamera;

    /// <summary>
    /// Seconds elapsed in the current state, fed to the shader's _Factor; reset on entering
    /// EffectShow and AfterAwakeModelPreview and again when the new model is revealed.
    /// </summary>
    private float deltaTime = 0;

    //--相机的偏移设置--//
    public static float uiCameraOffset = 450;

    private void Awake()
    {
        Init();
    }

    private void Update()
    {
        stateMachine.Tick();
    }

    public override void Init()
    {
        base.Init();
        // Configured values are milliseconds; dividing by 1000f gives seconds, so 3500 becomes
        // 3.5.
        BeforeAwakeModelHideTime = RefFactor.GetRefFactor("BeforeAwakeModelHideMillisecond").Value / 1000f;
        AfterAwakeModelShowTime = RefFactor.GetRefFactor("AfterAwakeModelShowMillisecond").Value / 1000f;
        AfterAwakeModelHideTime = RefFactor.GetRefFactor("AfterAwakeModelHideMillisecond").Value / 1000f;
        
        // States must exist before InitTransition links them, and the first state is chosen only
        // after both steps.
        InitStatemachine();
        InitTransition();
        stateMachine.initState = state_MainCameraCulling;
    }

    protected virtual void InitStatemachine()
    {
        //FSM-Statemachine---//
        state_MainCameraCulling = new CardAwakeEffectState("MainCameraCulling", stateMachine);
        state_MainCameraCulling.onEnter = MainCameraCullingEnter;
        state_MainCameraCulling.onAction = MainCameraCullingAction;
        state_MainCameraCulling.onExit = MainCameraCullingExit;

        state_AwakeWindowHigh = new CardAwakeEffectState("AwakeWindowHigh", stateMachine);
        state_AwakeWindowHigh.onEnter = AwakeWindowHighEnter;
        state_AwakeWindowHigh.onAction = AwakeWindowHighAction;
        state_AwakeWindowHigh.onExit = AwakeWindowHighExit;

        state_EffectShow = new CardAwakeEffectState("EffectShow", stateMachine);
        state_EffectShow.onEnter = EffectShowEnter;
        state_EffectShow.onAction = EffectShowAction;
        state_EffectShow.onExit = EffectShowExit;

        state_AfterAwakeModelPreview = new CardAwakeEffectState("AfterAwakeModelPreview", stateMachine);
        state_AfterAwakeModelPreview.onEnter = AfterAwakeModelPreviewEnter;
        state_AfterAwakeModelPreview.onAction = AfterAwakeModelPreviewAction;
        state_AfterAwakeModelPreview.onExit = AfterAwakeModelPreviewExit;

        state_Over = new CardAwakeEffectState("state_Over", stateMachine);
        state_Over.onEnter = OverEnter;
        state_Over.onAction = OverAction;
        state_Over.onExit = OverExit;
    }

    protected virtual void InitTransition()
    {
        toAwakeWindowHigh = state_MainCameraCulling.to(state_AwakeWindowHigh);
        toEffectShow = state_AwakeWindowHigh.to(state_EffectShow);
        toAfterAwakeModelPreview = state_EffectShow.to(state_AfterAwakeModelPreview);
        toOver = state_AfterAwakeModelPreview.to(state_Over);
    }

    #region FSM

    public void MainCameraCullingEnter(State _enter, State _Exit)
    {
        // The preview models are parented under this transform and it is shifted along z during
        // the effect; the trigger is then set at once, so this state ends at the next transition
        // check.
        uiCamera = UICamera.mainCamera.transform;
        toAwakeWindowHigh.trigger = true;
    }

    public void MainCameraCullingAction(State _state)
    {
    }

    public void MainCameraCullingExit(State _enter, State _Exit)
    {
    }

    //-----------------------------------------------------------//
    public void AwakeWindowHighEnter(State _enter, State _Exit)
    {
        GameObject uiWindow = BaseWindowWrapper<CardDetailWindow>.instance.uiWindow.gameObject;
        cardDetailWindowMask = uiWindow.GetChildControl<Transform>("Mask").gameObject;
        cardDetailWindowMask.gameObject.SetActive(true);

        // Fades the mask to full alpha over 0.5 s; the one-shot onFinished callback advances to
        // EffectShow once, so later tweens on the same mask do not advance the machine again.
        ui_TweenAlpha = TweenAlpha.Begin(cardDetailWindowMask, 0.5f, 1f);
        EventDelegate.Add(ui_TweenAlpha.onFinished, UIAlphaTweenComplete, true);
    }

    public void AwakeWindowHighAction(State _state)
    {
    }

    public void AwakeWindowHighExit(State _enter, State _Exit)
    {
    }

    private void UIAlphaTweenComplete()
    {
        toEffectShow.trigger = true;
    }

    //-----------------------------------------------------//

    public void EffectShowEnter(State _enter, State _Exit)
    {
        // Reset here so EffectShowAction's one-second wait starts at entry, matching the
        // coroutine's first one-second yield.
        deltaTime = 0;
        Launch.Coroutine(EffectShow());
    }

    IEnumerator EffectShow()
    {
        //--模型预览比例的缩放--//
        RefModel model = RefModel.GetModel(beforeAwakeCardData.ModelID);
        cardAwakePreview = CardAwakeModelPreview.CreatePreview(beforeAwakeCardData, model.ModelPreviewSize, uiCamera, 0);
        // Moves the camera back by uiCameraOffset (450) on local z; AwakeEffectFinished adds the
        // same amount back, so the two must stay paired.
        uiCamera.localPosition = new Vector3(uiCamera.localPosition.x, uiCamera.localPosition.y, uiCamera.localPosition.z - uiCameraOffset);

        yield return new WaitForSeconds(1);

        //--位置播放突破背景特效--//
        UIEffectControl.Instance.PlayLocateEffect(AwakeEffectName, BeforeAwakeModelHideTime + AfterAwakeModelShowTime);

        //--调用shader属性--//
        cardAwakePreview.render.material.SetInt("_TwneerType", 1);
        // Shader mode 1 is set here; from now on EffectShowAction writes deltaTime - 1, which
        // starts near 0 because both paths waited one second.
        cardAwakePreview.render.material.SetFloat("_Factor", deltaTime);

        // The background effect was given BeforeAwakeModelHideTime plus AfterAwakeModelShowTime,
        // 9.5 s by default, so it keeps playing into the next state.
        yield return new WaitForSeconds(BeforeAwakeModelHideTime);

        EffectShowCallBack();
    }

    public void EffectShowAction(State _state)
    {
        //--时间流逝--//
        deltaTime += Time.deltaTime;
        if (deltaTime < 1) return;

        // Turns 6 degrees per frame, not scaled by time, so the spin speed follows the frame rate.
        cardAwakePreview.model.transform.Rotate(Vector3.up, -6f);
        // At deltaTime 2.5 the factor is 1.5.
        cardAwakePreview.render.material.SetFloat("_Factor", deltaTime - 1);
    }

    public void EffectShowExit(State _enter, State _Exit)
    {
    }

    private void EffectShowCallBack()
    {
        //--记录之前模型选择角度--//
        Vector3 temp = cardAwakePreview.model.transform.localEulerAngles;
        // Copies the old model's full rotation so the new model starts facing where the old one
        // stopped.
        Vector3 rotation = new Vector3(temp.x, cardAwakePreview.model.transform.localEulerAngles.y, temp.z);
        //--销毁上一个预览--//
        CardAwakeModelPreview.DestroyPreview(uiCamera);
        //--生成下一个预览模型--//
        RefModel model = RefModel.GetModel(afterAwakeCardData.ModelID);
        // DestroyPreview has to come first: CreatePreview builds a model only when the component
        // on the camera has none, and otherwise returns the old preview.
        cardAwakePreview = CardAwakeModelPreview.CreatePreview(afterAwakeCardData, model.ModelPreviewSize, uiCamera, 0);
        cardAwakePreview.model.transform.localEulerAngles = rotation;
        //--隐藏模型--//
        cardAwakePreview.model.SetActive(false);

        // The new model is left inactive; AfterAwakeModelPreviewAction reveals it later.
        toAfterAwakeModelPreview.trigger = true;
    }

    //--时间--//
    public void AfterAwakeModelPreviewEnter(State _enter, State _Exit)
    {
        deltaTime = 0;

        // CreatePreview leaves render null when the named skinned mesh child is missing, so the
        // shader call is guarded.
        if (cardAwakePreview.render != null)
        {
            cardAwakePreview.render.material.SetInt("_TwneerType", 2);
            cardAwakePreview.render.material.SetFloat("_Factor", deltaTime);
        }
    }

    public void AfterAwakeModelPreviewAction(State _state)
    {
        deltaTime += Time.deltaTime;

        // The activeSelf check makes the reveal happen once; deltaTime then restarts at 0, so
        // _Factor ramps from 0 for the visible model.
        if (deltaTime > (AfterAwakeModelShowTime - BeforeAwakeModelHideTime) && !cardAwakePreview.model.activeSelf)
        {
            cardAwakePreview.model.SetActive(true);
            // Invoke finds the method by its name string, so renaming AfterAwakePrivewComplete
            // stops the sequence from reaching Over.
            Invoke("AfterAwakePrivewComplete", AfterAwakeModelHideTime);
            deltaTime = 0;
        }

        if (cardAwakePreview.model.activeSelf)
        {
            if (cardAwakePreview.render != null)
            {
                cardAwakePreview.render.material.SetFloat("_Factor", deltaTime);
            }
            cardAwakePreview.model.transform.Rotate(Vector3.up, -6f);
        }
    }

    //--模型Y选择角度归零--//
    public void AfterAwakeModelPreviewExit(State _enter, State _Exit)
    {
        Vector3 localEulerAngles = cardAwakePreview.model.transform.localEulerAngles;
        // Tweens the model's Euler angles over 1 s to (0, -180, 0) or (0, 180, 0); y = 90 goes to
        // -180, and y = 270 goes to 180.
        if (localEulerAngles.y >= 0)
        {
            if (cardAwakePreview.model.transform.localEulerAngles.y < 180)
            {
                TweenEuler.Begin(cardAwakePreview.model, 1, new Vector3(0, -180, 0));
            }
            else
            {
                TweenEuler.Begin(cardAwakePreview.model, 1, new Vector3(0, 180, 0));
            }
        }
        else
        {
            TweenEuler.Begin(cardAwakePreview.model, 1, new Vector3(0, 180, 0));
        }
    }

    private void AfterAwakePrivewComplete()
    {
        toOver.trigger = true;
    }

    //--结束--//
    public void OverEnter(State _enter, State _Exit)
    {
        // Fades the mask found in AwakeWindowHighEnter back to zero alpha over 1 s.
        ui_TweenAlpha = TweenAlpha.Begin(cardDetailWindowMask.gameObject, 1f, 0);
        EventDelegate.Add(ui_TweenAlpha.onFinished, AwakeEffectFinished, true);
    }

    public void OverAction(State _state)
    {
    }

    public void OverExit(State _enter, State _Exit)
    {
    }

    private void AwakeEffectFinished()
    {
        // Runs after the fade-out: hides the mask, restores the camera, destroys the preview, then
        // opens the success window with the detail window's lastCard and currentCard.
        cardDetailWindowMask.gameObject.SetActive(false);
        uiCamera.localPosition = new Vector3(uiCamera.localPosition.x, uiCamera.localPosition.y, uiCamera.localPosition.z + uiCameraOffset);
        CardAwakeModelPreview.DestroyPreview(uiCamera);
        //--传入突破前后的信息--//
        BaseWindowWrapper<WakeUpSuccessWindow>.instance.OpenWindow(BaseWindowWrapper<CardDetailWindow>.instance.lastCard, BaseWindowWrapper<CardDetailWindow>.instance.currentCard);

        // OnCheck clears a flag only when it fires, so every flag is reset before Stop; a stale
        // flag could otherwise advance a later run.
        toAfterAwakeModelPreview.trigger = false;
        toAwakeWindowHigh.trigger = false;
        toEffectShow.trigger = false;
        toOver.trigger = false;
        stateMachine.Stop();
    }

    #endregion FSM
}

//FSM--//
public class CardAwakeEffectTransition : Transition
{
    public bool trigger;
    /// <summary>
    /// Optional predicate installed by when.
    /// </summary>
    Func<bool> onDoCheck;

    public CardAwakeEffectTransition()
        : base()
    {
        base.onCheck = OnCheck;
    }

    public CardAwakeEffectTransition when(Func<bool> _onCheck = null)
    {
        onDoCheck = _onCheck;
        return this;
    }

    private bool OnCheck()
    {
        // A set trigger wins and is cleared, so each set fires once; otherwise the predicate
        // decides, and no predicate means false.
        if (trigger)
        {
            trigger = false;
            return true;
        }
        return (onDoCheck != null && onDoCheck());
    }
}

public class CardAwakeEffectState : State
{
    public CardAwakeEffectState(string _name, State _parent = null)
        : base(_name, _parent)
    {
    }

    /// <summary>
    /// Registers the new edge in this state's transitionList and returns it, so the caller can keep
    /// it and set its trigger.
    /// </summary>
    public CardAwakeEffectTransition to(CardAwakeEffectState _targetState)
    {
        CardAwakeEffectTransition t = new CardAwakeEffectTransition();
        t.source = this;
        t.target = _targetState;
        transitionList.Add(t);
        return t;
    }
}
