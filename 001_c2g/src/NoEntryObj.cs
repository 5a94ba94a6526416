using UnityEngine;

/// <summary>
/// The barrier that closes the way on while enemies still stand.
/// </summary>
public class NoEntryObj : MonoBehaviour
{
    public static T Create<T>() where T : NoEntryObj
    {
        GameObject go = new GameObject(typeof(T).Name);
        return go.AddComponent<T>();
    }
}
