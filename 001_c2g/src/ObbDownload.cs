/*
 * Drives a loading screen that waits for an Android expansion file. Awake asks the current
 * activity for the file path and goes straight to PlayLogo if the file already exists. Otherwise
 * Start resets the slider and labels and runs checkStatus, which polls a progress string every
 * half second, shows its speed and percentage, and loads scene 0 once the file appears. PlayLogo
 * either loads Launch at once or, in the ko_KR region, hides the view, plays a movie, draws the
 * logo through OnGUI and loads Launch 2.5 seconds later.
 */
using System;
using System.IO;
using System.Collections;

using UnityEngine;
public class ObbDownload : MonoBehaviour
{
    private UISliderEx slider;

    private UILabelEx content;

    private UILabelEx labelSpeed;
    /// <summary>
    /// True only when ThirdPlatformMgr reports the ko_KR region; decides whether PlayLogo plays the
    /// movie or switches scenes at once.
    /// </summary>
    bool IsPlayLogo()
    {
       if (Singleton<ThirdPlatformMgr>.Instance.IsCurrentRegion(ThirdPlatformAccessType.ko_KR_REGION))
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    bool IsObbDownload()
    {
        return true;
    }
    void Start()
    {
        // Awake may already have called PlayLogo when the file exists. That sets _isStartPlay, so
        // Start skips the progress setup and polling.
        if (_isCloseAll || _isStartPlay || debug_stopStart)
        {
            return;
        }

        slider = gameObject.GetComponentInChildren<UISliderEx>();
        if (slider != null)
        {
            slider.value = 0;
        }
        content = slider.GetComponentInChildren<UILabelEx>();
        if (content != null)
        {
            content.text = "0%";
        }
        labelSpeed = gameObject.transform.Find("Group_ProcessInfo/Lbl_Speed").GetComponent<UILabelEx>();
        setLableSpeed("0");
        Debug.Log("ObbDownload:" + uri);
        StartCoroutine(checkStatus());
    }
    /// <summary>
    /// Appends the unit to the raw text, so "0" shows as "0KB/S"; does nothing until Start has
    /// found the label.
    /// </summary>
    void setLableSpeed(string speed)
    {
        if (labelSpeed != null)
        {
            labelSpeed.text = speed + "KB/S";
        }
    }
    /// <summary>
    /// Expects exactly six '_'-separated fields, e.g. "120_a_b_c_42%_d" gives speed "120" and scale
    /// "42%". Any other count, null or empty input returns false and leaves the previous speed and
    /// scale untouched, so the view keeps its last values.
    /// </summary>
    bool ObbParisData(string data)
    {
        if (string.IsNullOrEmpty(data) == false)
        {
            int dataCount = 6;
            string[] res = data.Split(new char[] { '_' });
            if (res.Length == dataCount)
            {
                m_currentSpeed = res[0];
                m_countScale = res[4];
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Calls getSDKConfig on the current Android activity with the type as text; Awake uses 0 for
    /// the file path and checkStatus uses 1 for the progress string.
    /// </summary>
    public string getSDKConfig(int configType)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                return jo.Call<string>("getSDKConfig", configType.ToString());
            }
        }
    }
    IEnumerator checkStatus()
    {
        while (true)
        {
            if (_isCloseAll)
            {
                break;
            }
            // Checked before the wait, so a file already present on the first pass loads scene 0
            // without delay.
            if (File.Exists(uri))
            {
                Application.LoadLevel(0);
                break;
            }
            yield return new WaitForSeconds(0.5f);

            string config = getSDKConfig(1);
            Debug.Log("ObbDownload:getSDKConfig(1)" + config);
            if (config.Equals(defaultDownloadConfig))
            {
                // The counter is never reset, so five matches in total, not five in a row, end the
                // polling and hand over to PlayLogo.
                ++getDefaultDownloadDataCount;
                if (getDefaultDownloadDataCount >= 5)
                {
                    Debug.Log("ObbDownload:getDefaultDownloadDataCount=" + getDefaultDownloadDataCount);
                    PlayLogo();
                    break;
                }
            }
            bool isSuccessed = ObbParisData(config);
            if (isSuccessed == false)
            {
                Debug.Log("ObbDownload:ObbParisData Error!!!!!!!!");
            }
            setLableSpeed(m_currentSpeed);
            content.text = m_countScale;

            // Drops the last character and parses the rest: "42%" becomes 42 and a slider value of
            // 0.42. A one-character value is skipped; a rest that is not an integer makes
            // int.Parse throw.
            if (m_countScale.Length > 1)
            {
                string processPercent = m_countScale.Substring(0, m_countScale.Length - 1);
                if (slider != null)
                {
                    slider.value = int.Parse(processPercent) / 100.0f;
                }            
            }
        }
    }

    protected void Awake()
    {
        if (IsObbDownload() == false)
        {
            PlayLogo();
            return;
        }
        // Awake runs before Start, so a PlayLogo here on the movie path sets _isStartPlay before
        // Start checks it.
        uri = getSDKConfig(0);
        Debug.Log("ObbDownload:getSDKConfig(0)" + uri);
        if (File.Exists(uri))
        {
            PlayLogo();
        }
        Debug.Log("ObbDownload:Awake end !!!!!!!!");
    }

    void SwitchToLaunch()
    {
        Debug.Log("ObbDownload:SwitchToLaunch !!!!!!!!");
        Application.LoadLevel("Launch");
    }
    IEnumerator timerForSwitchLauch()
    {
        Debug.Log("ObbDownload:timerForSwitchLauch !!!!!!!!");
        // Clearing this leaves OnGUI drawing the logo through _isStartPlay alone until Launch
        // loads.
        _isCloseAll = false;
        yield return new WaitForSeconds(2.5f);
        SwitchToLaunch();
    }

    void CloseAllView()
    {
        Debug.Log("ObbDownload:CloseAllView");

        Transform tGroup = gameObject.transform.Find("Group_ProcessInfo");
        Transform tBg = gameObject.transform.Find("Texture_Bg1");
        Transform tBg2 = gameObject.transform.Find("Texture_Bg2");

        // If any of the three children is missing, nothing is hidden and _isCloseAll stays false.
        if ((tGroup == null) || (tBg == null) || (tBg2 == null))
        {
            return;
        }
        _isCloseAll = true;
        tGroup.gameObject.SetActive(false);
        tBg.gameObject.SetActive(false);
        tBg2.gameObject.SetActive(false);
    }
    void PlayLogo()
    {
        if (IsPlayLogo() == false)
        {
            SwitchToLaunch();
        }
        else
        {
            CloseAllView();
            Debug.Log("ObbDownload:PlayFullScreenMovie");
            Handheld.PlayFullScreenMovie("InstallAssetBundle/android/logoMovie.mp4", Color.black, FullScreenMovieControlMode.Hidden);
            _isStartPlay = true;
            StartCoroutine(timerForSwitchLauch());
        }
    }

    private void DrawQuad(Rect position, Color color)
    {
        // A new 1x1 texture is made on each call and replaces the shared box style's background,
        // so every later GUI.Box uses it.
        Texture2D texture = new Texture2D(1, 1);
        texture.SetPixel(0, 0, color);
        texture.Apply();
        GUI.skin.box.normal.background = texture;
        GUI.Box(position, GUIContent.none);
    }
    private void OnGUI()
    {
        // Runs on every GUI event while either flag is set, loading the logo and logging each
        // time. The logo is centred: a 400-pixel logo on a 1920-pixel screen sits at x = 760.
        if (_isCloseAll || _isStartPlay)
        {
            Debug.Log("ObbDownload:_isCloseAll = true");

            string logoUrl = "game/ui/logo";
            Texture2D configureElementTexture = Resources.Load<Texture2D>(logoUrl);
            if (configureElementTexture != null)
            {
                GUIStyle labelStyle = GUI.skin.GetStyle("Label");
                labelStyle.alignment = TextAnchor.MiddleCenter;

                int width = configureElementTexture.width;
                int height = configureElementTexture.height;
                DrawQuad(new Rect(0, 0, Screen.width, Screen.height), Color.white);
                GUI.Label(new Rect((Screen.width - width) / 2, (Screen.height - height) / 2, width, height), configureElementTexture, labelStyle);
            }
            else
            {
                Debug.LogError("ObbDownload No logo:" + logoUrl);
            }

        }


    }
    private bool _isCloseAll = false;
    private bool _isStartPlay = false;
    private string uri;
    private string expPath;
    string m_currentSpeed = string.Empty;
    string m_countScale = string.Empty;
    /// <summary>
    /// A progress string equal to this is counted in checkStatus as the default answer.
    /// </summary>
    string defaultDownloadConfig = "______";
    private bool debug_stopStart = false;
    private int getDefaultDownloadDataCount = 0;
}
