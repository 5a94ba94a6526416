/*
 * Keeps the client's card line-ups, one CardTeamData per game mode, and keeps them in step with
 * the server. Init registers packet handlers so that team replies and cheer-card unlock notices
 * flow into SetTeam and the static unlockCheer list, and Clear removes the same handlers, so the
 * two should be called as a pair. SetTeam and Send_SetCardTeam find the team for a mode through
 * GetTeam, while the lookup helpers read the team fields directly. Arena and cost-arena replies
 * can fill in a default line-up, and only the arena one is saved back to the server at once.
 * ClearTeamData swaps in empty teams, for example on logout.
 */
using UnityEngine;
using System.Collections.Generic;
using CrystalNetClient;

public class CardTeamMgr : Singleton<CardTeamMgr>
{
	/// <summary>
	/// 카드 조직 종류 별 데이터
	/// </summary>
	public CardTeamData normalTeam			= new CardTeamData(TeamType.Normal);
	public CardTeamData arenaTeam			= new CardTeamData(TeamType.Arena);
	public CardTeamData costArenaTeam		= new CardTeamData(TeamType.CostArena);
	public CardTeamData barrierArenaTeam	= new CardTeamData(TeamType.BarrierArena);
	public CardTeamData endlessTeam			= new CardTeamData(TeamType.EndLess);
	public CardTeamData guildTeam			= new CardTeamData(TeamType.Guild);
	public CardTeamData towerTeam			= new CardTeamData(TeamType.LevelTower);
	public CardTeamData honorAttackTeam		= new CardTeamData(TeamType.GloryAttack);
	public CardTeamData honorDefenseTeam	= new CardTeamData(TeamType.GloryDefense);
	public CardTeamData anniversaryTeam		= new CardTeamData(TeamType.ThirdAnniversary);

	/// <summary>
	/// Cheer numbers known to be unlocked, shared by every instance because it is static. Numbers
	/// are added only when absent, and the list is re-sorted with RefCheerCondition.SortTeamOrder
	/// after each path that adds to it.
	/// </summary>
	public static List<int> unlockCheer = new List<int>();

	/// <summary>
	/// 초기화
	/// </summary>
	public void Init()
	{
		// 네트워크 핸들러 등록
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 8, OnGetCardTeam);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 9, OnSetCardTeam);

		// 응원 카드
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(14, 0, OnBuyCheerNo);
		// Each handler is keyed by a pair of numbers, and Clear must unregister every pair with
		// the same method that was registered here.
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(14, 1, OnCheerNoUnlock);
	}

	/// <summary>
	/// 해제
	/// </summary>
	public void Clear()
	{
		// 네트워크 핸들러 제거
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 8, OnGetCardTeam);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 9, OnSetCardTeam);

		// 응원 카드
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(14, 0, OnBuyCheerNo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(14, 1, OnCheerNoUnlock);
	}

	/// <summary>
	/// 카드의 종류를 받고 맞는 CardTeamData 를 리턴한다.
	/// </summary>
	public CardTeamData GetTeam(TeamType _type)
	{
		// GuildWar has no field of its own and returns GuildWarMgr's viewTeamData. Any mode
		// without a case falls back to the normal team, so a reply carrying such a mode makes
		// SetTeam overwrite the normal line-up.
		switch (_type)
		{
			case TeamType.Normal:
			{ return normalTeam; }
			case TeamType.Arena:
			{ return arenaTeam; }
			case TeamType.EndLess:
			{ return endlessTeam; }
			case TeamType.Guild:
			{ return guildTeam; }
			case TeamType.LevelTower:
			{ return towerTeam; }
			case TeamType.GloryDefense:
			{ return honorDefenseTeam; }
			case TeamType.GloryAttack:
			{ return honorAttackTeam; }
			case TeamType.BarrierArena:
			{ return barrierArenaTeam; }
			case TeamType.CostArena:
			{ return costArenaTeam; }
			case TeamType.ThirdAnniversary:
			{ return anniversaryTeam; }
			case TeamType.GuildWar:
			{ return Singleton<GuildWarMgr>.Instance.viewTeamData; }
			default:
			{ return normalTeam; }
		}
	}

	/// <summary>
	/// 응답 후 카드 조직 설정
	/// </summary>
	public void SetTeam(TeamType _type, List<int> _battles, List<int> _reserves, List<core.CheerCard.data> _cheers)
	{
		// Battle, reserve and cheer slots are replaced in turn on the object that GetTeam returns,
		// so any code already holding that object sees the new line-up.
		CardTeamData team = GetTeam(_type);
		team.SetBattle(_battles);
		team.SetReserve(_reserves);
		team.SetCheer(_cheers);
	}

	/// <summary>
	/// Reports whether a card SID sits in any of eight mode teams and stops at the first team that
	/// holds it. Guild and anniversary teams are never checked, and the cost arena is skipped when
	/// _containCostArena is false.
	/// </summary>
	public bool IsExistTeamBySid(int _sid, bool _containCostArena = true)
	{
		if (CardTeamMgr.Instance.normalTeam.IsExistTeamBySid(_sid))
		{// 일반 조직에 존재 한다.
			return true;
		}
		if (CardTeamMgr.Instance.arenaTeam.IsExistTeamBySid(_sid))
		{// 아레나 조직에 존재 한다.
			return true;
		}
		if (CardTeamMgr.Instance.endlessTeam.IsExistTeamBySid(_sid))
		{// 무한의 탑 조직에 존재 한다.
			return true;
		}
		if (CardTeamMgr.Instance.towerTeam.IsExistTeamBySid(_sid))
		{// 전투의 전당 조직에 존재 한다.
			return true;
		}
		if (CardTeamMgr.Instance.honorDefenseTeam.IsExistTeamBySid(_sid))
		{// 명예의 전장 수비대 조직에 존재 한다
			return true;
		}
		if (CardTeamMgr.Instance.honorAttackTeam.IsExistTeamBySid(_sid))
		{// 명예의 전장 공격대 조직에 존재 한다.
			return true;
		}
		if (CardTeamMgr.Instance.barrierArenaTeam.IsExistTeamBySid(_sid))
		{// 반격 아레나 조직에 존재 한다.
			return true;
		}
		if (_containCostArena && CardTeamMgr.Instance.costArenaTeam.IsExistTeamBySid(_sid))
		{// 강화 아레나 조직에 존재 한다.
			return true;
		}

		return false;
	}

	/// <summary>
	/// 로그 아웃 등 에서 카드 팀의 데이터를 비운다.
	/// </summary>
	public void ClearTeamData()
	{
		// Fresh objects replace the old ones, so code still holding an old CardTeamData keeps its
		// old line-up. The guild-war team that GetTeam returns is not reset here.
		normalTeam			= null;
		arenaTeam			= null;
		costArenaTeam		= null;
		barrierArenaTeam	= null;
		endlessTeam			= null;
		guildTeam			= null;
		towerTeam			= null;
		honorAttackTeam		= null;
		honorDefenseTeam	= null;
		anniversaryTeam		= null;

		normalTeam			= new CardTeamData(TeamType.Normal);
		arenaTeam			= new CardTeamData(TeamType.Arena);
		costArenaTeam		= new CardTeamData(TeamType.CostArena);
		barrierArenaTeam	= new CardTeamData(TeamType.BarrierArena);
		endlessTeam			= new CardTeamData(TeamType.EndLess);
		guildTeam			= new CardTeamData(TeamType.Guild);
		towerTeam			= new CardTeamData(TeamType.LevelTower);
		honorAttackTeam		= new CardTeamData(TeamType.GloryAttack);
		honorDefenseTeam	= new CardTeamData(TeamType.GloryDefense);
		anniversaryTeam		= new CardTeamData(TeamType.ThirdAnniversary);
	}

	#region 네트워크

	// 카드 조직 요청 응답
	private void OnGetCardTeam(NetworkPacket _msg)
	{
		c2g.S_GetCardTeam.data data = _msg.GetPacketData<c2g.S_GetCardTeam.data>();
		// On any result other than success, the error name is shown and no team or unlock list is
		// touched.
		if (data.ret != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			GameMessage.ShowMessage(data.ret.ToString());
			return;
		}
		var type = (TeamType)data.teamType;
		// The server's team is applied first, so the arena and cost-arena checks below see what
		// the server sent.
		SetTeam(type, data.battleCards, data.reserveCards, data.cheerCards);

		// 아레나 진형이 없을 시
		if (type == TeamType.Arena && this.arenaTeam.recordBattle[0] == null)
		{
			// 일반 진형 기본 배치로 설정
			for (int i = 0; i < 4; ++i)
			{
				// An arena team whose first battle slot is null is treated as never set. It takes
				// the normal team's 4 battle, 3 reserve and MaxCheerCount cheer entries as they
				// stand now, so the result depends on the normal team having been received
				// earlier. The arena slots then refer to the same entries as the normal ones.
				this.arenaTeam.recordBattle[i] = this.normalTeam.recordBattle[i];
			}
			for (int i = 0; i < 3; ++i)
			{
				this.arenaTeam.recordReserve[i] = this.normalTeam.recordReserve[i];
			}
			for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.MaxCheerCount; ++i)
			{
				// After the copy, the arena cheer buffs are recomputed and the new line-up is sent
				// to the server, so the default is stored there too.
				this.arenaTeam.recordCheer[i] = this.normalTeam.recordCheer[i];
			}

			// 아레나 진형 런타임 버프 리셋
			this.arenaTeam.RefreshCheerBuff();

			// 진형 저장
			Send_SetCardTeam(TeamType.Arena);
		}

		// 강화 아레나 진형 저장값 검사
		if (type == TeamType.CostArena)
		{
			// An empty battle list for cost arena means nothing is saved. The team is reset to 4
			// battle, 3 reserve and MaxCheerCount cheer slots, all with value 0, and unlike the
			// arena case nothing is sent to the server.
			if (data.battleCards.Count == 0)        // 기본값으로 채우기
			{
				List<int> battleList = new List<int>();
				List<int> reserveList = new List<int>();
				List<core.CheerCard.data> cheers = new List<core.CheerCard.data>();
				for (int i = 0; i < 4; ++i)
				{
					battleList.Add(0);
				}
				for (int i = 0; i < 3; ++i)
				{
					reserveList.Add(0);
				}
				for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.MaxCheerCount; ++i)
				{
					core.CheerCard.data cheer = new core.CheerCard.data();
					cheer.No = 0;
					cheer.sId = 0;
					cheers.Add(cheer);
				}

				SetTeam(type, battleList, reserveList, cheers);
			}
		}

		// 저장된 응원 카드중 해금 목록에 없는 응원 카드 속하기
		for (int i = 0; i != data.cheerCards.Count; i++)
		{
			// The numbers merged here come from the server's cheer list, not from the zero-filled
			// cost-arena default, so every saved cheer card counts as unlocked even if no unlock
			// notice arrived.
			if (!unlockCheer.Contains(data.cheerCards[i].No))
			{
				unlockCheer.Add(data.cheerCards[i].No);
			}
		}

		// 응원카드 내의 순서대로 정렬 하기
		unlockCheer.Sort(RefCheerCondition.SortTeamOrder);
	}

	// 카드 조직 저장 요청 응답
	private void OnSetCardTeam(NetworkPacket _msg)
	{
		c2g.S_SetCardTeam.data data = _msg.GetPacketData<c2g.S_SetCardTeam.data>();
		// On success the server's copy of the saved team replaces the local one. A failure leaves
		// the local team as it was.
		if (data.ret != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			GameMessage.ShowMessage(data.ret.ToString());
			return;
		}
		var team = (TeamType)data.teamType;
		SetTeam(team, data.battleCards, data.reserveCards, data.cheerCards);
	}

	// 해금한 응원 카드 구입
	private void OnBuyCheerNo(NetworkPacket _msg)
	{
	}
	// 응원 카드 해금
	private void OnCheerNoUnlock(NetworkPacket _msg)
	{
		c2g.S_NotifyCheerNoUnlock.data data = _msg.GetPacketData<c2g.S_NotifyCheerNoUnlock.data>();

		// 해금 응원 카드 등록
		if (unlockCheer.Contains(data.cheer.No))
		{
			return;
		}
		unlockCheer.Add(data.cheer.No);

		// 응원카드 내의 순서대로 정렬 하기
		unlockCheer.Sort(RefCheerCondition.SortTeamOrder);
	}
	#endregion

	/// <summary>
	/// 카드 조직 요청
	/// </summary>
	public void Send_GetCardTeam(TeamType _type)
	{
		// Only the mode number is sent; the line-up comes back in the reply.
		Launch.session.Send(make_C0308_GetCardTeam.Make((int)_type));
	}

	/// <summary>
	/// 카드 조직 저장
	/// </summary>
	public void Send_SetCardTeam(TeamType _type)
	{
		CardTeamData teamData = GetTeam(_type);
		// Every mode except ThirdAnniversary is sent through the session with an empty
		// tower-defence list. The anniversary team is instead packed into a
		// core.ThirdAnniversary.team and handed to ThirdAnniversaryMgr.
		if (_type != TeamType.ThirdAnniversary)
		{
			List<core.TowerDefenceCard.data> towerDefenceCard = new List<core.TowerDefenceCard.data>();

			Launch.session.Send(make_C0309_SetCardTeam.Make((int)_type, teamData.GetBattle(), teamData.GetReserve(), teamData.GetCheer(), towerDefenceCard));
		}
		else
		{
			core.ThirdAnniversary.team data = new core.ThirdAnniversary.team();

			List<CardInfo> cards = new List<CardInfo>();
			// Battle slots are joined first and reserve slots after them, so the order of
			// data.cards follows the slot order.
			cards.AddRange(teamData.recordBattle);
			cards.AddRange(teamData.recordReserve);

			for (int i = 0; i < cards.Count; ++i)
			{
				CardInfo cardInfo = cards[i];
				if (cardInfo != null)
				{
					data.cards.Add(cardInfo.GetCoreCardInfo(_type));

					// Equipment from all cards goes into one equipList, so SetAnniversaryEquip on
					// each card receives the list built so far, including equipment of earlier
					// cards.
					List<EquipInfo> list = ItemMgr.Instance.GetHeroEquip(cardInfo.sId);  // 유저의 것만 검사하면 되므로 
					for (int j = 0; j < list.Count; j++)
					{
						data.equipList.Add(list[j].GetCoreEquipInfo());
					}

					cardInfo.SetAnniversaryEquip(data.equipList);

					// Only the first card with a guardian sets the team guardian, and later ones
					// are ignored. Each equipped guardian is still added to equipPetList.
					if (cardInfo.guardianInfo != null && data.guardianInfo == null)		// 팀에 없으면
						data.guardianInfo = cardInfo.guardianInfo.data;

					if (cardInfo.eqipGuardian != null)
						data.equipPetList.Add(cardInfo.eqipGuardian.data);
				}
				else
				{
					// An empty card stands in for an unfilled slot so that later cards keep their
					// position.
					data.cards.Add(new core.CardInfo.data());
				}
			}

			data.cheers.AddRange(teamData.GetCheer());
			
			ThirdAnniversaryMgr.Instance.QueryThirdAnniversarySettingTeam(data);
		}
	}

	/// <summary>
	/// 해금한 응원 카드 구입
	/// </summary>
	public void Send_BuyCheerNo(int _cheerNo)
	{
		Launch.session.Send(make_C0e00_BuyCheerNo.Make(_cheerNo));
	}
	/// <summary>
	/// 팀에 서로 같은 카드가 있는가를 검색
	/// </summary>
	/// <param name="_refID">카드의 Model ID</param>
	public static bool IsExistTeamByRefID(int _refID, CardTeamData _team)
	{
		// A card matches by model ID or by ConnectionID, searched across battle, reserve and cheer
		// slots in that order.
		return IsExistListByRefID(_refID, _team.recordBattle) || IsExistListByRefID(_refID, _team.recordReserve) || IsExistListByRefID(_refID, _team.recordCheer);
	}
	/// <summary>
	/// 서로 같은 카드가 팀에 있는가를 검색
	/// </summary>
	/// <param name="_sid">카드의 SID</param>
	public static bool IsExistTeamBySid(int _sid, CardTeamData _team)
	{
		// Matches the SID the same way across all three slot lists. Null slots never match.
		return IsExistListByRefSid(_sid, _team.recordBattle) || IsExistListByRefSid(_sid, _team.recordReserve) || IsExistListByRefSid(_sid, _team.recordCheer);
	}
	/// <summary>
	/// 팀의 배열 속에 서로 같은 카드가 있는가를 검색
	/// </summary>
	/// <param name="_refID">카드의 Model ID</param>
	public static bool IsExistListByRefID(int _refID, List<CardInfo> _cardList)
	{
		for (int i = 0; i != _cardList.Count; i++)
		{
			if(_cardList[i] != null)
			{
				if (_cardList[i].cardData.ID == _refID || _cardList[i].cardData.ConnectionID == _refID)
				{
					return true;
				}
			}
		}
		return false;
	}
	/// <summary>
	/// 팀의 배열 속에 같은 SID의 카드를 있는가가 검색
	/// </summary>
	/// <param name="_sid">카드의 SID</param>
	public static bool IsExistListByRefSid(int _sid, List<CardInfo> _cardList)
	{
		for (int i = 0; i != _cardList.Count; i++)
		{
			if(_cardList[i] != null)
			{
				if (_cardList[i].sId == _sid)
				{
					return true;
				}
			}
		}
		return false;
	}

    /// <summary>
    /// Returns a 1-based position in one running sequence: normal battle, normal reserve, arena
    /// battle and reserve, endless, tower, normal cheer, then cost-arena battle and reserve. The
    /// first match wins, so a card in both the normal and arena teams gets its normal position. If
    /// each team holds 4 battle and 3 reserve slots, the second normal reserve slot gives 4 + 2 =
    /// 6, and the first arena battle slot gives 7 + 1 = 8.
    /// </summary>
    public static int GetCardIndex(int _sid)
    {
        int index = 0;

        var normalTeam   = CardTeamMgr.Instance.normalTeam;
        var arenaTeam    = CardTeamMgr.Instance.arenaTeam;
        var endlessTeam  = CardTeamMgr.Instance.endlessTeam;
        var towerTeam    = CardTeamMgr.Instance.towerTeam;
        var costTeam     = CardTeamMgr.Instance.costArenaTeam;

        for (int i = 0; i != normalTeam.recordBattle.Count; i++)
        {
            // The index counts every slot, whether filled or null, so a position depends only on
            // slot order and not on which slots hold cards.
            index++;

            if (normalTeam.recordBattle[i] != null)
            {
                if (normalTeam.recordBattle[i].sId == _sid)
                {
                    return index;
                }
            }
        }

        for (int i = 0; i != normalTeam.recordReserve.Count; i++)
        {
            index++;

            if (normalTeam.recordReserve[i] != null)
            {
                if (normalTeam.recordReserve[i].sId == _sid)
                {
                    return index;
                }
            }
        }

        // -----------------

        for (int i = 0; i != arenaTeam.recordBattle.Count; i++)
        {
            index++;

            if (arenaTeam.recordBattle[i] != null)
            {
                if (arenaTeam.recordBattle[i].sId == _sid)
                {
                    return index;
                }
            }
        }

        for (int i = 0; i != arenaTeam.recordReserve.Count; i++)
        {
            index++;

            if (arenaTeam.recordReserve[i] != null)
            {
                if (arenaTeam.recordReserve[i].sId == _sid)
                {
                    return index;
                }
            }
        }

        // -----------------

        for (int i = 0; i != endlessTeam.recordBattle.Count; i++)
        {
            index++;

            if (endlessTeam.recordBattle[i] != null)
            {
                if (endlessTeam.recordBattle[i].sId == _sid)
                {
                    return index;
                }
            }
        }

        for (int i = 0; i != endlessTeam.recordReserve.Count; i++)
        {
            index++;

            if (endlessTeam.recordReserve[i] != null)
            {
                if (endlessTeam.recordReserve[i].sId == _sid)
                {
                    return index;
                }
            }
        }

        // -----------------

        for (int i = 0; i != towerTeam.recordBattle.Count; i++)
        {
            index++;

            if (towerTeam.recordBattle[i] != null)
            {
                if (towerTeam.recordBattle[i].sId == _sid)
                {
                    return index;
                }
            }
        }

        for (int i = 0; i != towerTeam.recordReserve.Count; i++)
        {
            index++;

            if (towerTeam.recordReserve[i] != null)
            {
                if (towerTeam.recordReserve[i].sId == _sid)
                {
                    return index;
                }
            }
        }

        // -----------------

        for (int i = 0; i != normalTeam.recordCheer.Count; i++)
        {
            index++;

            if (normalTeam.recordCheer[i] != null)
            {
                if (normalTeam.recordCheer[i].sId == _sid)
                {
                    return index;
                }
            }
        }

        // -----------------

        for (int i = 0; i != costTeam.recordBattle.Count; i++)
        {
            index++;

            if (costTeam.recordBattle[i] != null)
            {
                if (costTeam.recordBattle[i].sId == _sid)
                {
                    return index;
                }
            }
        }

        for (int i = 0; i != costTeam.recordReserve.Count; i++)
        {
            index++;

            if (costTeam.recordReserve[i] != null)
            {
                if (costTeam.recordReserve[i].sId == _sid)
                {
                    return index;
                }
            }
        }

		// With no match, the result is the total slot count plus one, which is larger than any
		// position a found card can get.
		index++;

        return index;
    }
}
