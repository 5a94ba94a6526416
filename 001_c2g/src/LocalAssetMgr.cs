using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads the game's assets from Resources: UI prefabs and assets under "ui/", effects under
/// "effect/", models under "mob/", music under "music/" and sounds under "sound/". Missing art
/// loads as the engine's blank placeholder.
/// </summary>
public class LocalAssetMgr : Singleton<LocalAssetMgr>
{
    // The version of the configuration data, from the asset version list.
    public static int version_refdata = 0;

    public bool Inited = false;

    private Dictionary<string, GameObject> effects = new Dictionary<string, GameObject>();

    /// <summary>
    /// The local assets need no check: all of them are read from Resources.
    /// </summary>
    public IEnumerator Init()
    {
        Inited = true;
        yield break;
    }

    /// <summary>
    /// A UI prefab, as is or (_instantiate) as a new copy.
    /// </summary>
    public GameObject Load_UI(string _name, bool _instantiate = false, bool _cache = true)
    {
        return Load("ui/" + _name, _instantiate);
    }

    /// <summary>
    /// A UI asset by its file name ("FateTemp.prefab", "Grade1.mat").
    /// </summary>
    public T Load_UIAsset<T>(string _fileName) where T : Object
    {
        return Resources.Load<T>("ui/" + System.IO.Path.ChangeExtension(_fileName, null));
    }

    public GameObject Load_UIEffect(string _name)
    {
        return Load("effect/" + _name, false);
    }

    /// <summary>
    /// A model prefab, as is or (_instantiate) as a new copy.
    /// </summary>
    public GameObject Load_Mob(string _name, bool _instantiate)
    {
        return Load("mob/" + _name, _instantiate);
    }

    public AudioClip Load_Music(string _name)
    {
        return Resources.Load<AudioClip>("sound/" + _name);
    }

    public AudioClip Load_Music_Bg(string _name, bool _isLocal = true)
    {
        return Resources.Load<AudioClip>("music/" + _name);
    }

    /// <summary>
    /// Loads an effect before a battle and keeps it until ClearAllEffect.
    /// </summary>
    public void PreLoadEffect(string _name)
    {
        if (!effects.ContainsKey(_name))
        {
            effects[_name] = Load("effect/" + _name, false);
        }
    }

    public void ClearAllEffect()
    {
        effects.Clear();
    }

    private GameObject Load(string _path, bool _instantiate)
    {
        GameObject prefab = Resources.Load<GameObject>(_path);
        return _instantiate && prefab != null ? Object.Instantiate(prefab) as GameObject : prefab;
    }
}
