/*
 * Plays the guardian compound result: OnCompound puts the guardian's model material on the hero
 * texture, clears the prompt, opens the window and starts the UI_Compound effect.
 */
using UnityEngine;

public class GuardianCompoundWindow : BaseWindowWrapper<GuardianCompoundWindow>
{
    private UITexture uiTexture;
    private GameObject effectGo;
    private UILabel lblDes;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        uiTexture = uiPrefab.GetChildControl<UITexture>("Texture_Hero");
        effectGo = uiPrefab.GetChildControl<Transform>("Effect").gameObject;
        lblDes = uiPrefab.GetChildControl<UILabel>("Lbl_Prompt");
    }

    public void OnCompound(RefGuardian _rg)
    {
        // The material is loaded by model name plus .mat, and if none loads, the texture keeps its
        // previous image.
        Material mat = Singleton<LocalAssetMgr>.Instance.Load_UIAsset<Material>(_rg.Model + ".mat");
        if (mat != null)
        {
            uiTexture.mainTexture = mat.mainTexture;
        }
        lblDes.text = string.Empty;
        DoOpen();
        UINormalEffect effect = UINormalEffect.BeginEffect(this, "UI_Compound", effectGo, 0f, 0f, false);
        // The prompt naming the guardian is filled only when the effect finishes, so it stays
        // empty during the animation.
        EventDelegate.Set(effect.OnFinished, delegate()
        {
            Refresh(_rg);
        });
    }

    void Refresh(RefGuardian _rg)
    {
        lblDes.text = GameMessage.GetLang("$Win_GuardianCompoundWindow_Prompt",_rg.GetName());
    }
}
