using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Reuses the card views of the team screens: a view given back is hidden and handed out again
/// before a new one is made from the card prefab.
/// </summary>
public class CardPoolManager : Singleton<CardPoolManager>
{
    public const string CardPrefab = "TeamCard.prefab";
    public const string BigCardPrefab = "TeamCardBig.prefab";

    Dictionary<bool, Stack<GameObject>> pool = new Dictionary<bool, Stack<GameObject>>
    {
        { false, new Stack<GameObject>() },
        { true, new Stack<GameObject>() },
    };

    /// <summary>
    /// A card view under _parent; _big for the large one.
    /// </summary>
    public GameObject RequireCard(GameObject _parent, bool _big = false)
    {
        GameObject card = null;
        while (card == null && pool[_big].Count > 0)
        {
            card = pool[_big].Pop();
        }
        if (card == null)
        {
            card = NGUITools.AddChild(_parent, Singleton<LocalAssetMgr>.Instance.Load_UIAsset<GameObject>(_big ? BigCardPrefab : CardPrefab));
            card.name = _big ? BigCardPrefab : CardPrefab;
        }
        card.transform.parent = _parent.transform;
        card.transform.localPosition = Vector3.zero;
        card.transform.localScale = Vector3.one;
        card.SetActive(true);
        return card;
    }

    public void Recycle(GameObject _card)
    {
        if (_card == null)
        {
            return;
        }
        _card.SetActive(false);
        pool[_card.name == BigCardPrefab].Push(_card);
    }
}
