/*
 * Gives each window its own NGUI alpha, scale and position tweens. Their curves, ranges and
 * durations are copied from one shared template object, which is loaded from Resources the first
 * time it is needed. It also gives window classes static Open and Close calls. InitAnim runs once
 * per window and creates the template if it does not exist yet, then InitAnimData fills in the
 * values. The scale target follows Ratio, and the wrapper finds its window by type name through
 * WindowManager and caches it.
 */
using UnityEngine;

public class BaseWindowInfo : MonoBehaviour
{
	public WindowGroupType groupType = WindowGroupType.Center;
	public bool closeOnBlur = false;
	public bool useFakeBg = true;
    public bool hasModal = true;
    public GameObject tempCloseOnBlurPrefab;
    public GameObject tempModalMaskPrefab;

	private bool isInited = false;
	static GameObject animPrefab;
	[System.NonSerialized]
	public TweenAlpha tweenAlpha;
	[System.NonSerialized]
	public TweenScale tweenScale;
    public bool useMultiRatio = false;
    [SerializeField]
    private float ratio_16_9 = 1.0f;
    [SerializeField]
    private float ratio_16_10 = 0.9f;
    [SerializeField]
    private float ratio_3_2 = 0.85f;
    [SerializeField]
    private float ratio_4_3 = 0.8f;

    /// <summary>
    /// Returns 1 unless useMultiRatio is set, and any resolution not listed uses the 16:9 value;
    /// with the default values, a 4:3 screen gives 0.8.
    /// </summary>
    public float Ratio
    {
        get
        {
            if (useMultiRatio)
            {
                switch (UICameraAdjustor.Resolution)
                {
                    case UICameraAdjustor.ResolutionRatio.Ratio_16_9:
                        return ratio_16_9;
                    case UICameraAdjustor.ResolutionRatio.Ratio_16_10:
                        return ratio_16_10;
                    case UICameraAdjustor.ResolutionRatio.Ratio_3_2:
                        return ratio_3_2;
                    case UICameraAdjustor.ResolutionRatio.Ratio_4_3:
                        return ratio_4_3;
                    default:
                        return ratio_16_9;
                }
            }
            return 1f;
        }
    }

	public static TweenAlpha tmp_Alpha;
	public static TweenScale tmp_Scale;
	public static TweenPosition tmp_Pos;
	public static float alpha_Duration_Im;
	public static float scale_Duration_Im;
	[System.NonSerialized]
	public TweenPosition tweenPositon;

	/// <summary>
	/// Creates the template once and keeps it across scene loads so that later windows reuse its
	/// tweens. A missing tween component is only logged.
	/// </summary>
	private void InitAnimTmp()
	{
		GameObject go = Resources.Load("UIPrefab/Animation/UI_Anima") as GameObject;
        animPrefab = Object.Instantiate(go) as GameObject;
		animPrefab.name = "UI_Anima";
		DontDestroyOnLoad(animPrefab);

		tmp_Alpha = animPrefab.GetComponent<TweenAlpha>();
		tmp_Scale = animPrefab.GetComponent<TweenScale>();

		tmp_Pos = animPrefab.GetComponent<TweenPosition>();

		if (tmp_Alpha == null || tmp_Scale == null || tmp_Pos == null)
		{
			Debug.LogError("InitAnimTmp Failed");
		}
	}
    public Vector3 offsetPosition = Vector3.zero;

	public void InitAnim()
	{
		if (isInited)
            return;

		isInited = true;

		if (null == animPrefab)
		{
			InitAnimTmp();
		}

		tweenAlpha = NGUITools.AddMissingComponent<TweenAlpha>(this.gameObject);
		tweenAlpha.animationCurve = tmp_Alpha.animationCurve;
        // Each tween starts at factor zero and disabled, so nothing plays until a caller enables
        // it.
        tweenAlpha.tweenFactor = 0f;
		tweenAlpha.enabled = false;

		tweenScale = NGUITools.AddMissingComponent<TweenScale>(this.gameObject);
		tweenScale.animationCurve = tmp_Scale.animationCurve;
		tweenScale.tweenFactor = 0.0f;
		tweenScale.enabled = false;

		tweenPositon = NGUITools.AddMissingComponent<TweenPosition>(this.gameObject);
		tweenPositon.animationCurve = tmp_Pos.animationCurve;
        tweenPositon.tweenFactor = 0f;
		tweenPositon.enabled = false;

        InitAnimData();
	}

	public void InitAnimData()
	{
		tweenAlpha.from = tmp_Alpha.from;
        tweenAlpha.to = tmp_Alpha.to;
		tweenAlpha.duration = tmp_Alpha.duration;

		tweenScale.from = tmp_Scale.from;
        // Scale ends at Ratio instead of the template's target, so the size for the current aspect
        // ratio is reached at the end of the open animation.
        tweenScale.to = new Vector3(Ratio, Ratio, Ratio);
		tweenScale.duration = tmp_Scale.duration;

		tweenPositon.duration = tmp_Pos.duration;
 		tweenPositon.from = offsetPosition;
 		tweenPositon.to = Vector3.zero ;

	}

	/// <summary>
	/// By default both masks have one bit set, at the index of GradualChange in
	/// BaseWindow.animationType.
	/// </summary>
	public int openAnimTypeMask = (1 << System.Array.IndexOf(BaseWindow.animationType, "GradualChange"));
    public int closeAnimTypeMask = (1 << System.Array.IndexOf(BaseWindow.animationType, "GradualChange"));

	public string openSound = string.Empty;
}

public class BaseWindowWrapper<T> : BaseWindow where T : BaseWindow
{
	private static T instance_;
	public static T instance
	{
		get
		{
            if (null == WindowManager.Instance)
            {
                return null;
            }

			// Casting to object compares the plain reference and skips Unity's overloaded null
			// check, so a destroyed window stays cached.
			if ((object)instance_ == null)
			{
				instance_ = WindowManager.Instance.GetWindow(typeof(T).Name) as T;
			}
			
			// LoadResource runs on every access, not only on the first lookup.
			instance_.LoadResource();

			return instance_;
		}
	}
	
	public static void Open()
	{
		if (null == WindowManager.Instance)
        {
            return;
        }

		mgDebug.Assert((object)instance != null);

		T window = instance;
        window.DoOpen();
	}

	public static void Close()
	{
	    if (null == WindowManager.Instance)
        {
            return;
        }

		mgDebug.Assert((object)instance != null);

		T window = instance;
        window.DoClose();
	}
} 
