using UnityEngine;

/// <summary>
/// The shade over the whole UI while an effect plays (the back key is ignored under it), and
/// effects played in the middle of the UI for a time.
/// </summary>
public class UIEffectControl : Singleton<UIEffectControl>
{
    bool shade = false;

    public void ShadeNGUI(bool _shade = true)
    {
        shade = _shade;
    }

    public bool GetShade()
    {
        return shade;
    }

    public void PlayLocateEffect(string _name, float _time)
    {
        GameObject effect = NGUITools.AddChild(WindowManager.uiRoot, Singleton<LocalAssetMgr>.Instance.Load_UIEffect(_name));
        effect.name = _name;
        effect.Destroy(_time);
    }
}
