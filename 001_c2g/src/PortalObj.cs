using UnityEngine;

/// <summary>
/// The portal the heroes walk into after a won stage; the dungeon places it and plays its effect.
/// </summary>
public class PortalObj : MonoBehaviour
{
    public static T Create<T>() where T : PortalObj
    {
        GameObject go = new GameObject(typeof(T).Name);
        return go.AddComponent<T>();
    }
}
