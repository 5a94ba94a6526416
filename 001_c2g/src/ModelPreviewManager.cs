using UnityEngine;

/// <summary>
/// Makes and takes down the card model previews of the windows. The modifier scales the models
/// made after it is set (a ten-card draw shows them smaller).
/// </summary>
public class ModelPreviewManager : Singleton<ModelPreviewManager>
{
    public float previewModifier = 1f;

    public void SetPreviewModifier(float _modifier)
    {
        previewModifier = _modifier;
    }

    /// <summary>
    /// Null for a null card or a card without a model row. _anim is the first clip played; the
    /// background and effects of the model's row are shown only when asked; with _autoRndIdle the
    /// model plays a random idle every 3 to 8 seconds.
    /// </summary>
    public ModelPreview CreateModelPreview(RefCard _card, UITexture _avatar, string _anim = null, bool _showBackground = true, bool _showEffect = true, bool _autoRndIdle = true)
    {
        if (_card == null || _avatar == null)
            return null;
        RefModel refModel = RefModel.GetModel(_card.ModelID);
        if (refModel == null)
            return null;

        GameObject go = new GameObject("ModelPreview_" + refModel.Name);
        ModelPreview preview = go.AddComponent<ModelPreview>();
        preview.camera = go.AddComponent<Camera>();
        preview.camera.orthographic = true;
        preview.card = _card;
        preview.refModel = refModel;
        preview.avatar = _avatar;

        GameObject model = preview.model = Singleton<LocalAssetMgr>.Instance.Load_Mob(refModel.Name, true);
        if (model != null)
        {
            model.name = "Preview_" + refModel.Name;
            model.transform.parent = go.transform;
            model.transform.localPosition = Vector3.zero;
            model.transform.localEulerAngles = new Vector3(0, 180, 0);
            model.transform.localScale = Vector3.one * refModel.ModelPreviewSize * previewModifier;
            preview.anim = model.transform.GetComponentInChildrenFast<Animation>();
            if (_showEffect)
            {
                AddEffect(refModel.FrontEffect, go);
                AddEffect(refModel.BehindEffect, go);
            }
            if (_showBackground && !string.IsNullOrEmpty(refModel.ModelBackGround))
            {
                _avatar.mainTexture = Singleton<LocalAssetMgr>.Instance.Load_UIAsset<Texture>(refModel.ModelBackGround);
            }
        }
        preview.PlayAnim(string.IsNullOrEmpty(_anim) ? ModelPreview.idleAnims[0] : _anim);
        if (_autoRndIdle)
        {
            preview.EnableAutoRndIdle(true, 3, 8);
        }
        _avatar.gameObject.SetActive(true);
        return preview;
    }

    void AddEffect(string _effect, GameObject _parent)
    {
        if (string.IsNullOrEmpty(_effect))
            return;
        GameObject prefab = Singleton<LocalAssetMgr>.Instance.Load_UIEffect(_effect);
        if (prefab != null)
        {
            GameObject effect = (GameObject)Object.Instantiate(prefab);
            effect.transform.parent = _parent.transform;
        }
    }

    /// <summary>
    /// Takes the preview down and unhooks the control's click and drag.
    /// </summary>
    public void DestroyModelPreview(ModelPreview _preview, GameObject _control, UITexture _avatar)
    {
        if (_control != null)
        {
            UIEventListener listener = _control.GetComponent<UIEventListener>();
            if (listener != null)
            {
                listener.onClick = null;
                listener.onDrag = null;
            }
        }
        if (_avatar != null)
        {
            _avatar.mainTexture = null;
        }
        if (_preview != null)
        {
            Object.Destroy(_preview.gameObject);
        }
    }
}
