/*
 * Builds and removes a looping animated model preview under a given transform; the effect
 * controller passes the UI camera. CreatePreview attaches one CardAwakeModelPreview component
 * there and fills it with a stand point, the loaded model, its Animation and its skinned renderer.
 * DestroyPreview destroys those objects and clears the fields, so the next CreatePreview builds
 * afresh. Update replays the first clip whenever nothing is playing.
 */
using UnityEngine;

public class CardAwakeModelPreview : MonoBehaviour
{
    public GameObject model;
    public GameObject standPoint;
    public Animation anim;
    public SkinnedMeshRenderer render;

    //--动作--//
    public static string[] animTypeArray = new string[] { "Idle_1", "Victory_1" };

    public static int animIndex = 0;

    void Start()
    {
    }

    void Update()
    {
        if (anim != null)
        {
            if (!anim.isPlaying)
                anim.Play(animTypeArray[0]);
        }
    }

    public static CardAwakeModelPreview CreatePreview(RefCard _card, float _modelSize, Transform _point, int _sorting = 0)
    {
        // AddMissingComponent reuses an existing component, so one transform holds at most one
        // preview.
        CardAwakeModelPreview script = _point.AddMissingComponent<CardAwakeModelPreview>();

        if (_card == null)
            return script;

        RefModel refModel = RefModel.GetModel(_card.ModelID);

        if (refModel == null)
            return script;

        // If a model is already present nothing is rebuilt, and the existing preview is returned
        // whatever card is passed.
        if (script.model == null)
        {
            //--模型站立的位置点--//
            script.standPoint = new GameObject("StandPoint");
            script.standPoint.transform.parent = _point.transform;
            script.standPoint.transform.localPosition = new Vector3(0, 0, 0);
            script.standPoint.transform.localScale = Vector3.one;

            //--------------加载模型---------------//
            GameObject Model = script.model = Singleton<LocalAssetMgr>.Instance.Load_Mob(refModel.Name, true);

            if (Model != null)
            {
                Renderer[] renderList = Model.GetComponentsInChildren<Renderer>();
                foreach (Renderer item in renderList)
                {
                    item.sortingOrder = _sorting;
                }
            }

            Animation anim = script.anim = Model.transform.GetComponentInChildrenFast<Animation>();

            Model.name = "AwakePreview_" + refModel.Name;
            Model.transform.parent = script.standPoint.transform;

            // Expects the skinned mesh at the path Name/Name; when it is absent, render stays null
            // and the material swap is skipped.
            script.render = Model.GetChildControl<SkinnedMeshRenderer>(refModel.Name + "/" + refModel.Name);
            if (script.render != null)
            {
                // Keeps the original texture so the replacement CardAwakePreview material still
                // shows the model's skin.
                Texture texture = script.render.sharedMaterial.mainTexture;

                script.render.material = Resources.Load<Material>("Materials/CardAwakePreview");
                script.render.material.mainTexture = texture;
            }
            //--模型的缩放--//
            Model.transform.localScale *= _modelSize;

            Model.transform.localEulerAngles = new Vector3(0, 180, 0);
            Model.transform.localPosition = Vector3.zero;

            //--检测模型身体和骨骼或者着地器的位置--//
            Transform bone = CommonUtility.GetBone(Model, refModel.Name);
            Transform Effect_Run = CommonUtility.GetRunEffect(Model);

            // Lowers the stand point by the bone's height above it so the bone ends level with the
            // point; with the point at y 0 and the bone at y 1.2, the stand point moves to -1.2.
            script.standPoint.transform.position = new Vector3(script.standPoint.transform.position.x, script.standPoint.transform.position.y - (bone.position.y - script.standPoint.transform.position.y), script.standPoint.transform.position.z);

            // AlwaysAnimate keeps the animation running even when the model is not visible.
            anim.cullingType = AnimationCullingType.AlwaysAnimate;
            animIndex = 0;
            anim.playAutomatically = false;
            anim.Play(animTypeArray[0]);
            anim.wrapMode = WrapMode.Loop;

            Model.SetLayer(Layer.NGUILayer);
        }

        return script;
    }

    public static void DestroyPreview(Transform _point)
    {
        if (_point == null)
            return;
        CardAwakeModelPreview script = _point.GetComponent<CardAwakeModelPreview>();
        if (script != null)
        {
            if (script.render != null)
            {
                script.render.material = null;
                script.render = null;
            }
            if (script.model != null)
            {
                script.model.Destroy();
                script.model = null;
            }
            if (script.standPoint != null)
            {
                script.standPoint.Destroy();
                script.standPoint = null;
            }
        }
    }
}
