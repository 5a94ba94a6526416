/// <summary>
/// The singleton that the managers are reached through. It shares Singleton's one instance, so
/// PluginSingleton&lt;T&gt;.Instance, Singleton&lt;T&gt;.Instance and T.Instance give the same object.
/// </summary>
public class PluginSingleton<T> : Singleton<T> where T : ISingleton, new()
{
}
