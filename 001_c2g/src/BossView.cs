using UnityEngine;

/// <summary>
/// A boss's view: its looping effect plays again after each animation.
/// </summary>
public class BossView : ActorView
{
    private const string LoopEffect = "BossLoop";

    public BossView(GameObject _gameObject, BaseObject _baseObject) : base(_gameObject, _baseObject)
    {
    }

    public void PlayLoopEffect()
    {
        Singleton<GFXPlay>.Instance.Stop(gameObject, LoopEffect);
        Singleton<GFXPlay>.Instance.Play(gameObject, LoopEffect);
    }
}
