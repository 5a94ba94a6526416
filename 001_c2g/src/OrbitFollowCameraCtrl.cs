using UnityEngine;

/// <summary>
/// The fight camera: it orbits its trace target at destDistance, turned destCameraRotSide around
/// and destCameraRotUp above it. A tour (a scripted fly-over) has no animation to play headless,
/// so it ends at once.
/// </summary>
public class OrbitFollowCameraCtrl : MonoBehaviour
{
    private static OrbitFollowCameraCtrl instance;

    /// <summary>
    /// The controller on the main camera; one is put there (or on a camera object of its own when
    /// there is no main camera) when the scene holds none.
    /// </summary>
    public static OrbitFollowCameraCtrl inst
    {
        get
        {
            if (instance == null)
            {
                GameObject go = Camera.main != null ? Camera.main.gameObject : new GameObject("FightCamera");
                instance = go.GetComponent<OrbitFollowCameraCtrl>() ?? go.AddComponent<OrbitFollowCameraCtrlEx>();
            }
            return instance;
        }
    }

    public Transform traceTarget;
    public bool start = true;
    public bool isInAutoBattle;
    public bool checkIsArrive;

    public float destDistance = 10;
    public float destCameraRotSide;
    public float destCameraRotUp = 30;
    public float maxDistance = 20;
    public float minDistance = 5;

    public float moveDampingDuration;
    public float rotDampingDuration;
    public float zoomDampingDuration;

    private bool inTour;

    protected virtual void Awake()
    {
        instance = this;
    }

    public void SetTraceTarget(Transform _target, bool _start)
    {
        traceTarget = _target;
        start = _start;
    }

    public void SetTourCamera(string _tourName)
    {
        inTour = false;
    }

    public void TourCamera(string _tourName)
    {
        inTour = false;
    }

    public bool IsInTour()
    {
        return inTour;
    }

    /// <summary>
    /// Takes the destination values at once.
    /// </summary>
    public void Apply()
    {
        Follow();
    }

    private void LateUpdate()
    {
        if (start)
        {
            Follow();
        }
    }

    private void Follow()
    {
        if (traceTarget == null)
        {
            return;
        }
        Quaternion rot = Quaternion.Euler(destCameraRotUp, destCameraRotSide, 0);
        transform.position = traceTarget.position - rot * Vector3.forward * destDistance;
        transform.rotation = rot;
        checkIsArrive = false;
    }
}
