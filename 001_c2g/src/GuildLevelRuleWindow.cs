/*
 * Shows the guild dungeon rules and closes on the shared return action, which is hooked before
 * opening and unhooked before closing.
 */
using UnityEngine;

public class GuildLevelRuleWindow : BaseWindowWrapper<GuildLevelRuleWindow>
{
	protected override void OnPreOpen()
	{
		base.OnPreOpen();
		EventDelegate.Add(Launch.OnClickReturn, DoClose);
	}

	protected override void OnPreClose()
	{
		base.OnPreClose();
		EventDelegate.Remove(Launch.OnClickReturn, DoClose);
	}
}
