using UnityEngine;

/// <summary>
/// Waits a moment after a session's socket error, then connects it again. Launch updates it every
/// frame; EndRetry drops a pending retry.
/// </summary>
public class ReConnectTimer : Singleton<ReConnectTimer>
{
    public float retryDelay = 2f;

    private Session retrySession;
    private float retryTime;

    public void StartRetry(Session _session)
    {
        retrySession = _session;
        retryTime = Time.time + retryDelay;
    }

    public void Update()
    {
        if (retrySession != null && Time.time >= retryTime)
        {
            Session s = retrySession;
            retrySession = null;
            s.ReConnect();
        }
    }

    public void EndRetry()
    {
        retrySession = null;
    }
}
