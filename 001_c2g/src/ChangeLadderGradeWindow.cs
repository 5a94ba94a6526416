/*
 * Plays the animation for a change of ladder grade. BeginGradeChange stores the old and new grade
 * and opens the window. OnOpen then picks a difficulty from the player's team level and starts the
 * sequence, so both grades must be set before DoOpen. BeginChange shows the old grade's icon and
 * material and plays the alpha tween forward. When the tween finishes, ChangeGrade plays an up or
 * down effect on the texture. When that effect ends, GradeUpEffectEnd swaps in the new grade's
 * art, plays the tween in reverse after a 2-second delay, and closes the window.
 */
using UnityEngine;
using core.ProtoEnum;

public class ChangeLadderGradeWindow : BaseWindowWrapper<ChangeLadderGradeWindow>
{
    private TweenAlpha tween;
    private UITexture gradeTex;
    private UISprite gradeIcon;

    private int preGrade;
    private int nowGrade;
    /// <summary>
    /// Read together with preGrade or nowGrade to look up the grade art. If the team level falls in
    /// none of the three ranges, it keeps whatever value it had before.
    /// </summary>
    private LadderDifficultyType diff;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        tween = uiPrefab.GetChildControl<TweenAlpha>("Container_Grade");
        gradeTex = uiPrefab.GetChildControl<UITexture>("Container_Grade/Tex_Grade");
        gradeIcon = uiPrefab.GetChildControl<UISprite>("Container_Grade/Spt_Icon");
    }

    protected override void OnOpen()
    {
        base.OnOpen();

        //get difficulty
        RefLadderLevelLimit primaryLevel = RefLadderLevelLimit.GetLadderLevelLimit(LadderDifficultyType.Easy);
        RefLadderLevelLimit middleLevel = RefLadderLevelLimit.GetLadderLevelLimit(LadderDifficultyType.Normal);
        RefLadderLevelLimit advancedLevel = RefLadderLevelLimit.GetLadderLevelLimit(LadderDifficultyType.Hard);
        //Primary
        if(primaryLevel.LevelLowerLimit <= Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel && Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel <= primaryLevel.LevelUpperLimit)
        {
            diff = LadderDifficultyType.Easy;
        }
        //Middle
        else if(middleLevel.LevelLowerLimit <= Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel && Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel <= middleLevel.LevelUpperLimit)
        {
            diff = LadderDifficultyType.Normal;
        }
        //Advanced
        else if(advancedLevel.LevelLowerLimit <= Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel && Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel <= advancedLevel.LevelUpperLimit)
        {
            diff = LadderDifficultyType.Hard;
        }

        BeginChange();
    }

    private void BeginChange()
    {
        //pre
        RefLadderGrade grade = RefLadderGrade.GetLadderGrade(preGrade, diff);
        RefIcon.SetSprite(gradeIcon, grade.Icon);
        Material material = Singleton<LocalAssetMgr>.Instance.Load_UIAsset<Material>(grade.Material + ".mat");
        if(material != null)
            gradeTex.mainTexture = material.mainTexture;

        tween.PlayForward();
        tween.delay = 0.0f;
        tween.ResetToBeginning();
        // The true flag makes ChangeGrade a one-shot listener, so it does not fire again when the
        // same tween finishes its reverse run later.
        EventDelegate.Add(tween.onFinished, ChangeGrade, true);
    }

    private void ChangeGrade()
    {
        //up or down
        string effectName = preGrade >= nowGrade ? "UI_ArenaGradeDown" : "UI_ArenaGradeUp";
        UINormalEffect effect = UINormalEffect.BeginEffect(
            this, effectName, gradeTex.gameObject, 0.25f, 1.5f, true);
        EventDelegate.Add(effect.OnFinished, GradeUpEffectEnd);
    }

    private void GradeUpEffectEnd()
    {
        //now
        RefLadderGrade grade = RefLadderGrade.GetLadderGrade(nowGrade, diff);
        RefIcon.SetSprite(gradeIcon, grade.Icon);
        Material material = Singleton<LocalAssetMgr>.Instance.Load_UIAsset<Material>(grade.Material + ".mat");
        if (material != null)
            gradeTex.mainTexture = material.mainTexture;

        tween.PlayReverse();
        // The new grade stays on screen for this 2-second delay before the reverse tween starts.
        tween.delay = 2.0f;
        tween.ResetToBeginning();
        // Also one-shot; the window closes once the reverse tween finishes.
        EventDelegate.Add(tween.onFinished, DoClose, true);
    }

    /// <summary>
    /// Entry point for callers; the grades must be stored here because OnOpen, triggered by DoOpen,
    /// uses them at once.
    /// </summary>
    public void BeginGradeChange(int _preGrade, int _nowGrade)
    {
        preGrade = _preGrade;
        nowGrade = _nowGrade;
        DoOpen();
    }
}
