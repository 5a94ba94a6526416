// 卡牌技能详细信息窗口
using UnityEngine;
using System.Collections.Generic;

public class CardSkillWindow : BaseWindowWrapper<CardSkillWindow>
{
    private UILabelEx skillName;
    private UILabelEx skillLevel;
    private UISprite skillIcon;
    private UILabelEx skillIntro;
    private UILabelEx skillDesc;
    private UILabelEx skillEffect;
    /// <summary>
    /// Bound to Lbl_1, which each open method overwrites: rage-cost text for break and convergence
    /// skills, and the passive slot number for normal skills.
    /// </summary>
    private UILabelEx skillIdx;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        this.skillName = this.uiPrefab.GetChildControl<UILabelEx>("Lbl_Name");
        this.skillLevel = this.uiPrefab.GetChildControl<UILabelEx>("Lbl_Lv");
        this.skillIcon = this.uiPrefab.GetChildControl<UISprite>("Grid/Spt_Icon");
        this.skillIntro = this.uiPrefab.GetChildControl<UILabelEx>("Lbl_Content");
        this.skillDesc = this.uiPrefab.GetChildControl<UILabelEx>("Lbl_Value");
        this.skillEffect = this.uiPrefab.GetChildControl<UILabelEx>("Lbl_Effect");
        this.skillIdx = this.uiPrefab.GetChildControl<UILabelEx>("Lbl_1");
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
    }

    protected override void OnOpen()
    {
        base.OnOpen();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
    }

    /// <summary>
    /// Probes break stages 1, 2, 3 and so on until no record is found; the last stage found becomes
    /// the maximum in the "level/max" label.
    /// </summary>
    public void OpenBreakSkillDetail(RefSkillInfo _skill, int _skillLevel)
    {
        if (_skill == null)
        {
            return;
        }

        this.skillName.text = _skill.GetSkillName();

        // Stays 1 when the skill has no stage-1 record, so the label then reads, for example,
        // "3/1".
        int maxLv = 1;
        List<string> effectStrList = new List<string>();
        int i = 1;
        while (true)
        {
            RefBreakSkill refBreakSkill = RefBreakSkill.GetBreakSkill(_skill.SkillId, i);
            if (refBreakSkill == null)
            {
                break;
            }

            maxLv = i;

            // Stages with no extra skill still raise maxLv but add no effect line.
            if (0 != refBreakSkill.ExtraSkill)
            {
                RefSkillInfo refSkill = RefSkillInfo.GetRefSkillInfo(refBreakSkill.ExtraSkill);
                // Stages above the current level are greyed out: at _skillLevel 2, stage 3 is grey
                // while stages 1 and 2 are orange-red.
                string color = _skillLevel < i ? "[888888]" : "[FF4800]";
                // The extra skill's description is always taken at level 1, whatever the card's
                // skill level.
                effectStrList.Add((GameMessage.GetLang("$Win_ActiveSkill_StageEffect", i) + refSkill.GetSkillDesc(1)).FormatColorString(color));
            }

            ++i;
        }

        this.skillLevel.text = string.Format("{0}/{1}", _skillLevel, maxLv);
        RefIcon.SetSprite(this.skillIcon, _skill.IconId);
        this.skillIntro.text = _skill.GetSkillIntroduce(_skillLevel);
        this.skillDesc.text = _skill.GetSkillDesc(_skillLevel);
        // If no stage has an extra skill, the effect label is set to an empty string.
        this.skillEffect.text = string.Join("\n", effectStrList.ToArray());
        skillIdx.text = GameMessage.GetLang("RageCost");

        DoOpen();
    }

    /// <summary>
    /// Shows the stage list only when _major is true, and reads the stages from _actSkill's id
    /// instead of _skill's, so _actSkill must be non-null in that case. _extraIntro is appended to
    /// the introduction.
    /// </summary>
    public void OpenConvergenceSkillDetail(RefSkillInfo _skill, int _skillLevel, string _extraIntro, RefSkillInfo _actSkill, bool _major)
    {
        if (_skill == null)
        {
            return;
        }

        this.skillName.text = _skill.GetSkillName();

        int maxLv = 1;
        if (_major)
        {
            List<string> effectStrList = new List<string>();
            int i = 1;
            while (true)
            {
                RefBreakSkill refBreakSkill = RefBreakSkill.GetBreakSkill(_actSkill.SkillId, i);
                if (refBreakSkill == null)
                {
                    break;
                }

                maxLv = i;

                if (0 != refBreakSkill.ExtraSkill)
                {
                    RefSkillInfo refSkill = RefSkillInfo.GetRefSkillInfo(refBreakSkill.ExtraSkill);
                    string color = (_skillLevel < i) ? "[888888]" : "[FF4800]";
                    effectStrList.Add((GameMessage.GetLang("$Win_ActiveSkill_StageEffect", i) + refSkill.GetSkillDesc(1)).FormatColorString(color));
                }

                ++i;
            }

            this.skillEffect.text = string.Join("\n", effectStrList.ToArray());
        }
        else
        {
            this.skillEffect.text = string.Empty;
            // Non-major skills get no effect lines and a fixed maximum of 10, for example "4/10".
            maxLv = 10;
        }

        this.skillLevel.text = string.Format("{0}/{1}", _skillLevel, maxLv);
        RefIcon.SetSprite(this.skillIcon, _skill.IconId);
        // _extraIntro is joined directly, with no separator.
        this.skillIntro.text = _skill.GetSkillIntroduce(_skillLevel) + _extraIntro;
        this.skillDesc.text = _skill.GetSkillDesc(_skillLevel);
        skillIdx.text = GameMessage.GetLang("RageCost");

        DoOpen();
    }

    /// <summary>
    /// Has no stage lookup: the level comes from the localized "skillLevel" string, and the effect
    /// text is cleared so nothing remains from an earlier break or convergence view.
    /// </summary>
    public void OpenNormalSkillDetail(RefSkillInfo _skill, int _skillLevel, int _passiveSkillIdx)
    {
        if (_skill == null)
        {
            return;
        }

        this.skillName.text = _skill.GetSkillName();
        this.skillLevel.text = GameMessage.GetLang("skillLevel", _skillLevel);
        RefIcon.SetSprite(this.skillIcon, _skill.IconId);
        this.skillIntro.text = _skill.GetSkillIntroduce(_skillLevel);
        this.skillDesc.text = _skill.GetSkillDesc(_skillLevel);
        this.skillEffect.text = string.Empty;
        // The slot index is shown one-based, so _passiveSkillIdx 0 displays as 1.
        skillIdx.text = GameMessage.GetLang("passiveSkillIdx", _passiveSkillIdx + 1);

        DoOpen();
    }
}
