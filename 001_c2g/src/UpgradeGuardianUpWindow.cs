/*
 * Shows the current guardian's stats before and after a level-up side by side. OpenUpgradeWindow
 * builds two GuardianInfo objects that share the guardian's id, grow level and tame level and
 * differ only in level. It fills paired labels from them and shows a newly unlocked passive skill
 * if the level-up raised the unlock count. It then sets the avatar texture, starts a UI effect and
 * opens the window. The label fields are bound in OnInitUIControlLogic, so that must run before
 * OpenUpgradeWindow fills them.
 */
using UnityEngine;
using core;

public class UpgradeGuardianUpWindow : BaseWindowWrapper<UpgradeGuardianUpWindow>
{
    /// <summary>
    /// Each stat has a pre/now label pair: pre shows the value at the old level, now shows it at
    /// the new level.
    /// </summary>
    private UILabelEx preGrade;
    private UILabelEx nowGrade;

    private UILabelEx preHp;
    private UILabelEx nowHp;

    private UILabelEx preAtk;
    private UILabelEx nowAtk;

    private UILabelEx preDefence;
    private UILabelEx nowDefence;

    private UILabelEx preDamage;
    private UILabelEx nowDamage;


    private UILabelEx preReduce;
    private UILabelEx nowReduce;

    /// <summary>
    /// Container for the newly unlocked skill; it is shown only when the new level unlocks more
    /// skills than the old one.
    /// </summary>
    private GameObject unlockSkil;
    private UISprite skillIcon;
    private UILabelEx skillName;
    private UILabelEx skillDesc;

    private UITexture avatar;

    private ModelPreview preview;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        preGrade = uiPrefab.GetChildControl<UILabelEx>("Lbl_LvPast");
        nowGrade = uiPrefab.GetChildControl<UILabelEx>("Lbl_Lv");

        preHp = uiPrefab.GetChildControl<UILabelEx>("Lbl_Num1");
        nowHp = uiPrefab.GetChildControl<UILabelEx>("Lbl_NextNum1");

        preAtk = uiPrefab.GetChildControl<UILabelEx>("Lbl_Num2");
        nowAtk = uiPrefab.GetChildControl<UILabelEx>("Lbl_NextNum2");

        preDefence = uiPrefab.GetChildControl<UILabelEx>("Lbl_Num3");
        nowDefence = uiPrefab.GetChildControl<UILabelEx>("Lbl_NextNum3");

        preDamage = uiPrefab.GetChildControl<UILabelEx>("Lbl_Num4");
        nowDamage = uiPrefab.GetChildControl<UILabelEx>("Lbl_NextNum4");


        preReduce = uiPrefab.GetChildControl<UILabelEx>("Lbl_Num5");
        nowReduce = uiPrefab.GetChildControl<UILabelEx>("Lbl_NextNum5");

        // The skill root is fetched as a Transform only to reach its GameObject, which is then
        // toggled with SetActive.
        unlockSkil = uiPrefab.GetChildControl<Transform>("Skill").gameObject;
        skillIcon = uiPrefab.GetChildControl<UISprite>("Skill/Spt_Icon");
        skillName = uiPrefab.GetChildControl<UILabelEx>("Skill/Lbl_Name");
        skillDesc = uiPrefab.GetChildControl<UILabelEx>("Skill/Lbl_Desc");

        avatar = uiPrefab.GetChildControl<UITexture>("Texture_Guardian");
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    /// <summary>
    /// _preLevel and _nowLevel are guardian levels; everything else in both infos comes from the
    /// guardian currently held by GuardianMgr.
    /// </summary>
    public void OpenUpgradeWindow(int _preLevel, int _nowLevel)
    {
        GuardianInfo preInfo = new GuardianInfo();
        GuardianInfo nowInfo = new GuardianInfo();

        // One data object serves both infos: it is filled with the old level for preInfo, then
        // only its level is overwritten before the SetData call for nowInfo.
        core.GuardianInfo.data tempPre = new core.GuardianInfo.data();
        tempPre.guardianId = PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.guardian.ID;
        tempPre.level = _preLevel;
        tempPre.growLevel = PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.data.growLevel;
        tempPre.tameLevel = PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.data.tameLevel;

        preInfo.SetData(tempPre, Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel);

        tempPre.level = _nowLevel;
        nowInfo.SetData(tempPre, Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel);

        preGrade.text = preInfo.guardianLevel.GetName();
        nowGrade.text = nowInfo.guardianLevel.GetName();

        preHp.text = preInfo.GetFixedValue(BuffType.MaxHp).ToString();
        nowHp.text = nowInfo.GetFixedValue(BuffType.MaxHp).ToString();

        preAtk.text = preInfo.GetFixedValue(BuffType.Attack).ToString();
        nowAtk.text = nowInfo.GetFixedValue(BuffType.Attack).ToString();

        preDefence.text = preInfo.GetFixedValue(BuffType.Defend).ToString();
        nowDefence.text = nowInfo.GetFixedValue(BuffType.Defend).ToString();

        // Ratio values are in units of 1/10000, so dividing by 10000 gives a fraction that "P2"
        // formats as a percentage with two decimals, e.g. 1250 -> 0.125 -> 12.50%.
        preDamage.text = ((float)preInfo.GetRatioValue(BuffType.DamagePer) / 10000f).ToString("P2");
        nowDamage.text = ((float)nowInfo.GetRatioValue(BuffType.DamagePer) / 10000f).ToString("P2");

        preReduce.text = ((float)preInfo.GetRatioValue(BuffType.DefensePer) / 10000f).ToString("P2");
        nowReduce.text = ((float)nowInfo.GetRatioValue(BuffType.DefensePer) / 10000f).ToString("P2");

        // UnlockSkillCount is how many passive skills a level grants; the newest one sits at index
        // nowUnlock - 1 of PassiveSkillIDList. For example, going from 1 to 2 shows the skill at
        // index 1. If several unlock at once, only the last is shown.
        int preUnlock = preInfo.guardianLevel.UnlockSkillCount;
        int nowUnlock = nowInfo.guardianLevel.UnlockSkillCount;

        if (nowUnlock > preUnlock)
        {
            RefSkillInfo temp = RefSkillInfo.GetRefSkillInfo(nowInfo.guardian.PassiveSkillIDList[nowUnlock - 1]);
            RefIcon.SetSprite(skillIcon, temp.IconId);
            skillName.text = temp.GetSkillName();
            skillDesc.text = temp.GetSkillIntroduce(1);
            unlockSkil.SetActive(true);
        }
        else
        {
            unlockSkil.SetActive(false);
        }

        // The avatar texture is taken from the guardian model's material, loaded by the model name
        // plus ".mat"; if loading returns null, the avatar keeps its previous texture.
        Material material = Singleton<LocalAssetMgr>.Instance.Load_UIAsset<Material>(nowInfo.guardian.Model + ".mat");
        if(material != null)
        {
            avatar.mainTexture = material.mainTexture;
        }

        UIWidgetEffect.BeginEffect(this, "UI_shouhushou", uiPrefab, false);

        // Opening comes last, so the window appears with every label, the skill block and the
        // avatar already set.
        DoOpen();
    }
}
