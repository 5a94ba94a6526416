/*
 * Fills three fixed opponent rows from the defender list SkyArenaMgr keeps. The rows are drawn on
 * open and again whenever a defender reply arrives while the window is open.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The sky arena's opponents to pick from, as the server sends them (13/7): a row each with his
/// player card and team power.
/// </summary>
public class SkyArenaSelectWindow : BaseWindowWrapper<SkyArenaSelectWindow>
{
	private List<GameObject> rows = new List<GameObject>();

	private List<UIPlayerGroup> players = new List<UIPlayerGroup>();

	private List<UILabelEx> powers = new List<UILabelEx>();

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		// The layout has three rows, Opponent1 to Opponent3; the rows, players and powers lists
		// share their indices.
		for (int i = 0; i < 3; i++)
		{
			Transform row = uiPrefab.GetChildControl<Transform>("Opponent" + (i + 1));
			UIPlayerGroup player = new UIPlayerGroup();
			player.InitGroup(row.GetChildControl<Transform>("Prefab_PlayerGroup").gameObject);
			rows.Add(row.gameObject);
			players.Add(player);
			powers.Add(row.GetChildControl<UILabelEx>("Lbl_Power"));
		}
		EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, DoClose);
	}

	protected override void OnPreOpen()
	{
		base.OnPreOpen();
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(13, 7, OnGetDefenders);
		RefreshDefenders();
	}

	protected override void OnPreClose()
	{
		base.OnPreClose();
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(13, 7, OnGetDefenders);
	}

	private void OnGetDefenders(CrystalNetClient.NetworkPacket _msg)
	{
		RefreshDefenders();
	}

	private void RefreshDefenders()
	{
		List<ArenaOpponentInfo> defenders = Singleton<SkyArenaMgr>.Instance.defenders;
		for (int i = 0; i < rows.Count; i++)
		{
			// Rows past the end of the list are hidden. With two defenders, rows 1 and 2 show and
			// row 3 is hidden; with more than three, only the first three show.
			ArenaOpponentInfo defender = i < defenders.Count ? defenders[i] : null;
			rows[i].SetActive(defender != null);
			if (defender != null)
			{
				players[i].SetGroupValue(defender);
				powers[i].text = defender.fightPower.ToString();
			}
		}
	}
}
