/*
 * Switches the city view between the fakeBg object and the cityObjects object. When a window in
 * the Bottom group opens, that window's useFakeBg flag decides which of the two is shown. Awake
 * stores the main texture of the background renderer in the static fakeTexture. It also registers
 * two window-message handlers, which OnDestroy removes. When the main stage is entered and
 * DeviceInfo.Ratio_ExternScreen returns true, the cameras on both objects get fixed view values.
 */
using UnityEngine;

public class CityStaticObjects : MonoBehaviour
{
    public static CityStaticObjects instance;
    public static Texture fakeTexture;
    
    public GameObject fakeBg;
    public GameObject cityObjects;

    void Awake()
    {
        instance = this;
        if (fakeBg != null)
        {
            Renderer renderer = fakeBg.GetComponentInChildrenFast<Renderer>();
            if (renderer != null && renderer.material != null)
            {
                fakeTexture = renderer.material.mainTexture;
            }            
        }
        WinMsg.RegisterMsg(WinMsgType.WindowOpen,    OnWindowOpen);
        WinMsg.RegisterMsg(WinMsgType.EnterMainStage, OnStageChange);
    }

    void OnDestroy()
    {
        WinMsg.UnregisterMsg(WinMsgType.WindowOpen, OnWindowOpen);
        WinMsg.UnregisterMsg(WinMsgType.EnterMainStage, OnStageChange);
    }

    public void ToggleFakeBg(bool _useFakeBg)
    {
        // Exactly one of the two objects is left active, and both fields must be assigned.
        fakeBg.SetActive(_useFakeBg);
        cityObjects.SetActive(!_useFakeBg);
    }

    void OnWindowOpen(params object[] _window)
    {
        // The first message argument must be a BaseWindow. Windows in any group other than Bottom
        // leave the view unchanged.
        BaseWindow window = (BaseWindow)_window[0];
        if (window.uiWindow.groupType == WindowGroupType.Bottom)
        {
            ToggleFakeBg(window.uiWindow.useFakeBg);
        }
    }

    private void OnStageChange(params object[] _window)
    {
        bool isScreenRatio = false;
        isScreenRatio = DeviceInfo.Ratio_ExternScreen();
        
        // Only the city camera's field of view and the background camera's orthographic size
        // change. When the check is false, both are left as they are.
        if (true == isScreenRatio)
        {
            if (null != cityObjects)
            {
                Camera citycam = cityObjects.GetComponent<Camera>();
                if (null != citycam)
                {
                    citycam.fieldOfView = 24.6f;
                }
            }

            if (null != fakeBg)
            {
                Camera fakebgcam = fakeBg.GetComponent<Camera>();
                if (null != fakebgcam)
                {
                    fakebgcam.orthographicSize = 1.02f;
                }
            }
        }
    }
}
