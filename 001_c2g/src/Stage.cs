using System.Collections;
using UnityEngine;

/// <summary>
/// The component of a scene (login, city, guild, dungeon). StageMgr creates it; once Awake has
/// run, Start runs the stage's OnPreRun coroutine, and when that ends the stage is loaded.
/// </summary>
public class Stage : MonoBehaviour
{
    protected virtual void Awake()
    {
    }

    private void Start()
    {
        StartCoroutine(Run());
    }

    private IEnumerator Run()
    {
        yield return StartCoroutine(OnPreRun());
        Singleton<StageMgr>.Instance.OnStageLoaded(this);
    }

    protected virtual IEnumerator OnPreRun()
    {
        yield break;
    }

    protected void Update()
    {
    }

    protected virtual void OnDestroy()
    {
    }

    protected virtual void OnPrePause()
    {
    }

    protected virtual void OnPreResume()
    {
    }

    private void OnApplicationPause(bool _pause)
    {
        if (_pause)
        {
            OnPrePause();
        }
        else
        {
            OnPreResume();
        }
    }
}
