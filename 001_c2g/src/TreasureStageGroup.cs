/*
 * One stage marker on the treasure-hunt progress bar. ActivitySearch binds it once with InitGroup,
 * then calls SetGroupValue with a StageRewardInfo and an x position. The marker keeps that info,
 * and ClickItem acts on its status: unclaimable opens where the equipment can be obtained,
 * claimable sends the fetch request, and any other status shows a notice.
 */
using UnityEngine;

public class TreasureStageGroup : UIGroup
{
    // 阶段
    public UILabelEx stageNum;
    // 奖励
    public ItemGroup rewardItem = new ItemGroup();
    // 已领取
    public UISprite sptHasGet;
    // 不可领取
    public UISprite sptCannot;
    // 可领取
    public UILabelEx lblCan;

    public UITweener tween;

    /// <summary>
    /// Last stage given to SetGroupValue; ClickItem reads its status and stage.
    /// </summary>
    public StageRewardInfo stageInfo;
    /// <summary>
    /// Inits the group.
    /// </summary>
    /// <param name="_parent">_parent.</param>
    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);

        stageNum = _parent.GetChildControl<UILabelEx>("Lbl_Num");
        rewardItem.InitGroup(_parent.GetChildControl<Transform>("Prefab_Reward").gameObject);
        sptHasGet = parent.GetChildControl<UISprite>("Spt_Sure");
        sptCannot = parent.GetChildControl<UISprite>("Spt_Cannot");
        lblCan = parent.GetChildControl<UILabelEx>("Lbl_Can");
        tween = parent.GetChildControl<UITweener>("Prefab_Reward");
    }
    /// <summary>
    /// Sets the value of the group.
    /// </summary>
    /// <param name="_stageInfo">_stage info.</param>
    /// <param name="_xPos">_x position.</param>
    public void SetGroupValue(StageRewardInfo _stageInfo, float _xPos)
    {
        // A null stage hides the marker, sets sid to 0 and clears the group before any field of
        // the stage is read.
        sid = _stageInfo == null ? 0 : _stageInfo.stage;

        parent.SetActive(_stageInfo != null);
        stageInfo = _stageInfo;
        if (_stageInfo == null)
        {
            ClearGroup();
            return;
        }
        // Only x moves; y and z keep their layout values.
        parent.transform.localPosition = parent.transform.localPosition.SetX(_xPos);
        sptHasGet.gameObject.SetActive(stageInfo.status == FetchStatus.Fetched);
        // The reward's tween runs only while claimable, and one status marker is visible for each
        // of Fetched, Can and Cannot.
        tween.enabled = stageInfo.status == FetchStatus.Can;
        sptCannot.gameObject.SetActive(stageInfo.status == FetchStatus.Cannot);
        lblCan.gameObject.SetActive(stageInfo.status == FetchStatus.Can);
        stageNum.text = _stageInfo.stage.ToString();
        // Only the first reward is shown, with its count hidden, so every stage needs at least one
        // reward item.
        rewardItem.SetGroupValue(_stageInfo.rwdItemList[0], false);
        rewardItem.itemNumber.gameObject.SetActive(false);
        rewardItem.SetOnClickCall(ClickItem, false);
    }
    /// <summary>
    /// 点击一个Item的行为
    /// </summary>
    private void ClickItem()
    {
        if (stageInfo.status == FetchStatus.Cannot)
        {
            // Only equipment chips and equipment open the access window; other reward types do
            // nothing while unclaimable.
            if (rewardItem.itemData.ItemType == PrizeType.Equipchip)
            {
                RefEquipChip data = RefEquipChip.GetRef(rewardItem.itemData.ItemID);
                BaseWindowWrapper<EquipAccessWindow>.instance.OpenTheWindow(data);
            }
            else if (rewardItem.itemData.ItemType == PrizeType.Equip)
            {
                RefEquipInfo data = RefEquipInfo.GetRefEquip(rewardItem.itemData.ItemID);
                BaseWindowWrapper<EquipAccessWindow>.instance.OpenTheWindow(data);
            }
        }
        else if (stageInfo.status == FetchStatus.Can)
        {
            // Sends the stage value as the fetch number; ActivitySearch's reply handler matches
            // that number back to the stage to show its rewards.
            PluginSingleton<ActivityMgr>.Instance.Send_C0c98_FetchHuntNumAward(stageInfo.stage);
        }
        else
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("WaringExchangeAgain"), MessageWindowType.FlyUp);
        }
    }
}
