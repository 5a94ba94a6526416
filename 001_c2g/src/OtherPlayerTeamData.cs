/*
 * Rebuilds another player's team from one team packet so it can be shown or fought like a local
 * team. ArenaFightInfo adds the opponent's arena-school building level and guardian data to the
 * rank info. OtherPlayerTeamData turns the packet's flat card list into battle, reserve and cheer
 * slots and gives each card shared camp skills and guardian data. It then attaches extra equipment
 * to the battle and reserve cards.
 */
using System;
using System.Collections.Generic;
using core;

public class ArenaFightInfo : ArenaOpponentInfo
{
	public RefGuildBuildingLevel pvpBuilding;

	public GuardianInfo guardianInfo = new GuardianInfo();

	public void SetData(core.PlayerRankInfo.data rank, int _buildingLevel, core.GuardianInfo.data _data)
	{
		SetData(rank);
		// A negative building level means no building row is looked up, and pvpBuilding is null.
		if (_buildingLevel < 0)
		{
			pvpBuilding = null;
		}
		else
		{
			pvpBuilding = RefGuildBuildingLevel.GetBuildingLevelData(GuildBuildingType.GBType_ArenaSchool, _buildingLevel);
		}
		guardianInfo.SetData(_data, rank.teamLevel);
	}
}
public class OtherPlayerTeamData
{
	public CardTeamData teamData = new CardTeamData();

	public ArenaFightInfo fightInfo = new ArenaFightInfo();

	public void SetData(core.CardTeamInfo.data data)
	{
		Dictionary<CampType, CampSkillInfo> campSkills = new Dictionary<CampType, CampSkillInfo>();
		{
			// Every CampType gets an empty entry first, so indexing by a camp skill's camp below
			// finds an entry. All cards receive this one shared dictionary.
			foreach (CampType campType in Enum.GetValues(typeof(CampType)))
			{
				campSkills[campType] = new CampSkillInfo();
			}
			for (int i = 0; i < data.campList.Count; i++)
			{
				CampType key = data.campList[i];
				RefCampSkill campSkill = RefCampSkill.GetRef((int)key);
				campSkills[campSkill.Camp].SetData(campSkill);
			}
			List<CardInfo> battleCards = new List<CardInfo>();
			List<CardInfo> reserveCards = new List<CardInfo>();
			List<CardInfo> cheerCards = new List<CardInfo>();
			fightInfo.SetData(data.playerInfo, data.guildPVPLv, data.guardianInfo);
			// data.cards is read by position: indexes 0-3 are battle cards, 4-6 are reserve cards,
			// and cheer cards follow from 7. With two cheers, for example, they are cards[7] and
			// cards[8].
			int battleCount = 4;
			int reserveCount = 3;
			for (int j = 0; j < battleCount; j++)
			{
				CardInfo battleCard = CardListMgr.AddCard(battleCards, data.cards[j]);
				if (battleCard != null)
				{
					battleCard.campSkillList = campSkills;
					battleCard.guardianInfo = fightInfo.guardianInfo;
					battleCard.SetEquipPet(data.equipPetList, data.playerInfo.teamLevel);
					battleCard.arenaTeam = (battleCard.normalTeam = (battleCard.endlessTeam = (battleCard.guildTeam = teamData)));
				}
				// The slot is set even when AddCard returns null, which leaves that slot empty.
				teamData.SetBattle(j, battleCard);
			}
			for (int k = 0; k < reserveCount; k++)
			{
				CardInfo reserveCard = CardListMgr.AddCard(reserveCards, data.cards[battleCount + k]);
				if (reserveCard != null)
				{
					reserveCard.campSkillList = campSkills;
					reserveCard.guardianInfo = fightInfo.guardianInfo;
					reserveCard.SetEquipPet(data.equipPetList, data.playerInfo.teamLevel);
					reserveCard.arenaTeam = (reserveCard.normalTeam = (reserveCard.endlessTeam = (reserveCard.guildTeam = teamData)));
				}
				teamData.SetReserve(k, reserveCard);
			}
			for (int l = 0; l < data.cheers.Count; l++)
			{
				CardInfo cheerCard = CardListMgr.AddCard(cheerCards, data.cards[battleCount + reserveCount + l]);
				if (cheerCard != null)
				{
					cheerCard.campSkillList = campSkills;
					cheerCard.guardianInfo = fightInfo.guardianInfo;
					cheerCard.normalTeam = teamData;
					cheerCard.arenaTeam = teamData;
				}
				// Cheer cards go to the slot number the packet gives rather than the loop index,
				// and they get only the normal and arena team links.
				teamData.SetCheer(data.cheers[l].No, cheerCard);
			}
			Dictionary<long, List<EquipInfo>> equipsByCard = new Dictionary<long, List<EquipInfo>>();
			// Equipment is grouped by the sId of the card it is worn on, and each list is created
			// the first time that sId appears.
			foreach (core.EquipInfo.data equip in data.equipList)
			{
				if (!equipsByCard.TryGetValue(equip.equipCardId, out var value))
				{
					value = new List<EquipInfo>();
					equipsByCard.Add(equip.equipCardId, value);
				}
				EquipInfo equipInfo = new EquipInfo();
				equipInfo.SetData(equip);
				value.Add(equipInfo);
			}
			// Only battle and reserve slots receive extra equipment, while cheer cards and empty
			// slots are skipped.
			for (int m = 0; m != 4; m++)
			{
				CardInfo battleInfo = teamData.recordBattle[m];
				if (battleInfo != null && equipsByCard.ContainsKey(battleInfo.sId))
				{
					battleInfo.RefreshExtraEquips(equipsByCard[battleInfo.sId]);
				}
			}
			for (int n = 0; n != 3; n++)
			{
				CardInfo reserveInfo = teamData.recordReserve[n];
				if (reserveInfo != null && equipsByCard.ContainsKey(reserveInfo.sId))
				{
					reserveInfo.RefreshExtraEquips(equipsByCard[reserveInfo.sId]);
				}
			}
		}
	}
}
