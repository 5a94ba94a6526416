/*
 * Plays looping background music, crossfaded music tracks and sound effects from a single
 * surviving component whose reference is kept in a static field. Awake keeps the first instance,
 * applies the saved sound toggle and reads the saved music and effect volumes. PlayerMusic and
 * StopMusic choose which sources fade in and out and set a fade state. Update then steps the fade
 * each frame using curSoundTime, or otherwise reapplies the volume levels. Clips come from the
 * LocalAssetMgr singleton, named effects are looked up through RefMusic and may be delayed by a
 * coroutine, and gold sounds use a small pool of extra sources.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public const string SoundPath = "Sound/";
    /// <summary>
    /// Number of sources that CreatGoldSoundGo builds, and the list size at which PlayGoldSound
    /// stops adding new ones.
    /// </summary>
    public const int maxGoldSound = 5;
    public static SoundManager instance = null;
    public AudioSource audioBg;
    public AudioSource audioMain;
    public AudioSource audioOther;
    /// <summary>
    /// These two are not separate channels: PlayerMusic and StopMusic point them at audioOther or
    /// audioMain, and the fade updates scale their volumes.
    /// </summary>
    public AudioSource audioFadeOut;
    public AudioSource audioFadeIn;
    /// <summary>
    /// Chosen in Update each frame; the fade methods put it back to NONE when they finish.
    /// </summary>
    SoundFadeState soundFadState = SoundFadeState.NONE;
    public AudioSource audioSound_ui;
    public AudioSource audioSound_scene;
    public float audioMusic_Volumn = 1f;
    public float audioMainFadeTime = 0.5f;
    public float audioOtherFadeTime = 2.0f;
    /// <summary>
    /// Seconds into the current fade. PlayerMusic and StopMusic reset it to 0, and it is clamped to
    /// the longer of the two fade times.
    /// </summary>
    private float curSoundTime = 0.0f;
    public float audioSound_Volumn = 1f;
    List<GameObject> goldSoundList = new List<GameObject>();

    #region 播放音乐
    public int ActiveSound
    {
        get
        {
            // A missing key is first written as 1 through the setter, which also applies the mute
            // state, and is then read back.
            if (!PlayerPrefs.HasKey("ToggleSound"))
            {
                ActiveSound = 1;
            }
            return LocalSave.GetInt("ToggleSound");
        }
        set
        {
            PlayerPrefs.SetInt("ToggleSound", value);
            // Only 0 means off; any other value counts as on.
            NGUITools.soundVolume = value == 0 ? 0 : 1;
            //关闭音乐和特效
            AudioListener.volume = value == 0 ? 0 : 1;
            // The setter touches every source, so they must all be assigned before the property is
            // first used.
            audioSound_scene.mute = audioSound_ui.mute = audioOther.mute = audioMain.mute = audioBg.mute = (value == 0);
        }
    }


    private void Awake()
    {
        if (instance != null)
        {
            UnityEngineExtends.DestroyImmediate(this.gameObject);
            return;
        }
        instance = this;
        Object.DontDestroyOnLoad(this);

        // Assigning the property to itself pushes the saved toggle (or the default 1) into NGUI,
        // the AudioListener and the source mute flags at startup.
        ActiveSound = ActiveSound;
        InitGameVoice();
    }

    void Update()
    {
        if (Camera.main != null)
        {
            transform.position = Camera.main.transform.position;
        }

        switch (soundFadState)
        {
            case SoundFadeState.NONE:
                {
                    if (null != audioMain)
                    {
                        audioMain.volume = audioMusic_Volumn;
                    }
                    if (null != audioOther)
                    {
                        audioOther.volume = audioMusic_Volumn;
                    }
                }
                break;
            case SoundFadeState.FADE_IN:
                {
                    UpdateMusicFadeIn();
                }
                break;
            case SoundFadeState.FADE_OUT:
                {
                    UpdateMusicFadeOut();
                }
                break;
        }

        // audioBg is outside the fade scheme and takes the music volume on every frame.
        if (null != audioBg)
        {
            audioBg.volume = audioMusic_Volumn;
        }

        if (null != audioOther)
        {
            audioOther.volume = audioMusic_Volumn;
        }

        if (null != audioSound_scene)
        {
            audioSound_scene.volume = audioSound_Volumn;
        }
    }

    void ClearFadeOut()
    {
        // Runs when a fade ends and drops the faded-out clip from whichever music source still
        // holds it.
        if (audioFadeOut.clip == null)
        {
            return;
        }

        if (audioMain.clip == audioFadeOut.clip)
        {
            audioMain.clip = null;
        }
        if (audioOther.clip == audioFadeOut.clip)
        {
            audioOther.clip = null;
        }
    }

    void UpdateMusicFadeIn()
    {
        // Clamping to the longer fade time makes the last step see both ratios at exactly 1.
        float maxFadeTime = System.Math.Max(audioOtherFadeTime, audioMainFadeTime);
        if (curSoundTime >= maxFadeTime)
        {
            curSoundTime = maxFadeTime;
        }
        float mainFadeTime = curSoundTime;
        if (mainFadeTime > audioMainFadeTime)
        {
            mainFadeTime = audioMainFadeTime;
        }
        mainFadeTime /= audioMainFadeTime;

        if (audioFadeOut != null)
        {
            // The old track falls as (1-t)^2 over audioMainFadeTime, while the new one rises as
            // t^2 over audioOtherFadeTime. With the defaults 0.5 and 2.0, at 0.25s the old track
            // is at 0.25 and the new one at 0.015625 of the music volume.
            audioFadeOut.volume = audioMusic_Volumn * (1 - mainFadeTime * (2 - mainFadeTime));
        }

        float otherFadeTime = curSoundTime;
        if (otherFadeTime > audioOtherFadeTime)
        {
            otherFadeTime = audioOtherFadeTime;
        }
        otherFadeTime /= audioOtherFadeTime;
        if (audioFadeIn != null)
        {
            audioFadeIn.volume = audioMusic_Volumn * otherFadeTime * otherFadeTime;
        }

        if (curSoundTime >= maxFadeTime)
        {
            // PlayerMusic already made audioFadeIn the same source as audioMain, so this
            // assignment keeps audioMain on the new track.
            audioMain = audioFadeIn;
            soundFadState = SoundFadeState.NONE;
            ClearFadeOut();
        }
        else
        {
            curSoundTime += Time.deltaTime;
        }
    }

    void UpdateMusicFadeOut()
    {
        // Same steps as the fade-in, but the ratios are swapped: audioFadeIn follows
        // audioMainFadeTime and audioFadeOut follows audioOtherFadeTime. After StopMusic only the
        // fade-out runs, so with 2.0s, at 1.0s the volume is (1-0.5)^2 = 0.25 of the music volume.
        float maxFadeTime = System.Math.Max(audioOtherFadeTime, audioMainFadeTime);
        if (curSoundTime >= maxFadeTime)
        {
            curSoundTime = maxFadeTime;
        }

        float mainFadeTime = curSoundTime;
        if (mainFadeTime > audioMainFadeTime)
        {
            mainFadeTime = audioMainFadeTime;
        }
        mainFadeTime /= audioMainFadeTime;
        if (audioFadeIn != null)
        {
            audioFadeIn.volume = audioMusic_Volumn * mainFadeTime * mainFadeTime;
        }

        float otherFadeTime = curSoundTime;
        if (otherFadeTime > audioOtherFadeTime)
        {
            otherFadeTime = audioOtherFadeTime;
        }
        otherFadeTime /= audioOtherFadeTime;
        if (audioFadeOut != null)
        {
            audioFadeOut.volume = audioMusic_Volumn * (1 - otherFadeTime * (2 - otherFadeTime));
        }

        if (curSoundTime >= maxFadeTime)
        {
            soundFadState = SoundFadeState.NONE;
            ClearFadeOut();
        }
        else
        {
            curSoundTime += Time.deltaTime;
        }

    }


    /// <summary>
    /// Uses its own looping source with no fade; Update is called so the volume is applied right
    /// away.
    /// </summary>
    public void PlayBgMusic(string musicName, bool isLocal = false)
    {
        AudioClip clip = Singleton<LocalAssetMgr>.Instance.Load_Music_Bg(musicName, isLocal);
		if (null == clip)
		{
			Debug.LogError("Sound Clip Does Not Exists !");
			return;
		}
        audioBg.clip = clip;
        audioBg.loop = true;
        audioBg.Play();
        Update();
    }

    public void PauseBgMusic()
    {
        audioBg.Pause();
    }

    public void StopBgMusic()
    {
        audioBg.Stop();
    }

    #region 播放某个声音
	public void PlayerDialogueBGM(string name)
	{
		// m_lastMusicName[1] holds the latest requested name, so asking for the same track again
		// does nothing. Otherwise the current music stops at once and the new track starts without
		// a fade.
		if (m_lastMusicName[1] == name) return;
		StopMusic(false);
		PlayerMusic(name, false);
	}
    /**
	 * 设置临时BGM
	 */
    public void SetMaskBGM()
    {
        // Remembers the current track so that PlayMaskBGM can return to it with a fade.
        m_maskBGM = m_lastMusicName[1];

    }

    /**
	 * 播放临时BGM
	 */
    public void PlayMaskBGM()
    {
        PlayerMusic(m_maskBGM,true);
    }


	/**
	 * 切换背景音乐
	 */
	public void PlayerMusic(string name,bool isFade = true)
	{
		// The name is recorded before loading, so a failed load still shifts the history.
		RefreshLastMusic(name);

		AudioClip clip = Singleton<LocalAssetMgr>.Instance.Load_Music_Bg(name);
		if (null == clip)
		{
			Debug.LogError("Sound Clip Does Not Exists !");
			return;
		}
		// The old track is heard on audioOther, which fades out, while the new clip goes on
		// audioMain, which fades in.
		audioFadeOut = audioOther;
		audioFadeIn = audioMain;
		if (null != audioMain && !audioMain.mute)
		{
			// Hands the old track to audioOther before the new clip replaces it, unless the same
			// track is asked for again.
			if (audioMain.clip != clip)
			{
				audioOther.clip = audioMain.clip;
				audioOther.loop = true;
			}
		}
		audioMain.clip = clip;
		audioMain.loop = true;
		audioMain.Play();
		curSoundTime = 0.0f;
		// With isFade false the state stays as it is, so in NONE Update simply holds both sources
		// at the music volume.
		if (!isFade) return;
		soundFadState = SoundFadeState.FADE_IN;
	}

    public void PauseMusic()
    {
        audioMain.Pause();
    }

    public void StopMusic(bool _isFade = true)
    {
        // Fades audioMain out with nothing fading in; with _isFade false it stops at once.
        audioFadeOut = audioMain;
        audioFadeIn = null;
        curSoundTime = 0.0f;
        if (_isFade)
        {
            soundFadState = SoundFadeState.FADE_OUT;
        }
        else
        {
            soundFadState = SoundFadeState.NONE;
            audioMain.Stop();
        }   
    }
		
		public void PlaySound(int soundId)
		{
		}


    /// <summary>
    /// 播放场景音效
    /// </summary>
    /// <param name="_soundName">Json表中的名字</param>
    public void PlaySceneSound(string _soundName)
    {
        // Looks up the table entry by name and loads its FileName. There is a single scene source,
        // so a new sound replaces the one playing.
        RefMusic cfg = RefMusic.GetRef(_soundName);
        if (cfg == null)
        {
            return;
        }

        string fileName = cfg.FileName;
        AudioClip clip = Singleton<LocalAssetMgr>.Instance.Load_Music(fileName);
        if (null == clip)
        {
            return;
        }

        if (audioSound_scene != null)
        {
            audioSound_scene.clip = clip;
            audioSound_scene.loop = false;
            audioSound_scene.Play();
        }
    }

    /// <summary>
    /// 播放声音
    /// </summary>
    /// <param name="_clip"></param>
    public void PlaySound(AudioClip _clip)
    {
        AudioClip clip = _clip;
        if (null == clip)
        {
            Debug.LogError("Sound Clip Does Not Exists !");
            return;
        }
        // PlayOneShot lets overlapping UI sounds share one source, played at the effect volume.
        audioSound_ui.PlayOneShot(clip, audioSound_Volumn);
    }
    #endregion

    #region 通用声音播放
    //初始化合并的音效
    public void CreatGoldSoundGo()
    {
        // Each call adds maxGoldSound more stopped sources preloaded with "ui_goldget".
        for(int i = 0; i < maxGoldSound; i++)
        {
            GameObject go = new GameObject();
            go.name = "soundGo";
            AudioSource source = go.AddComponent<AudioSource>() as AudioSource;
            source.clip = Singleton<LocalAssetMgr>.Instance.Load_Music("ui_goldget");

            goldSoundList.Add(go);
            source.Stop();
        }
    }

    public void ClearGoldSoundGo()
    {
        // Only forgets the pooled objects, so PlayGoldSound then builds new ones as needed.
        goldSoundList.Clear();
    }
    //暂时特殊处理金币声音
    public void PlayGoldSound()
    {
        AudioSource sourceAudio = null;

        int count = goldSoundList.Count;
        // The first idle source wins. A source with no AudioSource is logged and skipped.
        for(int i = 0; i < count; i++)
        {
            GameObject go = goldSoundList[i];

            AudioSource sound = go.GetComponent<AudioSource>();
            if(sound == null)
            {
                Debug.LogError("找不到AudioSource");
                continue;
            }

            if(!sound.isPlaying)
            {
                sourceAudio = sound;
                break;
            }
        }

        if(sourceAudio != null)
        {
            sourceAudio.volume = audioSound_Volumn;
            sourceAudio.Play();
        }
        else
        {
            // When every pooled source is busy and the list already holds 5, the sound is dropped.
            // With 3 busy sources it builds a 4th instead.
            if(count >= maxGoldSound)
            {
                return; //大于5个则省略
            }

            GameObject go = new GameObject();
            go.name = "soundGo";
            sourceAudio = go.AddComponent<AudioSource>() as AudioSource;
            sourceAudio.clip = Singleton<LocalAssetMgr>.Instance.Load_Music("ui_goldget");
            sourceAudio.volume = audioSound_Volumn;
            sourceAudio.Play();
            goldSoundList.Add(go);
        }
    }

    /// <summary>
    /// 播放声音，可延时
    /// </summary>
    /// <param name="_soundName">Json表中的名字</param>
    public void PlaySound(string _soundName, float forceDelay = 0)
    {
        RefMusic cfg = RefMusic.GetRef(_soundName);
        if (cfg == null)
        {
            return;
        }

        string fileName = cfg.FileName;
        // A forceDelay of 0 means the table delay is used. For example, Delay 0.3 with forceDelay
        // 0 waits 0.3s, and forceDelay 1 waits 1s; any result of 0 or less plays at once.
        float delay = (forceDelay == 0) ? cfg.Delay : forceDelay;
        if (delay <= 0)
        {
            AudioClip clip = Singleton<LocalAssetMgr>.Instance.Load_Music(fileName);
            PlaySound(clip);
            return;
        }
        // The wait runs as a coroutine handed to CoDelegator.
        CoDelegator.Coroutine(Co_PlaySound(fileName, delay));
    }
    public void PlaySoundWithName(string fileName)
    {
        AudioClip clip = Singleton<LocalAssetMgr>.Instance.Load_Music(fileName);
        PlaySound(clip);
    }

    private IEnumerator Co_PlaySound(string _fileName, float toDelay)
    {
        yield return new WaitForSeconds(toDelay);
        // The clip is loaded only after the wait.
        AudioClip clip = Singleton<LocalAssetMgr>.Instance.Load_Music(_fileName);
        if (null == clip)
        {
            Debug.LogError("Sound Clip Does Not Exists ! : " + _fileName);
            yield break;
        }
        PlaySound(clip);
    }

    /// <summary>
    /// Slot 0 holds the previous track name and slot 1 the latest; RefreshLastMusic shifts them.
    /// </summary>
    private string[] m_lastMusicName = new string[2];
    private string m_maskBGM = "";
    #endregion
	#endregion

	#region 通用
	/// <summary>
	/// 初始化游戏声音
	/// </summary>
	private void InitGameVoice()
	{
		Debug.Log("初始化音乐和音效");
		//游戏开启先判断声音设置状态
		bool mbIsMusic = PlayerPrefs.GetInt(ConstValue.MUSIC_SWITCH_KEY, 1) == 1;
		// The volume is 0 when the music switch is off; otherwise it is the saved level, which
		// defaults to 0.5.
		audioMusic_Volumn = !mbIsMusic ? 0 : PlayerPrefs.GetFloat (ConstValue.MUSIC_VALUE_KEY, 0.5f);
		//游戏音效
		bool mbIsSound = PlayerPrefs.GetInt(ConstValue.SOUND_SWITCH_KEY, 1) == 1;
		audioSound_Volumn = !mbIsSound ? 0 : PlayerPrefs.GetFloat (ConstValue.SOUND_VALUE_KEY, 0.5f);
	}

	private void RefreshLastMusic(string name)
	{
		// Example: after requesting "a" and then "b", the array holds ["a", "b"].
		m_lastMusicName[0] = m_lastMusicName[1];
		m_lastMusicName[1] = name;
	}
	#endregion
}
