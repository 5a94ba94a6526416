/*
 * Each frame, turns the mouse or single-touch position into a raycast against the interactive
 * layers. Ground hits go to OnClick_Ground and mob or team-member hits go to OnClick_Object, both
 * virtual for subclasses to override. OnTest runs before any of the filtering.
 */
using UnityEngine;


public class InputListener : MonoBehaviour 
{
    public Camera mainCamera = null;

    protected void Start()
    {
        if (null == mainCamera)
        {
            mainCamera = Camera.main;
        }
    }

    void Update() 
    {
        OnTest();

        // Picking is skipped during multi-touch, while a stage loads, or when NGUI's last hit was
        // a UI collider.
        if (Input.touchCount > 1)
        {
            return;
        }

        if (Singleton<StageMgr>.Instance.isLoading)
        {
            return;
        }

        if (UICamera.lastHit.collider != null)
        {
            return;
        }

        // Nothing checks for a button press, so a handler fires every frame the pointer rests on a
        // target. Hits on other masked layers are ignored.
        Ray r = mainCamera.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        if (Physics.Raycast(r, out hit, Mathf.Infinity, Layer.InteractiveLayerMask))
        {
            int layer = hit.transform.gameObject.layer;

            if (layer == Layer.Ground)
            {
                OnClick_Ground(hit.point);
            }
            else if (layer == Layer.MobLayer || layer == Layer.TeamMember)
            {
                OnClick_Object(hit.transform.gameObject, hit.point);
            }
            return;
        }
    }

	///////////////////////////////////////////////////////////////////////
    protected virtual void OnTest()
    {
    }

    protected virtual void OnClick_Ground(Vector3 _dest)
    {

    }

    protected virtual void OnClick_Object(GameObject _object, Vector3 _dest)
    {

    }
}
