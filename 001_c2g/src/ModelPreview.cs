using UnityEngine;

/// <summary>
/// A card's 3D model shown in a window: the model stands before its own camera, which draws it
/// into the window's avatar texture. Clicking plays its victory action, dragging turns it, and
/// with the random idle on it plays another idle every few seconds.
/// </summary>
public class ModelPreview : MonoBehaviour
{
    public static string[] idleAnims = new string[] { "Idle_1", "Idle_2" };
    public const string ClickAnim = "Victory_1";
    public const float DragSpeed = 0.5f;

    public Camera camera;
    public RefCard card;
    public RefModel refModel;
    public GameObject model;
    public Animation anim;
    public UITexture avatar;

    bool autoRndIdle;
    float idleMin;
    float idleMax;
    float nextIdleTime;

    /// <summary>
    /// Plays the clip once, then the first idle loops again.
    /// </summary>
    public void PlayAnim(string _anim)
    {
        if (anim == null)
            return;
        anim.Play(_anim);
    }

    public void EnableAutoRndIdle(bool _enable, float _min, float _max)
    {
        autoRndIdle = _enable;
        idleMin = _min;
        idleMax = _max;
        nextIdleTime = Time.time + Random.Range(_min, _max);
    }

    public void ClickAvatar(GameObject _go)
    {
        ClickAvatar(true);
    }

    public void ClickAvatar(bool _playSound)
    {
        PlayAnim(ClickAnim);
        if (_playSound && refModel != null && !string.IsNullOrEmpty(refModel.VictorySound) && SoundManager.instance != null)
        {
            SoundManager.instance.PlaySound(refModel.VictorySound);
        }
    }

    public void DragAvatar(GameObject _go, Vector2 _delta)
    {
        if (model != null)
        {
            model.transform.Rotate(new Vector3(0f, -_delta.x * DragSpeed, 0f));
        }
    }

    public void SetModelRotationAngle(Vector3 _angle)
    {
        if (model != null)
        {
            model.transform.localEulerAngles = _angle;
        }
    }

    void Update()
    {
        if (anim == null)
            return;
        if (autoRndIdle && Time.time >= nextIdleTime)
        {
            anim.Play(idleAnims[Random.Range(0, idleAnims.Length)]);
            nextIdleTime = Time.time + Random.Range(idleMin, idleMax);
        }
        else if (!anim.isPlaying)
        {
            anim.Play(idleAnims[0]);
        }
    }
}
