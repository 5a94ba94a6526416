/*
 * Binds one mine entry's widgets to a TDMineInfo. InitGroup must run first to look up the
 * background, checkmark, three status sprites, button and toggle. SetGroupValue then shows the
 * sprite for the mine's status and swaps in a texture taken from a material chosen by mine type.
 */
using UnityEngine;

public class MineGroup : UIGroup
{
    public UITexture uiTexBg;
    public UITexture uiCheckMark;
    public UISprite sptMining;         //开采中
    public UISprite sptCanDefend;      //可采集
    public UISprite sptGetRewardTip;   //收获完毕
    
    public UIButton btn;
    public UIToggle toggle;

    public TDMineInfo mineInfo = null;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);

        uiTexBg = _parent.GetChildControl<UITexture>("Background");
        uiCheckMark = _parent.GetChildControl<UITexture>("Checkmark");
        sptMining = _parent.GetChildControl<UISprite>("Spt_Mining");
        sptCanDefend = _parent.GetChildControl<UISprite>("Spt_CanDefend");
        sptGetRewardTip = _parent.GetChildControl<UISprite>("Spt_GetReward");

        btn = _parent.GetComponent<UIButton>();
        toggle = _parent.GetComponent<UIToggle>();
        // Every entry starts unselected; OnSelected later drives the toggle.
        toggle.value = false;
    }

    /// <summary>
    /// 文件格式应为：TD_Mine_MineType3
    /// </summary>
    public void SetGroupValue(TDMineInfo _mineInfo)
    {
        // A null mine leaves the widgets and mineInfo as they were.
        if (_mineInfo == null)
            return;

        // Each sprite matches a different status, so at most one is active; any other status hides
        // all three.
        sptMining.gameObject.SetActive(_mineInfo.status == TDMineStatus.Collecting);
        sptCanDefend.gameObject.SetActive(_mineInfo.status == TDMineStatus.Collectable);
        sptGetRewardTip.gameObject.SetActive(_mineInfo.status == TDMineStatus.Done);

        mineInfo = _mineInfo;

        string path = string.Empty;
        // A searched mine always uses the empty-mine key. With neither a reference nor a search
        // the path stays empty and the textures are untouched.
        if (mineInfo.refTDMine != null && !mineInfo.isSearch)
        {
             path = "TD_Mine_" + _mineInfo.refTDMine.Type.ToString();
        }
        else if (mineInfo.isSearch)
        {
            path = "TD_Mine_" + MineType.MineType_Empty.ToString();
        }

        if (path != string.Empty)
        {
            // The key is resolved through RefGeneral, with .mat appended.
            path = RefGeneral.GetStringValue(path, string.Empty) + ".mat";
            Material tmpMat = Singleton<LocalAssetMgr>.Instance.Load_UIAsset<Material>(path);

            // If no material loads, the previous textures stay.
            if (null != tmpMat)
            {
                uiTexBg.mainTexture = tmpMat.mainTexture;
                uiCheckMark.mainTexture = tmpMat.mainTexture;
            }
        }
    }

    public void OnSelected(bool selected)
    {
        toggle.value = selected;
    }
}
