/*
 * Builds an exception that carries a numeric code. When the given message is null or empty, the
 * message is filled from a fixed table of known codes.
 */
using System;
using System.Collections.Generic;

namespace Yahoo.GamePlatform
{
	[Serializable]
	public class YGPException : Exception
	{
		public YGPException(int code, string message)
			: base(ResolveMessage(code, message))
		{
			Code = code;
		}

		private static string ResolveMessage(int code, string message)
		{
			// Code 300 keeps its message as given. Other codes fall back to the table only when
			// the message is missing. For example, code 205 with a null message gives
			// "Authorization required", while code 300 with null stays null.
			if (code != 300)
			{
				if (message == null || message.Length == 0)
				{
					if (Messages.ContainsKey(code))
					{
						message = Messages[code];
					}
				}
			}
			return message;
		}
		public int Code { get; private set; }

		private static readonly Dictionary<int, string> Messages =
			new Dictionary<int, string>() {
	      {107, "Purchase failed"},
	      {110, "Purchase canceled"},
	      {111, "Purchase canceled"},
	      {200, "Cannot connect Launcher"},
	      {201, "Failed to communicate with launcher"},
	      {204, "Invalid game id"},
	      {205, "Authorization required"},
	      {206, "Invalid product"},
	      {207, "Invalid order id"},
	      {401, "Authorization failed"},
	      {601, "An operation already in progress"},
		};
	}
}
