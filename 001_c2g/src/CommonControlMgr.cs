using UnityEngine;

/// <summary>
/// The shared templates that lists copy their cells from: an item slot, a card view, a card chip
/// view and a guild-war card, each loaded once.
/// </summary>
public class CommonControlMgr : Singleton<CommonControlMgr>
{
    GameObject prefabItem;
    GameObject viewCard;
    GameObject viewCardchip;
    GameObject guildWarCard;

    public GameObject PrefabItem { get { return Load(ref prefabItem, "Prefab_Item"); } }

    public GameObject ViewCard { get { return Load(ref viewCard, "Prefab_ViewCard"); } }

    public GameObject ViewCardchip { get { return Load(ref viewCardchip, "Prefab_ViewCardchip"); } }

    public GameObject GuildWarCard { get { return Load(ref guildWarCard, "Prefab_GuildWarCard"); } }

    static GameObject Load(ref GameObject _prefab, string _name)
    {
        if (_prefab == null)
        {
            _prefab = Singleton<LocalAssetMgr>.Instance.Load_UI(_name);
        }
        return _prefab;
    }
}
