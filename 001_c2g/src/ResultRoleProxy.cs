/*
 * Drives one role's entry on the battle result screen: portrait, quality frame, level and an
 * animated experience bar. SetData fills the widgets and precomputes how much experience and how
 * much bar fill, in whole-level units, the role gained from its old to its current level.
 * StartExpShow then hooks UpdateExp to the window manager's per-frame update. UpdateExp fills the
 * bar over 1.5 seconds, raises the shown level each time the bar wraps, and then unhooks itself;
 * StopEvent unhooks it early. SetData must run before StartExpShow, because the animation reads
 * those totals and starts from the bar value SetData sets.
 */
using UnityEngine;

public class ResultRoleProxy
{
    UISprite roleIcon;
    UILabelEx lblLv;
    UISprite quality;
    UIProgressBarEx expBar;
    UILabelEx lblExp;
    UILabelEx lblLvUp;

    float oldProgressPer;
    float curProgressPer;
    int showLv;
    float showTime;
    GameObject go;
    float totalPer;
    float totalExp;
    TweenAlpha lvUpTween;

    public ResultRoleProxy(GameObject _go)
    {
        go = _go;
        roleIcon = go.GetChildControl<UISprite>("Spt_Portrait");
        lblLv = go.GetChildControl<UILabelEx>("Lbl_Lv");
        quality = go.GetChildControl<UISprite>("Spt_Quality");
        expBar = go.GetChildControl<UIProgressBarEx>("UIPrg_Exp");
        lblExp = go.GetChildControl<UILabelEx>("UIPrg_Exp/Lbl_Exp");
        lblLvUp = go.GetChildControl<UILabelEx>("UIPrg_Exp/Lbl_LvUp");
        lvUpTween = go.GetChildControl<TweenAlpha>("UIPrg_Exp/Spt_Light");
    }

    public void SetData(ResultRoleInfo info)
    {
        go.SetActive(true);
        RefIcon.SetSprite(roleIcon, RefModel.GetModel(info.cardInfo.cardData.ModelID).GetIconID());
        RefIcon.SetSprite(quality, info.cardInfo.cardData.IsAwaken ? "FightAwakeIcon" : PluginSingleton<GeneralDefine>.Instance.GetCardQualityIcon(info.cardInfo.quality));
        lblLv.text = info.oldLv.ToString();
        showLv = info.oldLv;
        showTime = 0;
        // Each fill fraction is experience divided by that level's upgrade cost, then rounded to
        // two decimals through a string round trip; for example, 0.456 becomes 0.46.
        oldProgressPer = (float)info.oldExp / (float)RefCardExp.GetUpgradeExp(info.oldLv);
        curProgressPer = (float)info.curExp / (float)RefCardExp.GetUpgradeExp(info.curLv);
        oldProgressPer = float.Parse(oldProgressPer.ToString("#0.00"));
        curProgressPer = float.Parse(curProgressPer.ToString("#0.00"));
        totalExp = 0;
        totalPer = 0;
        int lvGap = info.curLv - info.oldLv;
        if (lvGap == 0)
        {
            totalExp = info.curExp - info.oldExp;
            totalPer = curProgressPer - oldProgressPer;
        }
        else
        {
            // Example: old level 3 at 80 of 100, current level 5 at 30 of 200 (0.15), so the gap
            // is 2. Step i=0 adds 20 and 0.2, i=1 adds level 4's full cost and 1, and i=2 adds 30
            // and 0.15, giving totalPer 1.35.
            for (int i = 0; i <= lvGap; ++i)
            {
                if (i == 0)
                {
                    totalExp += RefCardExp.GetUpgradeExp(info.oldLv) - info.oldExp;
                    totalPer += 1 - oldProgressPer;
                }
                else if (i == lvGap)
                {
                    totalExp += info.curExp;
                    totalPer += curProgressPer;
                }
                else
                {
                    totalExp += RefCardExp.GetUpgradeExp(info.oldLv + i);
                    totalPer += 1;
                }
            }
        }

        if (Singleton<DungeonMgr>.Instance.CurDungeon == null)
        {
            lblExp.text = "EXP+" + totalExp;
            lblExp.enabled = false;
            lblLvUp.enabled = false;
            expBar.value = oldProgressPer;
        }
        // 该英雄已经满级，显示 EXP MAX
        else if (totalExp == 0 && Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType == DungeonType.Normal)
        {
            lblLvUp.text = "EXP MAX";
            lblExp.enabled = false;
            lblLvUp.enabled = true;
        }
        else
        {
            lblExp.text = "EXP+" + totalExp;
            lblExp.enabled = false;
            lblLvUp.enabled = false;
            expBar.value = oldProgressPer;
            // Because && binds before ||, the exp label shows for a Trail dungeon with no gain, or
            // for any Endless dungeon.
            if (totalExp == 0 && Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType == DungeonType.Trail ||
                Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType == DungeonType.Endless)
            {
                lblExp.enabled = true;
            }
        }
    }

    public void StartExpShow()
    {
        // Nothing animates for a hidden row or when no experience was gained.
        if (go.activeSelf && totalExp != 0)
            EventDelegate.Add(WindowManager.Instance.onUpdate, UpdateExp);
    }

    public void Hide()
    {
        go.SetActive(false);
    }

    public void StopEvent()
    {
        EventDelegate.Remove(WindowManager.Instance.onUpdate, UpdateExp);
    }

    // 处理经验条变化
    void UpdateExp()
    {
        if (showTime < 1.5f)
        {
            // Adding totalPer/1.5 per second covers the whole gain in 1.5 seconds; with totalPer
            // 1.35, that is 0.9 per second.
            float tempValue = totalPer / 1.5f * Time.deltaTime + expBar.value;
            if (tempValue >= 1)
            {
                showLv++;
                lblLv.text = showLv.ToString();
                lblLvUp.enabled = true;
                lblExp.enabled = false;
                lvUpTween.ResetToBeginning();
                lvUpTween.PlayForward();
            }
            // Wrapping past 1 keeps the overflow as the next level's fill.
            tempValue %= 1;
            expBar.value = tempValue;
            showTime += Time.deltaTime;
        }
        else
        {
            EventDelegate.Remove(WindowManager.Instance.onUpdate, UpdateExp);
            // At the end, the EXP+ label shows only if no level-up label was shown.
            lblExp.enabled = !lblLvUp.enabled;
        }
    }
}
