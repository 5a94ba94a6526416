/*
 * Keeps the client's mail list in step with the server. Init attaches packet handlers, the load
 * handler replaces the whole dictionary, and later add, pick-up, update, guild-answer and
 * pick-up-all packets patch single entries keyed by sId. Each handler that accepts its packet ends
 * by posting UpdateMailCount so windows can redraw. The Send methods build request packets and
 * send them on the launch session, and replies arrive later through the handlers rather than as
 * return values. Only Send_PickUpMail checks local state before sending.
 */
using System.Collections.Generic;
using c2g;
using core;
using CrystalNetClient;
using UnityEngine;

public class MailMgr : Singleton<MailMgr>
{
	public Dictionary<long, MailInfo> mailInfoList = new Dictionary<long, MailInfo>();

	/// <summary>
	/// Handlers for message ids 48-53 in group 2 and the guild invitation's answer (23, 114). Clear
	/// must unregister exactly this set, or handlers stay attached after a reset.
	/// </summary>
	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 48, OnLoadMailList, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 53, OnAddCustomMail, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 49, OnAddMail, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 50, OnPickUpMail, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 51, OnUpdateMail, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 52, OnPickUpAllMail, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 114, OnGuildInviteAgreeMail, true);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 48, OnLoadMailList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 53, OnAddCustomMail);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 49, OnAddMail);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 50, OnPickUpMail);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 51, OnUpdateMail);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 52, OnPickUpAllMail);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 114, OnGuildInviteAgreeMail);
	}

	protected void OnLoadMailList(NetworkPacket _packet)
	{
		// The list packet is a full snapshot, so old entries are dropped before rebuilding.
		mailInfoList.Clear();
		c2g.S_LoadMailList.data packetData = _packet.GetPacketData<c2g.S_LoadMailList.data>();
		foreach (core.MailInfo.data mail in packetData.mailList)
		{
			MailInfo mailInfo = new MailInfo(mail);
			mailInfoList.Add(mailInfo.sId, mailInfo);
		}
		WinMsg.SendMsg(WinMsgType.UpdateMailCount);
	}

	private void OnAddMail(NetworkPacket _packet)
	{
		c2g.S_AddMail.data packetData = _packet.GetPacketData<c2g.S_AddMail.data>();
		MailInfo mailInfo = new MailInfo(packetData);
		// A notice for an sId already held replaces that entry instead of adding a second one.
		if (mailInfoList.ContainsKey(mailInfo.sId))
		{
			mailInfoList[mailInfo.sId] = mailInfo;
		}
		else
		{
			mailInfoList.Add(mailInfo.sId, mailInfo);
		}
		WinMsg.SendMsg(WinMsgType.UpdateMailCount);
	}

	private void OnAddCustomMail(NetworkPacket _packet)
	{
		c2g.S_AddCustomMail.data packetData = _packet.GetPacketData<c2g.S_AddCustomMail.data>();
		MailInfo mailInfo = new MailInfo(packetData.newMail);
		mailInfoList.Add(mailInfo.sId, mailInfo);
		WinMsg.SendMsg(WinMsgType.UpdateMailCount);
	}

	private void OnPickUpMail(NetworkPacket _packet)
	{
		c2g.S_PickUpMail.data packetData = _packet.GetPacketData<c2g.S_PickUpMail.data>();
		// A failed pick-up is only logged, and the method returns before the count message, so
		// nothing changes.
		if (!packetData.success)
		{
			Debug.LogError("pick up mail fail:" + packetData.sId);
			return;
		}
		if (mailInfoList.TryGetValue(packetData.sId, out var value))
		{
			// GetRemainMail counts only mails whose pick-up time is zero, so a nonzero time here
			// takes the mail out of that count.
			value.pickUpTime = packetData.pickUpTime;
		}
		else
		{
			Debug.LogError("不存在的邮件sid：" + packetData.sId);
		}
		WinMsg.SendMsg(WinMsgType.UpdateMailCount);
	}

	/// <summary>
	/// Registered in Init before the mail windows' handlers, so a successful answer to a guild
	/// invitation is stored on its mail before they redraw it, whether or not the mail is open.
	/// </summary>
	private void OnGuildInviteAgreeMail(NetworkPacket _packet)
	{
		c2g.S_GuildInviteAgree.data packetData = _packet.GetPacketData<c2g.S_GuildInviteAgree.data>();
		// Any nonzero result means the answer was rejected, and the stored mail keeps its old
		// isAgree value.
		if (packetData.result != 0)
		{
			return;
		}
		if (mailInfoList.TryGetValue(packetData.mailSId, out var value))
		{
			value.isAgree = packetData.isAgree;
		}
		else
		{
			Debug.LogError("不存在的邮件sid：" + packetData.mailSId);
		}
		WinMsg.SendMsg(WinMsgType.UpdateMailCount);
	}

	private void OnUpdateMail(NetworkPacket _packet)
	{
		c2g.S_UpdateMail.data packetData = _packet.GetPacketData<c2g.S_UpdateMail.data>();
		if (mailInfoList.ContainsKey(packetData.sId))
		{
			// Only a delete result removes the entry, while other results and unknown sIds change
			// nothing but still post the count message.
			if (packetData.res == core.ProtoEnum.UpdateMailType.UPDATEMAIL_DELETE)
			{
				mailInfoList.Remove(packetData.sId);
			}
		}
		WinMsg.SendMsg(WinMsgType.UpdateMailCount);
	}

	private void OnPickUpAllMail(NetworkPacket _packet)
	{
		c2g.S_PickUpAllMail.data packetData = _packet.GetPacketData<c2g.S_PickUpAllMail.data>();
		if (packetData.success)
		{
			List<long> sIds = packetData.sIds;
			List<RewardStruct> list = new List<RewardStruct>();
			// The rewards of every listed mail still held are merged into one list and those mails
			// are removed. sIds not held add nothing, and the reward window opens even if the
			// merged list is empty.
			foreach (long item in sIds)
			{
				if (mailInfoList.ContainsKey(item))
				{
					MailInfo mailInfo = mailInfoList[item];
					list.AddRange(mailInfo.rewardList);
					mailInfoList.Remove(item);
				}
			}
			BaseWindowWrapper<GetRewardWindow>.Open();
			BaseWindowWrapper<GetRewardWindow>.instance.SetCombineData(list);
			WinMsg.SendMsg(WinMsgType.UpdateMailCount);
		}
	}

	public void Send_LoadMailList()
	{
		Launch.session.Send(make_C0230_LoadMailList.Make());
	}

	public void Send_PickUpMail(long sid)
	{
		if (mailInfoList.TryGetValue(sid, out var value))
		{
			// When the card or equipment capacity check returns true, the request is not sent at
			// all.
			if (value.HasCard() && Singleton<CardListMgr>.Instance.CheckLimitCard(true))
			{
				return;
			}
			if (value.HasEquip() && Singleton<ItemMgr>.Instance.CheckEquipLimit(true))
			{
				return;
			}
		}
		else
		{
			// An unknown sid skips both capacity checks, but the request below is still sent.
			Debug.LogError("不存在的邮件sid：" + sid);
		}
		Launch.session.Send(make_C0232_PickUpMail.Make(sid));
	}

	public void Send_PickUpAllMail()
	{
		Launch.session.Send(make_C0234_PickUpAllMail.Make());
	}

	public void Send_GuildInviteAgree(long _mailId, bool _isAgree)
	{
		Launch.session.Send(make_C1772_GuildInviteAgree.Make(_mailId, _isAgree));
	}

	public int GetRemainMail()
	{
		int num = 0;
		{
			foreach (MailInfo value in mailInfoList.Values)
			{
				// For example, three mails with pick-up times 0, 0 and 1700 give 2.
				if (value.pickUpTime == 0L)
				{
					num++;
				}
			}
			return num;
		}
	}
}
