/*
 * Rebuilds a card grid from CardListMgr's cardList every time the window opens. Picking a card
 * stores it in CurrentCard, sends UpdateFateHero with it, requests that card's fate award list and
 * closes the window.
 */
using UnityEngine;

/// <summary>
/// The heroes a fate draw may be for: the player's cards; the one picked becomes the draw's hero
/// and its rewards are asked for.
/// </summary>
public class FateSelectHeroWindow : BaseWindowWrapper<FateSelectHeroWindow>
{
	public CardInfo CurrentCard;

	private UIGrid grid;
	private GameObject cardPrefab;

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		grid = uiPrefab.GetChildControl<UIGrid>("UISv_Card/Panel/UIGrid");
		cardPrefab = uiPrefab.GetChildControl<Transform>("UISv_Card/Prefab_Card").gameObject;
		cardPrefab.SetActive(false);
		EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, DoClose);
	}

	protected override void OnOpen()
	{
		base.OnOpen();
		for (int i = grid.transform.childCount - 1; i >= 0; i--)
		{
			// DestroyImmediate removes the old cards before the new ones are added, so the grid
			// lays out only the new set.
			Object.DestroyImmediate(grid.transform.GetChild(i).gameObject);
		}
		foreach (CardInfo card in Singleton<CardListMgr>.Instance.cardList)
		{
			GameObject go = NGUITools.AddChild(grid.gameObject, cardPrefab);
			go.SetActive(true);
			go.name = card.sId.ToString();
			UIBaseCardGroup group = new UIBaseCardGroup();
			group.InitGroup(go);
			group.SetCardGroupValue(card);
			// Copied into a local on each pass for the click handler to capture.
			CardInfo picked = card;
			UIEventListener.Get(go).onClick = delegate { OnSelect(picked); };
		}
		grid.repositionNow = true;
	}

	private void OnSelect(CardInfo _card)
	{
		CurrentCard = _card;
		WinMsg.SendMsg(WinMsgType.UpdateFateHero, _card);
		PluginSingleton<ActivityMgr>.Instance.Send_C0cad_RequestFateAwardList(_card.sId, false);
		DoClose();
	}
}
