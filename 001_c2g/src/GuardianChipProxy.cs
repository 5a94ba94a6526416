/*
 * Fills a guardian chip panel from a GuardianInfo with five passive skill slots, a chip count
 * against the fragment cost, and team bonus rows. OnInitUI must run first, because it binds every
 * label, button and skill group that RefreshValue later writes to. The compound button sends a
 * synthesis request for the shown guardian, and the go button opens CardManualAccessWindow with
 * it, so both depend on RefreshValue having set rg. Each nested MonsterSkillGroup keeps its own
 * skill id and shows that skill's introduction as a tooltip while it is pressed.
 */
using UnityEngine;

public class GuardianChipProxy : SubWindow
{
    private UILabelEx lblnum;
    private UIButton btnCompound;
    private UIButton btnGo;

    /// <summary>
    /// Set by RefreshValue and read by both button handlers, so it stays null until the first
    /// refresh.
    /// </summary>
    public RefGuardian rg;
    private MonsterSkillGroup[] skillList = new MonsterSkillGroup[5];

    private UILabelEx[] lblBounsName = new UILabelEx[8];
    private UILabelEx[] lblBounsValue = new UILabelEx[8];
    private UILabelEx[] lblUnlockLv = new UILabelEx[8];

    public override void OnInitUI(GameObject _parent, BaseWindow _window)
    {
        base.OnInitUI(_parent, _window);

        // Slot i binds child path Spt_Skill/Prefab_Skill(i+1), so slot 0 gets Prefab_Skill1 and
        // slot 4 gets Prefab_Skill5.
        for (int i = 0; i < skillList.Length; i++)
        {
            skillList[i] = new MonsterSkillGroup();
            string pathname = "Spt_Skill/Prefab_Skill" + (i + 1);
            skillList[i].InitGroup(_parent.GetChildControl<Transform>(pathname).gameObject);
        }

        // Bonus rows are Battle children named 1 to 8 and are stored at index i - 1, so row "3"
        // lands at index 2 of all three arrays.
        for (int i = 1; i < 9; i++)
        {
            lblBounsName[i - 1] = _parent.GetChildControl<UILabelEx>("Battle/" + i);
            lblBounsValue[i - 1] = _parent.GetChildControl<UILabelEx>("Battle/" + i + "/Lbl_Current");
            lblUnlockLv[i - 1] = _parent.GetChildControl<UILabelEx>("Battle/" + i + "/Spt_Lock/Lbl_Lv");
        }

        lblnum = _parent.GetChildControl<UILabelEx>("Lbl_Num");
        btnCompound = _parent.GetChildControl<UIButton>("Btn_Compound");
        btnGo = _parent.GetChildControl<UIButton>("Btn_Go");

        EventDelegate.Set(btnCompound.onClick, OnCompound);
        EventDelegate.Set(btnGo.onClick, OnGo);
    }

    public void RefreshValue(GuardianInfo info)
    {
        rg = info.guardian;
        for (int i = 0; i < skillList.Length; i++)
        {
            // Slots pair by position with the first five passive skill ids, and the unlock level
            // is looked up by the 1-based slot number.
            skillList[i].SetGroupValue(rg.PassiveSkillIDList[i], RefGuardianLevel.GetSkillUnlockLevel(i + 1));
        }
        int chipsNum = PluginSingleton<GuardianMgr>.Instance.GetGuardianChip(info.guardian.ID).count;
        // Reads owned over required: 12 chips against a Fragment of 30 shows 12/30 and leaves
        // compounding disabled, while 30/30 enables it.
        lblnum.text = chipsNum + "/" + rg.Fragment;
        btnCompound.isEnabled = chipsNum >= rg.Fragment;

        // Only the first TeamValueType.Count rows are written, and any later rows keep their
        // previous text.
        for (int i = 0; i < rg.TeamValueType.Count; i++)
        {
            lblBounsName[i].text = GeneralDefine.GetPropName(rg.TeamValueType[i]);
            lblBounsValue[i].text = rg.TeamBaseValue[i].ToString();
            lblUnlockLv[i].text = GameMessage.GetLang("guardianGradeUnLockLv", rg.TeamBuffUnlockGrade[i]);
        }
    }

    void OnCompound()
    {
        PluginSingleton<GuardianMgr>.Instance.Send_C11a4_SynthesisPet(rg.ID);
    }
    
    void OnGo()
    {
        BaseWindowWrapper<CardManualAccessWindow>.instance.OpenTheWindow(rg);
    }

    public class MonsterSkillGroup : UIGroup
    {
        public UILabelEx skillName;
        public UISprite skillIcon;
        public GameObject lockGo;
        public UILabelEx unlockLevel;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(parent);

            skillName = parent.GetChildControl<UILabelEx>("Lbl_Name");
            skillIcon = parent.GetChildControl<UISprite>("Spt_Item");
            lockGo = parent.GetChildControl<Transform>("Spt_Lock").gameObject;
            unlockLevel = parent.GetChildControl<UILabelEx>("Spt_Lock/Lbl_Name");
        }

        public void SetGroupValue(int _skillId, int _unlockLevel)
        {
            // sid is stored before the checks, so PressSkill uses the newest id even when the
            // labels below stay unchanged for an id of zero or less or for an unknown skill.
            sid = _skillId;
            if (_skillId <= 0)
                return;

            RefSkillInfo skill = RefSkillInfo.GetRefSkillInfo(_skillId);
            if (skill == null)
                return;

            skillName.text = skill.GetSkillName();
            RefIcon.SetSprite(skillIcon, skill.IconId);
            unlockLevel.text = RefGuardianLevel.GetGuardianLevel(_unlockLevel).GetName() + GameMessage.GetLang("$UnLockTip");

            // EventDelegate.Set replaces existing handlers, so repeated refreshes do not stack
            // press callbacks.
            EventDelegate.Set(groupButton.onPress, PressSkill);
            EventDelegate.Set(groupButton.onRelease, ReleaseSkill);
        }

        void PressSkill()
        {
            RefSkillInfo skill = RefSkillInfo.GetRefSkillInfo(sid);
            if (skill == null)
                return;
            // Shows the level 1 introduction anchored to this slot's object.
            Singleton<FontToolTips>.Instance.ShowTips(parent, skill.GetSkillIntroduce(1), UIWidget.Pivot.TopLeft);
        }

        void ReleaseSkill()
        {
            Singleton<FontToolTips>.Instance.ShowTips(null, null, UIWidget.Pivot.Bottom);
        }
    }
}
