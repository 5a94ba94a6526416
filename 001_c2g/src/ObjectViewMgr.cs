/*
 * Keeps one scene object per sid. AddObject registers or replaces an object, and GetObject returns
 * null on a miss. Clear destroys every registered game object and then empties the map.
 */
using System.Collections.Generic;

/// <summary>
/// The scene objects of the units, by sid.
/// </summary>
public class ObjectViewMgr : Singleton<ObjectViewMgr>
{
    private Dictionary<int, BaseObject> objectList = new Dictionary<int, BaseObject>();

    public void AddObject(BaseObject _obj)
    {
        // Indexer assignment, so a second object with the same sid replaces the first without
        // destroying it.
        objectList[_obj.sid] = _obj;
    }

    public void RemoveObject(int _sid)
    {
        objectList.Remove(_sid);
    }

    public BaseObject GetObject(int _sid)
    {
        BaseObject obj;
        objectList.TryGetValue(_sid, out obj);
        return obj;
    }

    public T GetObject<T>(int _sid) where T : BaseObject
    {
        return GetObject(_sid) as T;
    }

    public void Clear()
    {
        // Iterates a copy of the values, so the dictionary is not enumerated while objects are
        // destroyed.
        foreach (BaseObject obj in new List<BaseObject>(objectList.Values))
        {
            if (obj != null)
            {
                UnityEngine.Object.Destroy(obj.gameObject);
            }
        }
        objectList.Clear();
    }
}
