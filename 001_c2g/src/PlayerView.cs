using UnityEngine;

/// <summary>
/// A hero's view.
/// </summary>
public class PlayerView : ActorView
{
    public PlayerView(GameObject _gameObject, BaseObject _baseObject) : base(_gameObject, _baseObject)
    {
    }
}
