/*
 * Binds a settings panel to the stored audio volumes, the quality level and the effect switch.
 * OnInitUI must run first: it looks up the child controls under the given parent and preselects
 * the current quality. Refresh then loads saved values into the controls. It also attaches
 * handlers that write each change back to PlayerPrefs, the sound manager, QualitySetting or
 * VersionMgr.
 */
using UnityEngine;

/// <summary>
/// 游戏设置组
/// </summary>
public class SettingGroup
{
    public GameObject parent;

    /// <summary>
    /// 音乐选框
    /// </summary>
    private UIToggle togMusicSwitch; //音乐选框
    /// <summary>
    /// 音乐滑动条
    /// </summary>
    private UISliderEx mSlider; //音乐滑动条

    /// <summary>
    /// 声音选框
    /// </summary>
    private UIToggle togSoundSwitch; //声音选框
    /// <summary>
    /// 音效滑动条
    /// </summary>
    private UISliderEx sSlider; //音效滑动条

    /// <summary>
    /// 画质 高 UIToggle组件
    /// </summary>
    private UIToggle toggleHigh;
    /// <summary>
    /// 画质 低 UIToggle组件
    /// </summary>
    private UIToggle toggleLow;

    /// <summary>
    /// 画质 正常 UIToggle组件
    /// </summary>
    private UIToggle toggleSimple;

    /// <summary>
    /// 不显示特效开关
    /// </summary>
    private UIToggle tgeEffectClose;

    /// <summary>
    /// 不显示微录视频开关
    /// </summary>
    private UIToggle tgeWeRecClose;
    private GameObject werecGo;


    /// <summary>
    /// Control paths are relative to _parent. All three quality toggles are cleared before the
    /// current level is switched on, so a level outside the three cases leaves none selected.
    /// </summary>
    public void OnInitUI(GameObject _parent)
    {
        parent = _parent;

        togMusicSwitch = UnityEngineExtends.GetChildControl<UIToggle>(_parent, "1Music/Tge_Button");
        mSlider = UnityEngineExtends.GetChildControl<UISliderEx>(_parent, "1Music/Slider_Bar");

        togSoundSwitch = UnityEngineExtends.GetChildControl<UIToggle>(_parent, "2Sound/Tge_Button");
        sSlider = UnityEngineExtends.GetChildControl<UISliderEx>(_parent, "2Sound/Slider_Bar");

        toggleHigh = UnityEngineExtends.GetChildControl<UIToggle>(_parent, "3Image/Tge_High");
        toggleLow = UnityEngineExtends.GetChildControl<UIToggle>(_parent, "3Image/Tge_Low");
        toggleSimple = UnityEngineExtends.GetChildControl<UIToggle>(_parent, "3Image/Tge_Middle");

        toggleHigh.value = false;
        toggleLow.value = false;
        toggleSimple.value = false;

        tgeEffectClose = UnityEngineExtends.GetChildControl<UIToggle>(_parent, "4Effect/Tge_Effect");
        tgeWeRecClose = UnityEngineExtends.GetChildControl<UIToggle>(_parent, "5Video/Tge_Effect");

        werecGo = UnityEngineExtends.GetChildControl<Transform>(_parent, "5Video").gameObject;

        // The video row is hidden here, and nothing in this class shows it again.
        werecGo.SetActive(false);

        // 初始化显示
        tgeEffectClose.value = false;
        tgeWeRecClose.value = false;

        switch (Singleton<QualitySetting>.Instance.GetQualityLevel())
        {
            case QualitySetting.QualityLevel.Good: toggleHigh.value = true; break;
            case QualitySetting.QualityLevel.Fast: toggleLow.value = true; break;
            case QualitySetting.QualityLevel.Simple: toggleSimple.value = true; break;
            default:
                break;
        }
    }

    public void Refresh()
    {
        //MusicSwitch 声音条
        togMusicSwitch.value = PlayerPrefs.GetInt(ConstValue.MUSIC_SWITCH_KEY, 1) == 1 ? true : false;
        // A missing key falls back to 0.5, and a stored value outside 0..1 is clamped, so 1.3
        // becomes 1. A missing switch key counts as on.
        mSlider.value = Mathf.Clamp01(PlayerPrefs.GetFloat(ConstValue.MUSIC_VALUE_KEY, 0.5f));
        EventDelegate.Set(togMusicSwitch.onChange, OnMusicSwitchChanged);
        EventDelegate.Set(mSlider.onChange, OnMusicSldChange);

        //SoundSwitch 声音条
        togSoundSwitch.value = PlayerPrefs.GetInt(ConstValue.SOUND_SWITCH_KEY, 1) == 1 ? true : false;
        sSlider.value = Mathf.Clamp01(PlayerPrefs.GetFloat(ConstValue.SOUND_VALUE_KEY, 0.5f));
        EventDelegate.Set(togSoundSwitch.onChange, OnSoundSwitchChanged);
        EventDelegate.Set(sSlider.onChange, OnSoundSldChange);

        //画质
        EventDelegate.Remove(toggleHigh.onChange, ChangeGoodQuality);
        // The quality handlers are detached before the matching toggle is switched on, so syncing
        // the display does not call SetQualityLevel. They are attached again only after the
        // switch.
        EventDelegate.Remove(toggleLow.onChange, ChangeFastQuality);
        EventDelegate.Remove(toggleSimple.onChange, ChangeSimpleQuality);

        switch (Singleton<QualitySetting>.Instance.GetQualityLevel())
        {
            case QualitySetting.QualityLevel.Good: toggleHigh.value = true; break;
            case QualitySetting.QualityLevel.Fast: toggleLow.value = true; break;
            case QualitySetting.QualityLevel.Simple: toggleSimple.value = true; break;
            default:
                break;
        }
        EventDelegate.Set(toggleHigh.onChange, ChangeGoodQuality);
        EventDelegate.Set(toggleLow.onChange, ChangeFastQuality);
        EventDelegate.Set(toggleSimple.onChange, ChangeSimpleQuality);

        // The effect switch uses the same pattern: loading localCloseEffect into the toggle must
        // not run OnChangeEffectClose and write the value straight back.
        EventDelegate.Remove(tgeWeRecClose.onChange, OnChangeWeRecClose);
        EventDelegate.Remove(tgeEffectClose.onChange, OnChangeEffectClose);

        tgeEffectClose.value = PluginSingleton<VersionMgr>.Instance.localCloseEffect;

        EventDelegate.Set(tgeWeRecClose.onChange, OnChangeWeRecClose);
        EventDelegate.Set(tgeEffectClose.onChange, OnChangeEffectClose);
        
    }   

    #region FuncitonListener

    //MusicSwitch 声音条
    void OnMusicSwitchChanged()
    {
        PlayerPrefs.SetInt(ConstValue.MUSIC_SWITCH_KEY, togMusicSwitch.value ? 1 : 0);
        // Volume equals the slider value only while the switch is on. For example, slider 0.7 with
        // the switch off gives 0, and switching on again restores 0.7 from the slider.
        SoundManager.instance.audioMusic_Volumn = togMusicSwitch.value ? mSlider.value : 0;
    }
    void OnMusicSldChange()
    {
        // The slider position is always saved. While the switch is off it does not reach the sound
        // manager, so the muted volume stays 0.
        PlayerPrefs.SetFloat(ConstValue.MUSIC_VALUE_KEY, mSlider.value);
        if (togMusicSwitch.value)
        {
            SoundManager.instance.audioMusic_Volumn = mSlider.value;
        }
    }

    void OnSoundSwitchChanged()
    {
        PlayerPrefs.SetInt(ConstValue.SOUND_SWITCH_KEY, togSoundSwitch.value ? 1 : 0);
        // Sound effects follow the same on/off rule as music, with their own keys and volume
        // field.
        SoundManager.instance.audioSound_Volumn = togSoundSwitch.value ? sSlider.value : 0;
    }
    void OnSoundSldChange()
    {
        PlayerPrefs.SetFloat(ConstValue.SOUND_VALUE_KEY, sSlider.value);
        if (togSoundSwitch.value)
        {
            SoundManager.instance.audioSound_Volumn = sSlider.value;
        }
    }

    private void ChangeFastQuality()
    {
        // onChange also runs when this toggle turns off, for example when another quality option
        // is picked. The check skips that case, so only the toggle that became on applies its
        // level.
        if (toggleLow.value)
        {
            Singleton<QualitySetting>.Instance.SetQualityLevel(QualitySetting.QualityLevel.Fast);
        }
    }

    private void ChangeGoodQuality()
    {
        if (toggleHigh.value)
        {
            Singleton<QualitySetting>.Instance.SetQualityLevel(QualitySetting.QualityLevel.Good);
        }
    }

    private void ChangeSimpleQuality()
    {
        if (toggleSimple.value)
        {
            Singleton<QualitySetting>.Instance.SetQualityLevel(QualitySetting.QualityLevel.Simple);
        }
    }

    private void OnChangeWeRecClose()
    {
    }

    // 关闭特效
    private void OnChangeEffectClose()
    {
        // Saves the choice under VersionMgr's key and updates its in-memory flag, which Refresh
        // reads to set this toggle.
        LocalSave.SetBool(PluginSingleton<VersionMgr>.Instance.closeEffectKey, tgeEffectClose.value);
        PluginSingleton<VersionMgr>.Instance.localCloseEffect = tgeEffectClose.value;
    }

    #endregion
}
