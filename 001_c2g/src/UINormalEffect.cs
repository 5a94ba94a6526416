using System.Collections;
using UnityEngine;

/// <summary>
/// An effect that starts after _delay and finishes after _lifeTime more seconds, then is removed
/// unless it loops; without a life time it finishes after its own length and stays (a looping
/// one never finishes) until stopped.
/// </summary>
public class UINormalEffect : UIEffect
{
    public static UINormalEffect BeginEffect(BaseWindow _window, string _name, GameObject _parent, float _delay = 0f, float _lifeTime = 0f, bool isLoop = false)
    {
        UINormalEffect effect = Create<UINormalEffect>(_window, _name, _parent);
        // One put on a widget still hidden (a door about to open) is timed on the delegator, so it ends too.
        if (effect.gameObject.activeInHierarchy)
        {
            effect.StartCoroutine(effect.Play(_delay, _lifeTime, isLoop));
        }
        else
        {
            CoDelegator.Coroutine(effect.Play(_delay, _lifeTime, isLoop));
        }
        return effect;
    }

    public static void StopEffect(GameObject _parent)
    {
        Stop<UINormalEffect>(_parent);
    }

    IEnumerator Play(float _delay, float _lifeTime, bool _isLoop)
    {
        if (_lifeTime <= 0f && _isLoop)
        {
            yield break;
        }
        // Without a life time the effect plays its own length, none for a blank effect.
        yield return new WaitForSeconds(_delay + _lifeTime);
        Finish();
        if (_lifeTime > 0f && !_isLoop)
        {
            StopEffect();
        }
    }
}
