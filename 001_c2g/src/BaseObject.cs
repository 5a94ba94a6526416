using UnityEngine;

/// <summary>
/// The scene object of a unit: carries its sid and data id, and holds the view that shows it.
/// Logic reaches it through ObjectViewMgr by sid.
/// </summary>
public class BaseObject : MonoBehaviour
{
    [System.NonSerialized]
    public int sid;

    [System.NonSerialized]
    public int dataID;

    [System.NonSerialized]
    public ObjectType objectType = ObjectType.Unknown;

    public ActorView actorView;

    /// <summary>
    /// The attack speed the animations and effects play at.
    /// </summary>
    [System.NonSerialized]
    public float atkSpeedRate = 1;

    public Vector3 position
    {
        get { return transform.position; }
        set { transform.position = value; }
    }

    /// <summary>
    /// Makes the game object of a unit, gives it its component and view, and registers it with
    /// ObjectViewMgr under its sid.
    /// </summary>
    public static T Create<T>(int _sid, int _dataID) where T : BaseObject
    {
        GameObject go = new GameObject(typeof(T).Name + "_" + _sid);
        T obj = go.AddComponent<T>();
        obj.sid = _sid;
        obj.dataID = _dataID;
        obj.InitActorView();
        Singleton<ObjectViewMgr>.Instance.AddObject(obj);
        return obj;
    }

    public virtual void InitActorView()
    {
        actorView = new ActorView(gameObject, this);
    }

    /// <summary>
    /// Whether a replacement material (a skill's look) is on; none is headless.
    /// </summary>
    public bool InReplaceMaterial()
    {
        return false;
    }

    public ObjectType GetObjectType()
    {
        return objectType;
    }
}
