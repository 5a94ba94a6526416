/*
 * Starting it sends the actor's sid with a rotation to set, then a victory message, in that order.
 */
using UnityEngine;

namespace Command
{
	public class Victory : Command.Detail.CommandBase
	{
		private Quaternion rotation;
		public Victory(Quaternion _rotation)
		{
			rotation = _rotation;
		}

		public override void Start()
		{
			Send.SendMsg(SendType.CmdSetRotation, new object[] { actor.sid, rotation });
			Send.SendMsg(SendType.CmdVictory, new object[] { actor.sid });
		}
	}
}
