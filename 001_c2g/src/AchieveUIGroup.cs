using UnityEngine;

/// <summary>
/// One achievement row: icon, description of the stage it stands at, progress, and a button that
/// picks up the prize waiting for it. Rows with a prize waiting sort first.
/// </summary>
public class AchieveUIGroup : UIGroup
{
    UISprite spt_Icon;
    UILabelEx lbl_Content;
    UILabelEx lbl_Now;
    UISprite sptGetDone;
    public UIButtonEx btn_Get;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        spt_Icon = _parent.GetChildControl<UISprite>("Spt_Icon");
        lbl_Content = _parent.GetChildControl<UILabelEx>("Lbl_Content");
        lbl_Now = _parent.GetChildControl<UILabelEx>("Lbl_Now");
        sptGetDone = _parent.GetChildControl<UISprite>("Btn_GetDone");
        btn_Get = _parent.GetChildControl<UIButtonEx>("Btn_Get");
    }

    public void SetData(AchievementInfo _info)
    {
        RefAchievement refData = _info.refData;
        core.AchievementPrize.data prize = null;
        foreach (core.AchievementPrize.data value in PluginSingleton<AchivementMgr>.Instance.achievePrizes.Values)
        {
            if (value.achieveId == refData.ID && (prize == null || value.achieveCount < prize.achieveCount))
            {
                prize = value;
            }
        }
        // The stage shown: the one whose prize waits, else the next one to reach, else the last.
        int stage = prize != null ? prize.achieveCount - 1 : _info.data.achieveCount;
        stage = Mathf.Clamp(stage, 0, refData.Process.Count - 1);
        RefIcon.SetSprite(spt_Icon, refData.Icon);
        lbl_Content.text = refData.FirstArgsList.Count > stage
            ? string.Format(refData.GetDescription(), refData.FirstArgsList[stage]) : refData.GetDescription();
        int target = refData.Process[stage];
        int now = prize != null ? prize.completeCount : _info.data.completeCount;
        lbl_Now.text = string.Format("{0}/{1}", Mathf.Min(now, target), target);

        bool done = prize == null && _info.data.isCompleted == 1;
        btn_Get.gameObject.SetActive(prize != null);
        sptGetDone.gameObject.SetActive(done);
        if (prize != null)
        {
            long sId = prize.sId;
            EventDelegate.Set(btn_Get.onClick, () => PluginSingleton<AchivementMgr>.Instance.C024c_PickUpAchievePrize(sId));
        }
        parent.name = string.Format("{0}_{1:D10}", prize != null ? 0 : (done ? 2 : 1), refData.ID);
    }

    /// <summary>
    /// Hides the row, then runs _onFinish.
    /// </summary>
    public void DispearGroup(EventDelegate.Callback _onFinish)
    {
        SetActive(false);
        _onFinish();
    }
}
