/*
 * A command that runs its stored action when started, skipping it if the action is null.
 */
using System;

namespace Command
{
	public class CallBack : Command.Detail.CommandBase
	{
		private Action func;

		public CallBack(Action _func)
		{
			func = _func;
		}

		public override void Start()
		{
			base.Start();
			if(func != null)
			{
				func();
			}
		}
	}
}
