using System.Collections;
using UnityEngine;

/// <summary>
/// Runs coroutines for code that is no MonoBehaviour; Launch puts it on its own GameObject.
/// </summary>
public class CoDelegator : MonoBehaviour
{
    public static CoDelegator Instance;

    /// <summary>
    /// Starts the routine; the returned Coroutine can be yielded to wait for its end.
    /// </summary>
    public static Coroutine Coroutine(IEnumerator _routine)
    {
        return Instance.StartCoroutine(_routine);
    }
}
