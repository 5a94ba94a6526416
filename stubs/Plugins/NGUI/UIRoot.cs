// Stand-in for NGUI's UIRoot and UICamera. UICamera turns touches into messages in NGUI; here the
// player sends those messages itself (SendMessage "OnClick"), so UICamera keeps only what the game reads:
// the last hit, the event camera and the main UI camera.
using System.Collections.Generic;
using UnityEngine;

public class UIRoot : MonoBehaviour
{
    public int manualHeight = 720;

    Camera uiCamera;

    // As NGUI makes a UI root: with a camera under it that draws it and takes the touches, looking
    // straight at it (the screen's height spans the manual height).
    void Awake()
    {
        GameObject camera = new GameObject("UI Camera");
        camera.transform.parent = transform;
        uiCamera = camera.AddComponent<Camera>();
        uiCamera.orthographic = true;
        camera.AddComponent<UICamera>();
    }

    void Start()
    {
        uiCamera.orthographicSize = manualHeight / 2f;
    }
}

public class UICamera : MonoBehaviour
{
    static readonly List<UICamera> list = new List<UICamera>();

    public static RaycastHit lastHit;

    public static UICamera eventHandler { get { return list.Count > 0 ? list[0] : null; } }
    public static Camera mainCamera { get { UICamera c = eventHandler; return c != null ? c.cachedCamera : null; } }

    public Camera cachedCamera { get { return GetComponent<Camera>(); } }

    protected virtual void Awake() { list.Add(this); }
    protected virtual void OnDestroy() { list.Remove(this); }
}
