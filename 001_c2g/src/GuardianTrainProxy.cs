/*
 * Drives the guardian training panel: five passive-skill slots with lock state and press-and-hold
 * tooltips, ten star markers, an experience bar, and the normal and special training buttons with
 * their costs and daily counts. OnInitUI binds the widgets once, and OnSetValue fills them from
 * the current guardian, the player's currencies and the daily counters. Pressing a training button
 * sends an upgrade request; OnUpgradeGuardian takes the reply and hooks GrowthExp into the window
 * update loop. GrowthExp then animates cumulative experience from the old total to the new one,
 * plays star or grade effects, and unhooks itself once the animation ends.
 */
using UnityEngine;

public class GuardianTrainProxy : SubWindow
{
    /// <summary>
    /// Display for one passive-skill slot; sid holds the skill the press handler looks up, so it
    /// must be set by SetGroupValue before a press.
    /// </summary>
    public class MonsterSkillGroup : UIGroup
    {
        public UILabelEx skillName;
        public UISprite skillIcon;
        public GameObject lockGo;
        public UILabelEx unlockLevel;


        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            // The slot's root object gets a UIEventTrigger (added only if absent) so press and
            // release can drive the tooltip.
            groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(parent);
            skillName = parent.GetChildControl<UILabelEx>("Lbl_Name");
            skillIcon = parent.GetChildControl<UISprite>("Spt_Item");
            lockGo = parent.GetChildControl<Transform>("Spt_Lock").gameObject;
            unlockLevel = parent.GetChildControl<UILabelEx>("Spt_Lock/Lbl_Name");
        }

        public void SetGroupValue(int _skillId, int _unlockLevel, int _currentLevel)
        {
            // sid is stored before the early returns, so an empty or unknown skill id still
            // changes what a later press looks up, while the label, icon, lock and handlers keep
            // their previous values.
            sid = _skillId;
            if (_skillId <= 0)
            {
                return;
            }

            RefSkillInfo skillInfo = RefSkillInfo.GetRefSkillInfo(_skillId);
            if (skillInfo == null)
            {
                return;
            }

            skillName.text = skillInfo.GetSkillName();
            RefIcon.SetSprite(skillIcon, skillInfo.IconId);
            // The lock overlay shows while the guardian is below the unlock level, e.g. current 3
            // against unlock 5 shows it and stops any widget effect on the slot.
            lockGo.gameObject.SetActive(_currentLevel < _unlockLevel);
            if (_currentLevel < _unlockLevel)
            {
                UIWidgetEffect.StopEffect(parent);
            }

            // The unlock text is the name of the guardian level row for _unlockLevel followed by
            // the localized tip, so that level must exist in the level table.
            unlockLevel.text = RefGuardianLevel.GetGuardianLevel(_unlockLevel).GetName() +
                               GameMessage.GetLang("$UnLockTip");

            // Set replaces any earlier delegate, so calling SetGroupValue again on every grade
            // change does not stack handlers.
            EventDelegate.Set(groupButton.onPress, PressSkill);
            EventDelegate.Set(groupButton.onRelease, ReleaseSkill);
        }

        void PressSkill()
        {
            RefSkillInfo skillInfo = RefSkillInfo.GetRefSkillInfo(sid);
            if (skillInfo == null)
            {
                return;
            }
            // The tooltip is anchored to the slot and always shows the skill's level 1
            // introduction.
            Singleton<FontToolTips>.Instance.ShowTips(parent, skillInfo.GetSkillIntroduce(1), UIWidget.Pivot.TopLeft);
        }

        void ReleaseSkill()
        {
            // Passing null target and text clears the tooltip when the finger or mouse is
            // released.
            Singleton<FontToolTips>.Instance.ShowTips(null, null, UIWidget.Pivot.Bottom);
        }
    }

    /// <summary>
    /// Array sizes fix the layout: OnInitUI looks up Prefab_Skill1 to Prefab_Skill5 and Spt_Star1
    /// to Spt_Star10 to fill them.
    /// </summary>
    private MonsterSkillGroup[] skillList = new MonsterSkillGroup[5];
    private GameObject[] starList = new GameObject[10];
    private GameObject starGo;
    private UIProgressBar expProgress;
    private UILabelEx expValue;

    private UIButton btnNormal;
    private UILabelEx normalPrice;
    private UISprite normalType;
    private UILabelEx normalExp;
    private UILabelEx normalTimes;

    private UIButton btnSpecial;
    private UILabelEx specialPrice;
    private UISprite specialType;
    private UILabelEx specialExp;
    private UILabelEx specialTimes;

    private GameObject critGo;
    private UILabelEx critPower;

    private UIEventTrigger normalTrigger;

    /// <summary>
    /// Animation progress in seconds for GrowthExp; 1 means idle, and a negative value gives a
    /// short wait before the bar starts moving.
    /// </summary>
    float growthTime = 1f;

    public override void OnInitUI(GameObject _parent, BaseWindow _window)
    {
        base.OnInitUI(_parent, _window);
        for (int i = 0; i < skillList.Length; ++i)
        {
            skillList[i] = new MonsterSkillGroup();
            // Child names are 1-based, so index 0 binds Spt_Skill/Prefab_Skill1.
            string path = string.Format("Spt_Skill/Prefab_Skill{0}", i + 1);
            skillList[i].InitGroup(_parent.GetChildControl<Transform>(path).gameObject);
        }

        for (int i = 0; i < starList.Length; ++i)
        {
            string path = string.Format("Spt_Star/Spt_Star{0}/Spt_Star", i + 1);
            starList[i] = _parent.GetChildControl<Transform>(path).gameObject;
        }

        starGo = _parent.GetChildControl<Transform>("Spt_Star").gameObject;
        expProgress = _parent.GetChildControl<UIProgressBar>("UIPrg_Progress");
        expValue = _parent.GetChildControl<UILabelEx>("UIPrg_Progress/Lbl_Content");

        btnNormal = _parent.GetChildControl<UIButton>("Btn_Normal");
        normalPrice = _parent.GetChildControl<UILabelEx>("Btn_Normal/Lbl_Cost");
        normalType = _parent.GetChildControl<UISprite>("Btn_Normal/Lbl_Cost/Spt_Icon");
        normalExp = _parent.GetChildControl<UILabelEx>("Btn_Normal/Lbl_Exp");
        normalTimes = _parent.GetChildControl<UILabelEx>("Btn_Normal/Lbl_Limit/Lbl_Limit1");

        btnSpecial = _parent.GetChildControl<UIButton>("Btn_Expert");
        specialPrice = _parent.GetChildControl<UILabelEx>("Btn_Expert/Lbl_Cost");
        specialType = _parent.GetChildControl<UISprite>("Btn_Expert/Lbl_Cost/Spt_Icon");
        specialExp = _parent.GetChildControl<UILabelEx>("Btn_Expert/Lbl_Exp");
        specialTimes = _parent.GetChildControl<UILabelEx>("Btn_Expert/Lbl_Limit/Lbl_Limit1");

        // The special button trains once per click, while the normal button below uses press and
        // release so holding it repeats training.
        EventDelegate.Add(btnSpecial.onClick, SpecialTrain);

        normalTrigger =
            NGUITools.AddMissingComponent<UIEventTrigger>((_parent.GetChildControl<Transform>("Btn_Normal")));
        EventDelegate.Add(normalTrigger.onPress, TrainsPress);
        EventDelegate.Add(normalTrigger.onRelease, ReleaseNormalTrains);

        critGo = _parent.GetChildControl<Transform>("Spt_Crit").gameObject;
        // The crit popup is activated and its tween rewound here, so OnUpgradeGuardian only needs
        // to set the text and replay the tween.
        critGo.SetActive(true);
        critGo.ResetTween(true);
        critPower = _parent.GetChildControl<UILabelEx>("Spt_Crit/Lbl_Num");
    }

    public void OnSetValue()
    {
        GuardianInfo info = PluginSingleton<GuardianMgr>.Instance.curGuardianInfo;

        Refresh();
        RefreshGuardianGrade();
        RefreshGuardianLevel(info.guardianLevel, info.exp);
        OnUpdateItem();
        // OnDailyRefreshEvent ends by calling OnUpdateItem, so item costs are refreshed twice
        // here.
        OnDailyRefreshEvent();
    }

    /// <summary>
    /// Cumulative experience values (the level's total base experience plus progress within it)
    /// that GrowthExp interpolates between.
    /// </summary>
    float preTotalExp;
    float nowTotalExp;
    float currentTotalExp;
    public void Refresh()
    {
        GuardianInfo info = PluginSingleton<GuardianMgr>.Instance.curGuardianInfo;
        // Setting growthTime to 1 makes GrowthExp do nothing until a new upgrade reply arrives.
        growthTime = 1;
        // All three totals are set to the same value, e.g. a level whose total is 500 plus 30
        // current exp gives 530 for each, so no animation is pending.
        preTotalExp = currentTotalExp = nowTotalExp = info.exp + RefGuardianLevel.GetTotalExp(info.guardianLevel.Level);
    }

    public void RefreshGuardianGrade()
    {
        GuardianInfo info = PluginSingleton<GuardianMgr>.Instance.curGuardianInfo;
        for (int i = 0; i < skillList.Length; i++)
        {
            // PassiveSkillIDList must hold at least five entries; slot i uses the unlock level for
            // skill number i + 1.
            skillList[i].SetGroupValue(info.guardian.PassiveSkillIDList[i], RefGuardianLevel.GetSkillUnlockLevel(i + 1), info.guardianLevel.Level);
        }
    }

    public void OnUpdateItem()
    {
        normalExp.text = GameMessage.GetLang("NormalTrainExp", RefGuardianTrainingCrit.GetGuardianTrainingCrit(TrainingType.Normal).BaseExp);

        specialExp.text = GameMessage.GetLang("SpecialTrainExp", RefGuardianTrainingCrit.GetGuardianTrainingCrit(TrainingType.Special).BaseExp);

        RefIcon.SetSprite(normalType, RefUniformItem.GetItemIconID(PrizeType.Gold, 0));
        int dailyTimes = (int) Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.NormalTrainTimes);
        // The gold price depends on how many normal trainings were already done today, read from
        // the crystal price row for that count.
        int price = RefCrystalPrice.GetRefCrystalPrice(dailyTimes).NormalGuardianCostGold;
        normalPrice.text = price.ToString();
        normalPrice.color = Singleton<PlayerInforMgr>.Instance.playerInfo.money < price ? Color.red : Color.white;

        // With enough guardian material the special button shows the material icon and the
        // player's held amount in white; otherwise it shows the crystal price for today's special
        // training count, red when the player has fewer crystals.
        if (Singleton<PlayerInforMgr>.Instance.playerInfo.guardian >= PluginSingleton<GeneralDefine>.Instance.SpecialGuardianCostMat)
        {
            RefIcon.SetSprite(specialType, RefUniformItem.GetItemIconID(PrizeType.GuardianMat, 0));
            specialPrice.text = (Singleton<PlayerInforMgr>.Instance.playerInfo.guardian).ToString();
            specialPrice.color = Color.white;
        }
        else
        {
            dailyTimes = (int) Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.SpecialTrainTimes);
            price = RefCrystalPrice.GetRefCrystalPrice(dailyTimes).SpecialGuardianCostCrystal;
            RefIcon.SetSprite(specialType, RefUniformItem.GetItemIconID(PrizeType.Crystal, 0));
            specialPrice.text = price.ToString();
            specialPrice.color = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal < price ? Color.red : Color.white;
        }
    }

    public void GrowthExp()
    {
        // Runs every frame while hooked into WindowManager.onUpdate; growthTime at 1 or above
        // means no animation is running.
        if (growthTime < 1)
        {
            // The level before this frame's step is taken from the current animated total, so star
            // and grade changes are detected frame by frame.
            RefGuardianLevel preLevel = RefGuardianLevel.GetGuardianLevel(RefGuardianLevel.GetLevelByExp((int)currentTotalExp));
            int preExp = (int)currentTotalExp - RefGuardianLevel.GetTotalExp(preLevel.Level);
            growthTime += RealTime.deltaTime;
            growthTime = Mathf.Min(growthTime, 1f);
            // After an upgrade reply growthTime starts at -0.25, so for about a quarter second of
            // real time the bar stays still.
            if (growthTime < 0)
            {
                return;
            }
            // The total moves linearly over one second, e.g. from 530 to 630 at growthTime 0.5
            // gives 580.
            currentTotalExp = Mathf.Lerp(preTotalExp, nowTotalExp, growthTime);
            RefGuardianLevel current = RefGuardianLevel.GetGuardianLevel(RefGuardianLevel.GetLevelByExp((int)currentTotalExp));
            int currentExp = (int)currentTotalExp - RefGuardianLevel.GetTotalExp(current.Level);
            // A grade change plays the grade effect and refreshes the skill slots; otherwise each
            // star index from the old star level up to the new one gets a star effect, e.g. star
            // level 2 to 4 plays on stars 2 and 3.
            if (current.Grade > preLevel.Grade)
            {
                UINormalEffect.BeginEffect(BaseWindowWrapper<GuardianWindow>.instance, "UI_Shouhushou_06", starGo);
                RefreshGuardianGrade();
            }
            else
            {
                for (int i = preLevel.StarLevel; i < current.StarLevel; i++)
                {
                    UINormalEffect.BeginEffect(BaseWindowWrapper<GuardianWindow>.instance, "UI_Shouhushou_01", starList[i]);
                }
            }

            RefreshGuardianLevel(current, currentExp);

            // Once the animation reaches 1 the snapshot is reset, the level-up window opens when
            // the server reported a higher level, and GrowthExp unhooks itself.
            if (growthTime >= 1f)
            {
                if (current.Level > preLevel.Level)
                {
                    RefreshGuardianLevel(current, (int)(currentTotalExp) - RefGuardianLevel.GetTotalExp(current.Level));
                }
                Refresh();
                if (upgradeInfo.nowLevel > upgradeInfo.preLevel)
                {
                    BaseWindowWrapper<UpgradeGuardianUpWindow>.instance.OpenUpgradeWindow(upgradeInfo.preLevel, upgradeInfo.nowLevel);
                }
                EventDelegate.Remove(WindowManager.Instance.onUpdate, GrowthExp);
            }
        }
    }

    /// <summary>
    /// Last upgrade reply, kept so GrowthExp can decide at the end of the animation whether to open
    /// the level-up window.
    /// </summary>
    c2g.S_UpgradeGuardian.data upgradeInfo;

    public void OnDailyRefreshEvent()
    {
        int refreshTimes = (int)Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.NormalTrainTimes);
        int limit = Singleton<PlayerInforMgr>.Instance.GetVipInfo().DailyNormalTrainCount;
        // Remaining count cannot go negative, e.g. limit 10 with 12 used shows 0 in red as
        // "[FF0000]0[-]/10" using NGUI color tags.
        int times = Mathf.Max(0, limit - refreshTimes);
        string color = times <= 0 ? "[FF0000]" : "[FFFFFF]";
        normalTimes.text = string.Format("{0}{1}[-]/{2}", color, times,limit);

        refreshTimes = (int)Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.SpecialTrainTimes);
        limit = Singleton<PlayerInforMgr>.Instance.GetVipInfo().DailySpecialTrainCount;
        times = Mathf.Max(0, limit - refreshTimes);
        color = times <= 0 ? "[FF0000]" : "[FFFFFF]";
        specialTimes.text = string.Format("{0}{1}[-]/{2}", color, times, limit);
        OnUpdateItem();
    }

    /// <summary>
    /// Shows the first StarLevel stars and hides the rest, so StarLevel must be between 0 and 10,
    /// the size of starList.
    /// </summary>
    public void RefreshGuardianLevel(RefGuardianLevel _level, int _exp)
    {
        for (int j = 0; j < _level.StarLevel; j++)
        {
            starList[j].gameObject.SetActive(true);
        }
        for (int j = _level.StarLevel; j < starList.Length; j++)
        {
            starList[j].gameObject.SetActive(false);
        }
        // Bar fill is progress over the level's upgrade requirement, e.g. 30 of 100 gives 0.3.
        expProgress.value = (float)_exp / (float)_level.UpgradeExp;

        // The level is treated as full when it reaches the row count of the level table, which
        // assumes levels are numbered from 1 up to that count.
        int maxLevel = SQLDataBase<int, RefGuardianLevel>.Count();
        if (_level.Level >= maxLevel)
        {
            expValue.text = GameMessage.GetLang("FullLevel");
        }
        else
        {
            expValue.text = string.Format("{0}/{1}", _exp, _level.UpgradeExp);
        }
    }
    
    private void NormalTrain()
    {
        if (PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.IsMax())
        {
            GameMessage.ShowMessage("GuardianMaxLevel");
            return;
        }
        // Daily normal training uses are checked against the VIP limit before the price; once used
        // up, a player at top VIP level gets a message and others get a prompt that can open the
        // recharge window.
        int refreshTimes = (int)Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.NormalTrainTimes);
        if (Singleton<PlayerInforMgr>.Instance.GetVipInfo().DailyNormalTrainCount <= refreshTimes)
        {
            if (Singleton<PlayerInforMgr>.Instance.GetVipInfo().IsMaxLv)
            {
                GameMessage.ShowMessage("TrainGuardianUseMax");
            }
            else
            {
                BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("TrainGuardianNotEnough"), GameMessage.GetLang("Cancel"), GameMessage.GetLang("GotoNow"), UnityEngineExtends.DoNothing, DefaultOpen.OpenRechargeWindow);
            }
            return;
        }
        int price = RefCrystalPrice.GetRefCrystalPrice(refreshTimes).NormalGuardianCostGold;
        if (Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Gold, price, true))
        {
            // Type 1 marks a normal training request; OnUpgradeGuardian uses the same value to
            // place the button effect.
            PluginSingleton<GuardianMgr>.Instance.Send_UpgradeGuardian(PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.data.sid, 1);
        }
    }

    /// <summary>
    /// lastTime counts seconds since the last repeat attempt while the normal button is held;
    /// trigger is true only when another repeat may be sent.
    /// </summary>
    private float lastTime;
    private bool trigger = true;
    private void NormalTrains()
    {
        float deltaTime = RealTime.deltaTime;
        lastTime += deltaTime;
        // About once a second a new training is sent if the previous reply came back without a
        // level change (OnUpgradeGuardian set trigger); otherwise the hold-repeat stops.
        if (lastTime > 1)
        {
            lastTime = 0f;
            if (trigger)
            {
                trigger = false;
                NormalTrain();
            }
            else
            {
                ReleaseNormalTrains();
            }
        }
    }

    private void ReleaseNormalTrains()
    {
        // Resetting trigger and unhooking NormalTrains ends the hold-repeat, whether the button
        // was released or the repeat stopped itself.
        trigger = true;
        EventDelegate.Remove(WindowManager.Instance.onUpdate, NormalTrains);
    }

    private void SpecialTrain()
    {
        if (PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.IsMax())
        {
            GameMessage.ShowMessage("GuardianMaxLevel");
            return;
        }
        int refreshTimes = (int)Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.SpecialTrainTimes);
        // Special training is refused only when both the material is short and today's special
        // count is used up, so with enough material it proceeds even after the daily count runs
        // out.
        if (Singleton<PlayerInforMgr>.Instance.playerInfo.guardian < PluginSingleton<GeneralDefine>.Instance.SpecialGuardianCostMat && Singleton<PlayerInforMgr>.Instance.GetVipInfo().DailySpecialTrainCount <= refreshTimes)
        {
            if (Singleton<PlayerInforMgr>.Instance.GetVipInfo().IsMaxLv)
            {
                GameMessage.ShowMessage("TrainGuardianUseMax");
            }
            else
            {
                BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("TrainGuardianNotEnough"), GameMessage.GetLang("Cancel"), GameMessage.GetLang("GotoNow"), UnityEngineExtends.DoNothing, DefaultOpen.OpenRechargeWindow);
            }
            return;
        }
        int price = RefCrystalPrice.GetRefCrystalPrice(refreshTimes).SpecialGuardianCostCrystal;
        // Material is used first; crystals at today's price are the fallback, and both paths send
        // type 2.
        if (Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.GuardianMat, PluginSingleton<GeneralDefine>.Instance.SpecialGuardianCostMat, false))
        {
            PluginSingleton<GuardianMgr>.Instance.Send_UpgradeGuardian(PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.data.sid, 2);
        }
        else if (Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Crystal, price, true))
        {
            PluginSingleton<GuardianMgr>.Instance.Send_UpgradeGuardian(PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.data.sid, 2);
        }
    }

    /// <summary>
    /// 按下瞬间
    /// </summary>
    private void TrainsPress()
    {
        // The first training is sent at once on press; trigger stays false until a reply allows
        // the next repeat one second later.
        lastTime = 0f;
        trigger = false;
        NormalTrain();
        EventDelegate.Add(WindowManager.Instance.onUpdate, NormalTrains);
    }

    public void OnUpgradeGuardian(c2g.S_UpgradeGuardian.data data)
    {
        // The reply is stored even on failure, but only success starts the animation that later
        // reads it.
        upgradeInfo = data;
        if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            // The crit popup is shown only for a multiplier of 2 or more.
            if (data.critPower >= 2)
            {
                critPower.text = GeneralDefine.Damage2String(data.critPower.ToString(), LabelType.Type_DivineNumber);
                critGo.ResetTween(true);
                critGo.BeginTween(true, true);
            }

            if (data.type == 1)
            {
                UINormalEffect.BeginEffect(BaseWindowWrapper<GuardianWindow>.instance, "UI_Shouhushou_04", btnNormal.gameObject, 0f, 2f);
            }
            else
            {
                UINormalEffect.BeginEffect(BaseWindowWrapper<GuardianWindow>.instance, "UI_Shouhushou_04", btnSpecial.gameObject, 0f, 2f);
            }

            // The animation starts from the value currently shown, so a reply arriving
            // mid-animation continues from where the bar is instead of jumping.
            growthTime = -0.25f;
            preTotalExp = currentTotalExp;
            // A zero starting total is rebuilt from the reply's previous level and experience.
            if (preTotalExp == 0)
            {
                preTotalExp = RefGuardianLevel.GetTotalExp(data.preLevel) + data.preExp;
            }

            nowTotalExp = RefGuardianLevel.GetTotalExp(data.nowLevel) + data.nowExp;

            UINormalEffect.BeginEffect(BaseWindowWrapper<GuardianWindow>.instance, "UI_Shouhushou_05", expProgress.gameObject);
            // An unchanged level lets hold-repeat continue; a level change leaves trigger false so
            // NormalTrains stops at its next tick.
            if (upgradeInfo.nowLevel == upgradeInfo.preLevel)
            {
                trigger = true;
            }

            EventDelegate.Add(WindowManager.Instance.onUpdate, GrowthExp);
        }
        else
        {
            // On failure the result enum name is shown as a message key.
            GameMessage.ShowMessage(data.result.ToString());
        }
    }
}
