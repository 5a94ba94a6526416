/*
 * While open, the shared return action closes this window; the handler is added before opening and
 * removed before closing.
 */
using UnityEngine;
using System.Collections.Generic;

public class LevelRuleWindow : BaseWindowWrapper<LevelRuleWindow>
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
