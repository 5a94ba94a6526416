/*
 * Presents rare cards from a reward list one at a time. OpenRareCardView keeps only card rewards
 * at or above the configured star threshold, and opens the window only if at least one card
 * qualifies. OnOpen then starts the queue. Each card fades in with sound and effects, and its view
 * ends either after a timer polled through WindowManager.onUpdate or when confirm is pressed.
 * CloseRareView tears the card down and shows the next one, and the window closes once the queue
 * is empty.
 */
using UnityEngine;
using System.Collections.Generic;

public class RareCardViewWindow : BaseWindowWrapper<RareCardViewWindow>
{
    UIEventTrigger rareConfirm;
    ViewCardGroup cardView;
    float viewRareTime;
    CardInfo currentViewCard;
    List<CardInfo> rareCards = new List<CardInfo>();
    /// <summary>
    /// Delay in seconds before each card's fade-in starts.
    /// </summary>
    float effectTime = 0.8f;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        rareConfirm = uiPrefab.GetChildControl<Transform>("Btn_Confirm").gameObject.AddMissingComponent<UIEventTrigger>();
        EventDelegate.Set(rareConfirm.onClick, CloseRareView);
        subUIPanels.Add(uiPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
    }
    protected override void OnOpen()
    {
        base.OnOpen();
        BeginGetRareCard();
    }
    protected override void OnPreClose()
    {
        base.OnPreClose();
    }
    protected override void OnClose()
    {
        base.OnClose();
    }

    private void BeginGetRareCard()
    {
        if (rareCards.Count <= 0)
        {
            DoClose();
            return;
        }
        currentViewCard = rareCards[0];
        // The queue is consumed from the front, so cards appear in reward order.
        rareCards.RemoveAt(0);
        GameObject card = NGUITools.AddChild(uiPrefab, CommonControlMgr.Instance.ViewCard);
        card.transform.localScale = Vector3.one * 1.2f;
        cardView = new ViewCardGroup();
        cardView.InitGroup(card);
        cardView.SetCardGroupValue(currentViewCard, this);
        UIWidgetEffect.BeginEffect(this, "movie_Divine_2", uiPrefab, false);
        card.GetComponent<UIWidget>().alpha = 0;
        TweenAlpha am = TweenAlpha.Begin(card, 0.5f, 1);
        am.delay = effectTime;
        // The view auto-closes 6 seconds from now. Clicking the card resets the deadline to 3
        // seconds after the click, so the remaining time can shrink or grow. A click at 1s ends
        // the view at 4s, and a click at 5s ends it at 8s.
        viewRareTime = Time.time + 6;
        EventDelegate.Add(WindowManager.Instance.onUpdate, CutDownTime);
        EventDelegate.Add(cardView.groupButton.onClick, () =>
        {
            viewRareTime = Time.time + 3;
        });
        EventDelegate.Add(am.onFinished, () =>
        {
            cardView.preview.ClickAvatar(true);
        }, true);
        SoundManager.instance.PlaySound("ui_card_appear");
        // Both fade-finished callbacks are added as one-shot, so they fire once for this card's
        // tween.
        EventDelegate.Add(am.onFinished, RareEffect, true);
    }

    private void RareEffect()
    {
        // The filter guarantees StarLevel[1] is at or above the threshold. A card exactly at it
        // gets UI_RareEffect, and one above it gets UI_LegendEffect.
        string eff = currentViewCard.cardData.StarLevel[1] != VersionMgr.GetRareLegendCardViewLevel() ? "UI_LegendEffect" : "UI_RareEffect";
        SoundManager.instance.PlaySound("ui_xiyoukapai");
        UINormalEffect effect = UINormalEffect.BeginEffect(this, eff, uiPrefab, 0f, 3.5f);
    }
    private void CutDownTime()
    {
        if (Time.time >= viewRareTime)
        {
            CloseRareView();
        }
    }
    private void CloseRareView()
    {
        // The update hook comes off first, so CutDownTime cannot fire again for a destroyed card.
        // The next card adds the hook back.
        EventDelegate.Remove(WindowManager.Instance.onUpdate, CutDownTime);
        cardView.parent.Destroy();
        cardView.SetCardGroupValue(null, this);
        UINormalEffect.StopEffect(uiPrefab);
        UIWidgetEffect.StopEffect(uiPrefab);
        // Moves on to the next queued card; when none remain, BeginGetRareCard closes the window.
        BeginGetRareCard();
    }
    public void OpenRareCardView(List<RewardStruct> rewardStructList)
    {
        // Any queue left from an earlier call is dropped.
        rareCards.Clear();
        for (int i = 0; i < rewardStructList.Count; i++)
        {
            RewardStruct rewardStruct = rewardStructList[i];
            if (rewardStruct.ItemType == PrizeType.Card)
            {
                RefCard refCard = RefCard.GetCardData(rewardStruct.ItemID);
                // Skips cards with no data, with fewer than two star entries, or below the
                // threshold.
                if (refCard == null || refCard.StarLevel.Count < 2 || refCard.StarLevel[1] < VersionMgr.GetRareLegendCardViewLevel())
                {
                    continue;
                }
                CardInfo cardInfo = new CardInfo();
                cardInfo.SetRefData(rewardStruct.ItemID, 1);
                rareCards.Add(cardInfo);
            }
        }
        // With nothing rare in the rewards, the window is never opened.
        if (rareCards.Count <= 0)
        {
            return;
        }
        DoOpen();
    }

}
