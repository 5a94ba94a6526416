/// <summary>
/// Lazily creates one shared T per type on the first read of Instance and returns that object
/// afterward.
/// </summary>
public class ISingleton
{
};

public class Singleton<T> : ISingleton where T : ISingleton, new()
{
    private static T _instance;
    public static T Instance
    {
        get
        {
            if (null == _instance)
            {
                _instance = new T();
            }
            return _instance;
        }
    }
};
