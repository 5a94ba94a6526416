using System.Collections.Generic;

/// <summary>
/// The player's guardians and guardian fragments.
/// </summary>
public class GuardianMgr : PluginSingleton<GuardianMgr>
{
	/// <summary>
	/// The player's guardians.
	/// </summary>
	public GuardianSysterm guardianSystem = new GuardianSysterm();

	public List<GuardianInfo> guardianList
	{
		get { return guardianSystem.guardianList; }
	}

	public List<GuardianChip> guardianChipList = new List<GuardianChip>();

	/// <summary>
	/// The guardian on show in the guardian window.
	/// </summary>
	public GuardianInfo curGuardianInfo;

	public GuardianInfo battleGuardianInfo;

	/// <summary>
	/// The request waiting for its reply: the guardian, and the card or name it asked for.
	/// </summary>
	long pendingSid;
	long pendingCardSid;
	string pendingName;

	public void Init()
	{
		ProtolHandler handler = PluginSingleton<ProtolHandler>.Instance;
		handler.RegisterHandler(0x11, 0xa1, S11a1_GuardianList, true);
		handler.RegisterHandler(0x11, 0xa2, S11a2_UpgradeGuardian, true);
		handler.RegisterHandler(0x11, 0xa3, S11a3_RenameGuardian, true);
		handler.RegisterHandler(0x11, 0xa7, S11a7_IntoBattle, true);
		handler.RegisterHandler(0x11, 0xa8, S11a8_OutBattle, true);
		handler.RegisterHandler(0x11, 0xa9, S11a9_PutOnPet, true);
		handler.RegisterHandler(0x11, 0xaa, S11aa_UninstallPet, true);
	}

	public void Clear()
	{
		ProtolHandler handler = PluginSingleton<ProtolHandler>.Instance;
		handler.UnregisterHandler(0x11, 0xa1, S11a1_GuardianList);
		handler.UnregisterHandler(0x11, 0xa2, S11a2_UpgradeGuardian);
		handler.UnregisterHandler(0x11, 0xa3, S11a3_RenameGuardian);
		handler.UnregisterHandler(0x11, 0xa7, S11a7_IntoBattle);
		handler.UnregisterHandler(0x11, 0xa8, S11a8_OutBattle);
		handler.UnregisterHandler(0x11, 0xa9, S11a9_PutOnPet);
		handler.UnregisterHandler(0x11, 0xaa, S11aa_UninstallPet);
		guardianList.Clear();
		guardianChipList.Clear();
		curGuardianInfo = null;
		battleGuardianInfo = null;
	}

	public void Send_C11a1_GuardianList()
	{
		Launch.session.Send(LoginMgr.MakePacket(0x11, 0xa1, new c2g.C_GuardianList.data()));
	}

	/// <summary>
	/// The guardians and the fragments held (fragment IDs and counts side by side).
	/// </summary>
	private void S11a1_GuardianList(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_GuardianList.data data = _msg.GetPacketData<c2g.S_GuardianList.data>();
		long sid = (curGuardianInfo == null || curGuardianInfo.data == null) ? 0 : curGuardianInfo.data.sid;
		guardianList.Clear();
		curGuardianInfo = null;
		battleGuardianInfo = null;
		guardianSystem.SetData(data.guardians, Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel);
		guardianChipList.Clear();
		for (int i = 0; i < data.chipIds.Count && i < data.chipCounts.Count; i++)
		{
			GuardianChip chip = new GuardianChip();
			chip.SetData(data.chipIds[i], data.chipCounts[i], RefUniformItem.GetRef(PrizeType.GuardianChip, data.chipIds[i]));
			guardianChipList.Add(chip);
		}
		// A new list after a change (growing, taming) shows the guardian that was on show.
		curGuardianInfo = (sid == 0) ? null : GetGuardianInfoBySid(sid);
		if (curGuardianInfo != null)
		{
			WinMsg.SendMsg(WinMsgType.UpdataGuardianInfo, sid);
		}
	}

	/// <summary>
	/// A training's result: the guardian trained takes its new level and experience before the
	/// window animates to them.
	/// </summary>
	private void S11a2_UpgradeGuardian(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_UpgradeGuardian.data data = _msg.GetPacketData<c2g.S_UpgradeGuardian.data>();
		GuardianInfo guardian = GetGuardianInfoBySid(pendingSid);
		if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS && guardian != null)
		{
			guardian.data.level = data.nowLevel;
			guardian.data.exp = data.nowExp;
			guardian.SetData(guardian.data, Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel);
		}
	}

	private void S11a3_RenameGuardian(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_RenameGuardian.data data = _msg.GetPacketData<c2g.S_RenameGuardian.data>();
		GuardianInfo guardian = GetGuardianInfoBySid(pendingSid);
		// A result of 0 is success, as the rename window reads it.
		if (data.result == 0 && guardian != null)
		{
			guardian.name = pendingName;
			guardian.data.name = pendingName;
		}
	}

	private void S11a7_IntoBattle(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_IntoBattle.data data = _msg.GetPacketData<c2g.S_IntoBattle.data>();
		GuardianInfo guardian = GetGuardianInfoBySid(pendingSid);
		if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS && guardian != null)
		{
			if (battleGuardianInfo != null)
			{
				battleGuardianInfo.data.status = 0;
			}
			guardian.data.status = 1;
			battleGuardianInfo = guardian;
			WinMsg.SendMsg(WinMsgType.UpdataGuardianInfo, guardian.data.sid);
		}
	}

	private void S11a8_OutBattle(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_OutBattle.data data = _msg.GetPacketData<c2g.S_OutBattle.data>();
		if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS && battleGuardianInfo != null)
		{
			battleGuardianInfo.data.status = 0;
			WinMsg.SendMsg(WinMsgType.UpdataGuardianInfo, battleGuardianInfo.data.sid);
			battleGuardianInfo = null;
		}
	}

	/// <summary>
	/// The guardian leaves the card that wore it and goes on the new one.
	/// </summary>
	private void S11a9_PutOnPet(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_PutOnPet.data data = _msg.GetPacketData<c2g.S_PutOnPet.data>();
		GuardianInfo guardian = GetGuardianInfoBySid(pendingSid);
		if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS && guardian != null)
		{
			SetWearer(guardian, pendingCardSid);
		}
	}

	private void S11aa_UninstallPet(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_UninstallPet.data data = _msg.GetPacketData<c2g.S_UninstallPet.data>();
		GuardianInfo guardian = GetGuardianInfoBySid(pendingSid);
		if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS && guardian != null)
		{
			SetWearer(guardian, 0);
		}
	}

	private void SetWearer(GuardianInfo _guardian, long _cardSid)
	{
		CardInfo old = Singleton<CardListMgr>.Instance.GetPlayerCardInfo((int)_guardian.data.cardId);
		if (old != null)
		{
			old.eqipGuardian = null;
		}
		_guardian.data.cardId = _cardSid;
		CardInfo card = Singleton<CardListMgr>.Instance.GetPlayerCardInfo((int)_cardSid);
		if (card != null)
		{
			if (card.eqipGuardian != null)
			{
				card.eqipGuardian.data.cardId = 0;
			}
			card.eqipGuardian = _guardian;
		}
	}

	/// <summary>
	/// The fragments of one guardian, by its ID; null when the player has none.
	/// </summary>
	public GuardianChip GetGuardianChip(int _guardianId)
	{
		foreach (GuardianChip item in guardianChipList)
		{
			if (item.guardiaChip.ID == _guardianId)
			{
				return item;
			}
		}
		return null;
	}

	/// <summary>
	/// A guardian for each guardian whose fragments the player holds, as the fragment tab shows them.
	/// </summary>
	public List<GuardianInfo> GetGuardianChipList()
	{
		List<GuardianInfo> list = new List<GuardianInfo>();
		foreach (GuardianChip chip in guardianChipList)
		{
			GuardianInfo info = new GuardianInfo();
			info.SetJuniorData(chip, Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel);
			list.Add(info);
		}
		return list;
	}

	/// <summary>
	/// The player's guardian of that sid; for 0 the one on show (the first the list gave).
	/// </summary>
	public GuardianInfo GetGuardianInfoBySid(long _sid)
	{
		if (_sid == 0)
		{
			return curGuardianInfo ?? guardianList.Find(x => x.data != null);
		}
		return guardianList.Find(x => x.data != null && x.data.sid == _sid);
	}

	/// <summary>
	/// Trains the guardian: _type 1 with gold, 2 with crystals.
	/// </summary>
	public void Send_UpgradeGuardian(long _sid, int _type)
	{
		pendingSid = _sid;
		c2g.C_UpgradeGuardian.data data = new c2g.C_UpgradeGuardian.data();
		data.petID = _sid;
		data.type = _type;
		Launch.session.Send(LoginMgr.MakePacket(0x11, 0xa2, data));
	}

	public void Send_ChangeGuardianName(long _sid, string _name)
	{
		pendingSid = _sid;
		pendingName = _name;
		c2g.C_RenameGuardian.data data = new c2g.C_RenameGuardian.data();
		data.sId = _sid;
		data.name = _name;
		Launch.session.Send(LoginMgr.MakePacket(0x11, 0xa3, data));
	}

	/// <summary>
	/// Compounds the guardian of that ID from its fragments.
	/// </summary>
	public void Send_C11a4_SynthesisPet(int _guardianId)
	{
		c2g.C_SynthesisPet.data data = new c2g.C_SynthesisPet.data();
		data.guardianId = _guardianId;
		Launch.session.Send(LoginMgr.MakePacket(0x11, 0xa4, data));
	}

	public void Send_C11a5_GuardianGrowUp(long _sid)
	{
		c2g.C_GuardianGrowUp.data data = new c2g.C_GuardianGrowUp.data();
		data.sId = _sid;
		Launch.session.Send(LoginMgr.MakePacket(0x11, 0xa5, data));
	}

	public void Send_C11a6_GuardianTame(long _sid)
	{
		c2g.C_GuardianTame.data data = new c2g.C_GuardianTame.data();
		data.sId = _sid;
		Launch.session.Send(LoginMgr.MakePacket(0x11, 0xa6, data));
	}

	/// <summary>
	/// Makes the guardian the one that fights with the team.
	/// </summary>
	public void Send_C11a7_IntoBattle(long _sid)
	{
		pendingSid = _sid;
		c2g.C_IntoBattle.data data = new c2g.C_IntoBattle.data();
		data.sId = _sid;
		Launch.session.Send(LoginMgr.MakePacket(0x11, 0xa7, data));
	}

	public void Send_C11a8_OutBattle(long _sid)
	{
		c2g.C_OutBattle.data data = new c2g.C_OutBattle.data();
		data.sId = _sid;
		Launch.session.Send(LoginMgr.MakePacket(0x11, 0xa8, data));
	}

	/// <summary>
	/// Gives the guardian to the card to wear.
	/// </summary>
	public void Send_C11a9_PutOnPet(long _sid, long _cardSid)
	{
		pendingSid = _sid;
		pendingCardSid = _cardSid;
		c2g.C_PutOnPet.data data = new c2g.C_PutOnPet.data();
		data.sId = _sid;
		data.cardSid = _cardSid;
		Launch.session.Send(LoginMgr.MakePacket(0x11, 0xa9, data));
	}

	public void Send_C11aa_UninstallPet(long _sid)
	{
		pendingSid = _sid;
		c2g.C_UninstallPet.data data = new c2g.C_UninstallPet.data();
		data.sId = _sid;
		Launch.session.Send(LoginMgr.MakePacket(0x11, 0xaa, data));
	}

	public void Send_C11b3_GuardianRebirth(long _sid)
	{
		c2g.C_GuardianRebirth.data data = new c2g.C_GuardianRebirth.data();
		data.sId = _sid;
		Launch.session.Send(LoginMgr.MakePacket(0x11, 0xb3, data));
	}

	/// <summary>
	/// True when a guardian can grow or be tamed.
	/// </summary>
	public bool IsGuardianCanUpDate()
	{
		foreach (GuardianInfo item in guardianList)
		{
			if (item.IsReadyGrowUp() || item.IsReadyTame())
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// True when the fragments of a guardian reach the number its compound needs.
	/// </summary>
	public bool IsGuardianChipReadyCompand()
	{
		foreach (GuardianChip item in guardianChipList)
		{
			RefGuardian guardian = RefGuardian.GetGuardian(item.guardiaChip.ID);
			if (guardian != null && item.count >= guardian.Fragment)
			{
				return true;
			}
		}
		return false;
	}
}
