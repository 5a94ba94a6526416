using UnityEngine;

/// <summary>
/// Plays the fight's effects on objects: an effect is a child object named after it, made on
/// Play and removed on Stop; headless it shows nothing.
/// </summary>
public class GFXPlay : Singleton<GFXPlay>
{
    public GameObject Play(GameObject _owner, string _effectName, string _bindPoint = "", float _lifeTime = -1f, float _delay = 0f, float _scale = 1f)
    {
        GameObject effect = new GameObject(_effectName);
        effect.transform.parent = _owner.transform;
        effect.transform.localPosition = Vector3.zero;
        effect.transform.localScale = Vector3.one * _scale;
        if (_lifeTime > 0)
        {
            Object.Destroy(effect, _lifeTime);
        }
        return effect;
    }

    /// <summary>
    /// An effect left at the owner's place, not following it.
    /// </summary>
    public GameObject PlayInPos(GameObject _owner, string _effectName, string _bindPoint, float _lifeTime, float _delay, float _scale)
    {
        GameObject effect = Play(_owner, _effectName, _bindPoint, _lifeTime, _delay, _scale);
        effect.transform.parent = null;
        return effect;
    }

    public void Stop(GameObject _owner, string _effectName)
    {
        Transform effect = _owner.transform.Find(_effectName);
        if (effect != null)
        {
            Object.Destroy(effect.gameObject);
        }
    }

    /// <summary>
    /// The height an effect is raised by on its owner; effects are not raised.
    /// </summary>
    public float GetEffectRecord(GameObject _owner, string _effectName)
    {
        return 0f;
    }
}
