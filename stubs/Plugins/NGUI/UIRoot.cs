// Stand-in for NGUI's UIRoot and UICamera. UICamera turns touches into messages in NGUI; here the
// player sends those messages itself (SendMessage "OnClick"), so UICamera keeps only what the game reads:
// the last hit, the event camera and the main UI camera.
using System.Collections.Generic;
using UnityEngine;

public class UIRoot : MonoBehaviour
{
    public int manualHeight = 720;

    // As NGUI makes a UI root: with a camera that draws it and takes the touches (here beside the
    // root, whose children stay its windows).
    void Awake()
    {
        GameObject camera = new GameObject("UI Camera");
        camera.AddComponent<Camera>();
        camera.AddComponent<UICamera>();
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
