/*
 * Caches UI atlases by name. A missing one is loaded through the local asset manager, with a
 * default atlas from Resources as the fallback when that load fails. AddAtlas registers atlases
 * already in hand, and GetAtlasFromSpriteName searches only what is already cached.
 */
using UnityEngine;
using System.Collections.Generic;

public class AtlasMgr : Singleton<AtlasMgr>
{
    public Dictionary<string, UIAtlas> atlasTable = new Dictionary<string, UIAtlas>();

    public UIAtlas GetAtlas(string _name)
    {
        UIAtlas atlas = null;

        if (!atlasTable.TryGetValue(_name, out atlas))
        {
            atlas = LocalAssetMgr.Instance.Load_UIAsset<UIAtlas>(_name + ".prefab");
            if (atlas == null)
            {
                atlas = Resources.Load<UIAtlas>("game/ui/atlases");
                Debug.LogError("图集：" + _name + "不存在");
            }
            // The fallback is cached under the requested name, so the error is logged only on the
            // first request for that name.
            atlasTable.Add(_name, atlas);
        }

        return atlas;
    }

    public UIAtlas GetAtlasFromSpriteName(string _spriteName)
    {
        foreach (UIAtlas temp in atlasTable.Values)
        {
            if (temp.GetSprite(_spriteName) != null)
            {
                return temp;
            }
        }
        return null;
    }

    public void AddAtlas(UIAtlas _atlas)
    {
        if (_atlas == null)
        {
            return;
        }

        if (!atlasTable.ContainsKey(_atlas.name))
        {
            atlasTable.Add(_atlas.name, _atlas);
        }
    }
}
