using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The puzzle board's gems: a gem taken off the board is put aside, hidden, and handed out again
/// for the next gem of its kind instead of a new copy of the prefab.
/// </summary>
public class ThreeMatchObjectPool
{
    public GameObject[] prefabs;

    Dictionary<string, Stack<GameObject>> pooled = new Dictionary<string, Stack<GameObject>>();

    public void Init()
    {
        pooled.Clear();
        foreach (GameObject prefab in prefabs)
        {
            if (prefab != null)
            {
                pooled[prefab.name] = new Stack<GameObject>();
            }
        }
    }

    /// <summary>
    /// A gem of that prefab's kind, shown: one put aside if there is one, else a new copy.
    /// </summary>
    public GameObject GetObject(GameObject _prefab)
    {
        Stack<GameObject> stack;
        if (pooled.TryGetValue(_prefab.name, out stack) && stack.Count > 0)
        {
            GameObject obj = stack.Pop();
            obj.SetActive(true);
            return obj;
        }
        GameObject copy = Object.Instantiate(_prefab);
        // Copies keep their prefab's name, which is how PoolObject knows their kind.
        copy.name = _prefab.name;
        copy.SetActive(true);
        return copy;
    }

    public void PoolObject(GameObject _obj)
    {
        Stack<GameObject> stack;
        if (!pooled.TryGetValue(_obj.name, out stack))
        {
            stack = new Stack<GameObject>();
            pooled[_obj.name] = stack;
        }
        _obj.SetActive(false);
        _obj.transform.parent = null;
        stack.Push(_obj);
    }
}
