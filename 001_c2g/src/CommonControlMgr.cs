using UnityEngine;

/// <summary>
/// The prefabs that many windows instantiate: an item slot, a card shown large, a card chip shown
/// large, a guild war card. Each is loaded once, when first asked for.
/// </summary>
public class CommonControlMgr : Singleton<CommonControlMgr>
{
    GameObject prefabItem;
    GameObject viewCard;
    GameObject viewCardchip;
    GameObject guildWarCard;

    static GameObject Load(ref GameObject _prefab, string _name)
    {
        if (_prefab == null)
        {
            _prefab = Singleton<LocalAssetMgr>.Instance.Load_UIAsset<GameObject>(_name);
        }
        return _prefab;
    }

    public GameObject PrefabItem
    {
        get { return Load(ref prefabItem, "Prefab_Item.prefab"); }
    }

    public GameObject ViewCard
    {
        get { return Load(ref viewCard, "ViewCard.prefab"); }
    }

    public GameObject ViewCardchip
    {
        get { return Load(ref viewCardchip, "ViewCardchip.prefab"); }
    }

    public GameObject GuildWarCard
    {
        get { return Load(ref guildWarCard, "GuildWarCard.prefab"); }
    }
}
