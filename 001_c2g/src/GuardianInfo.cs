/*
 * Builds a client-side view of one guardian from server data or from a chip entry, looking up its
 * base, level and growth table rows and caching two attribute dictionaries keyed by BuffType.
 * SetData or SetJuniorData must run first. The attribute getters then read those dictionaries,
 * scale them by the tame table's ShieldAddition, and return 0 while teamLevel is below the
 * guardian unlock level. Readiness checks compare the stored levels with the growth and tame
 * tables and with item counts from ItemMgr and GuardianMgr. Two static comparers order guardians
 * and chips for recycle lists.
 */
using System.Collections.Generic;
using core;
using UnityEngine;

/// <summary>
/// 守护信息
/// </summary>
public class GuardianInfo
{
	/// <summary>
	/// 守护基础数据
	/// </summary>
	public RefGuardian guardian;

	/// <summary>
	/// 守护等级数据
	/// </summary>
	public RefGuardianLevel guardianLevel;

	/// <summary>
	/// 守护养成数据
	/// </summary>
	public RefGuardiangrowup guardianGrowUp;

	/// <summary>
	/// 守护属性最终值（key为类型，value为属性值）
	/// </summary>
	public Dictionary<BuffType,int> growUpAttrValueDic = new Dictionary<BuffType, int>();

	/// <summary>
	/// 守护属性比例加成（key为类型，value为比例值）
	/// </summary>
	public Dictionary<BuffType, int> growUpAttrProportionDic = new Dictionary<BuffType, int>();
	
	public string name;
	/// <summary>
	/// 经验值
	/// </summary>
	public int exp;
	/// <summary>
	/// 队伍等级
	/// </summary>
	public int teamLevel;

	/// <summary>
	/// Server record for this guardian; it is null for an entry built by SetJuniorData, which makes
	/// the getters below fall back to tame level 1.
	/// </summary>
	public core.GuardianInfo.data data;
	/// <summary>
	/// 设置守护数据
	/// </summary>
	/// <param name="_data"></param>
	public void SetData(core.GuardianInfo.data _data, int _teamLevel)
	{
		// Null or zero-id input returns at once and leaves every field from an earlier call
		// unchanged.
		if (_data == null || _data.guardianId == 0)
		{
			return;
		}

		data = _data;
		teamLevel = _teamLevel;
		
		guardian = RefGuardian.GetGuardian(_data.guardianId);
		
		// A non-empty server name overrides the name from the guardian table.
		name = !string.IsNullOrEmpty(_data.name) ? _data.name : guardian.GetName();
		guardianLevel = RefGuardianLevel.GetGuardianLevel(_data.level);
		exp = _data.exp;



		// The old dictionary objects are emptied before the fields are reassigned to whatever
		// guardian returns for this growth rate and level.
		growUpAttrValueDic.Clear();
		growUpAttrProportionDic.Clear();

		// The growth row is picked by growLevel together with the guardian's Rating. Its
		// GrowthRate, with the level, drives both attribute lookups.
		guardianGrowUp = RefGuardiangrowup.getGuardiangrowupBylevel(data.growLevel, guardian.Rating);
		growUpAttrValueDic = guardian.GetCurGrowUpAttrDic(guardianGrowUp.GrowthRate,_data.level);
		growUpAttrProportionDic = guardian.GetCurGrowUpAttrProportionDic(guardianGrowUp.GrowthRate,_data.level);
	}


	/// <summary>
	/// Fills the view for a guardian known only by its chip: no server data, level 1, zero exp and
	/// growth level 1, so values come out as for a fresh guardian.
	/// </summary>
	public void SetJuniorData(GuardianChip rs, int _teamLevel)
	{
		data = null; // 碎片的话 没有服务器下发的数据

		teamLevel = _teamLevel;

		guardian = RefGuardian.GetGuardian(rs.guardiaChip.ID);

		name = guardian.GetName();
		guardianLevel = RefGuardianLevel.GetGuardianLevel(1);
		exp = 0;

		growUpAttrValueDic.Clear();
		growUpAttrProportionDic.Clear();

		RefGuardiangrowup guardianGrowUp = RefGuardiangrowup.getGuardiangrowupBylevel(1, guardian.Rating);
		growUpAttrValueDic = guardian.GetCurGrowUpAttrDic(guardianGrowUp.GrowthRate, 1);
		growUpAttrProportionDic = guardian.GetCurGrowUpAttrProportionDic(guardianGrowUp.GrowthRate, 1);
	}

	/// <summary>
	/// 判断是否满级
	/// </summary>
	/// <returns></returns>
	public bool IsMax()
    {
        // Counts as full when the level reaches the table's row count or when the level row has a
        // negative UpgradeExp.
        return guardianLevel.Level >= RefGuardianLevel.Count() || guardianLevel.UpgradeExp<0;
    }

    /// <summary>
    /// 获取守护固定值
    /// </summary>
    /// <param name="_type"></param>
    /// <returns></returns>
	public int GetFixedValue(BuffType _type)
    {
	    //守护基础解锁，功能未解锁不生效
		if (teamLevel < RefUnlockFunction.GetUnlockData(UnlockType.Guardian).UnlockLevel)
	    {
		    return 0;
	    }
		
	    int value = 0;
		 growUpAttrValueDic.TryGetValue(_type, out value);

	    if (data != null)
	    {
		    RefGuardiantame tameData = RefGuardiantame.OnGetGuardiantameByLv(guardian.Rating, data.tameLevel);
		    float shieldAdd = tameData.ShieldAddition;
		    // ShieldAddition is in ten-thousandths: a stored 500 with ShieldAddition 12000 gives
		    // (int)(500*1.2)=600, and the cast truncates toward zero.
		    value = (int)(value * (shieldAdd/10000.0f));
	    }
	    else
	    {
		    // Without server data, the tame row for level 1 is used.
		    RefGuardiantame tameData = RefGuardiantame.OnGetGuardiantameByLv(guardian.Rating, 1);
		    float shieldAdd = tameData.ShieldAddition;
		    value = (int)(value * (shieldAdd / 10000.0f));
	    }

	    return value;
    }

    /// <summary>
    /// 守护获取比例加成
    /// </summary>
    /// <param name="_type"></param>
    /// <returns></returns>
    public int GetRatioValue(BuffType _type)
    {
	    //守护基础解锁，功能未解锁不生效
	    if (teamLevel < RefUnlockFunction.GetUnlockData(UnlockType.Guardian).UnlockLevel)
	    {
		    return 0;
	    }

		int value = 0;
		growUpAttrProportionDic.TryGetValue(_type, out value);

	    // Same scaling as GetFixedValue, applied to the proportion dictionary instead.
	    if (data != null)
	    {
		    RefGuardiantame tameData = RefGuardiantame.OnGetGuardiantameByLv(guardian.Rating, data.tameLevel);
		    float shieldAdd = tameData.ShieldAddition;
		    value = (int)(value * (shieldAdd/10000.0f));
	    }
	    else
	    {
		    RefGuardiantame tameData = RefGuardiantame.OnGetGuardiantameByLv(guardian.Rating, 1);
		    float shieldAdd = tameData.ShieldAddition;
		    value = (int)(value * (shieldAdd / 10000.0f));
	    }

        return value;
    }

    /// <summary>
    /// Maps the first UnlockSkillCount passive skill ids to their flag from SkillUseUnlock. The
    /// result is empty when there is no level data or the guardian function is locked.
    /// </summary>
    public Dictionary<int,bool>  PassiveSkillList()
    {
	    Dictionary<int, bool> skillList = new Dictionary<int, bool>();
	    
		if(guardianLevel == null ||  teamLevel< RefUnlockFunction.GetUnlockData(UnlockType.Guardian).UnlockLevel)
			return skillList;
	    for (int i = 0; i < guardianLevel.UnlockSkillCount; i++)
	    {
		    skillList.Add(guardian.PassiveSkillIDList[i],guardian.SkillUseUnlock()[guardian.PassiveSkillIDList[i]]);
	    }
	    return skillList;
    }

    /// <summary>
    /// 守护 获取当前固定值
    /// </summary>
    /// <param name="_type"></param>
    /// <returns></returns>
    public int GetFixedAddition(BuffType _type,int index)
    {
      	
		int value = 0;
		// Base team attribute plus per-tame-level growth times tameLevel. For example, base 100
		// and growth 5 at tame level 3 give 100+15=115.
		value =  guardian.GetTeamBaseAttr(_type,data.tameLevel,index);
		value +=  guardian.GetTeamGrowAttr(_type, data.tameLevel, index)*data.tameLevel;

        return value;
    }

    public static bool PredicateRecast(GuardianInfo guardian)
    {
        // True only when status is 0 and growth level, tame level and level are all still 1.
        return guardian.data.status == 0 &&
               guardian.data.growLevel == 1 && guardian.data.tameLevel == 1 && guardian.data.level == 1 ;
    }

    public static int Sort_Recyle_Sell(GuardianInfo _gi1, GuardianInfo _gi2)
    {
	    int _cmp;
	    
		 // Orders ascending by Rating, with ties broken by guardian ID ascending.
		 _cmp =  _gi1.guardian.Rating.CompareTo(_gi2.guardian.Rating);
		 if (_cmp == 0)
		    _cmp =  _gi1.guardian.ID.CompareTo(_gi2.guardian.ID);
         return _cmp;
    }



	public bool IsReadyGrowUp()
	{
		// Growth stops at level 6. The row for the current growLevel holds what the next step
		// needs.
		int maxGrowLevel = 6;
		bool uniItemCan = false;
		bool chipCan = false;
		RefGuardiangrowup growupData = RefGuardiangrowup.getGuardiangrowupBylevel(data.growLevel, guardian.Rating);

		if(data.growLevel >= maxGrowLevel) return false; 


		//升级等级
		bool levelCan = data.level >= growupData.NeedLevel;

		//道具数量(这里就只有一种道具  一种守护碎片)
		RefUniformItem itemData = RefUniformItem.GetRef(growupData.costItemList[0]);
		// Only the first cost item of the growth row is checked, using the count held by the
		// ItemMgr instance.
		int ownNum = Singleton<ItemMgr>.Instance.GetItemCount(itemData.ItemID);
		uniItemCan = growupData.costItemCount[0] <= ownNum;

		//守护碎片数量
		int chipNum = 0;
		// A guardian with no chip entry in GuardianMgr counts as having zero chips.
		if (PluginSingleton<GuardianMgr>.Instance.GetGuardianChip(guardian.ID) != null)
		{
			chipNum = PluginSingleton<GuardianMgr>.Instance.GetGuardianChip (guardian.ID).count;
		}
		chipCan = growupData.cardChipCount <= chipNum;

		// Level, item count and chip count must all meet the row's needs.
		return uniItemCan && chipCan && levelCan;
	}

	public bool IsReadyTame()
	{
		// Taming stops at level 20. Otherwise every cost item in the current tame row must be
		// owned in at least the listed count, and growLevel must reach NeedGrowLevel.
		int maxTameLevel = 20;
		if(data.tameLevel >= maxTameLevel) return false; 

		bool tameCan = true;
		RefGuardiantame tameData = RefGuardiantame.OnGetGuardiantameByLv(guardian.Rating, data.tameLevel);

		//驯化所需突破等级
		bool growCan = data.growLevel >= tameData.NeedGrowLevel;


		for (int i = 0; i < tameData.costItemList.Count; i++) 
		{
			RefUniformItem itemData = RefUniformItem.GetRef(tameData.costItemList[i]);

			// Counts here come from the static ItemMgr lookup by item type and id.
			int ownNum= ItemMgr.GetItemCount(itemData.ItemType, itemData.ItemID);

			if(tameData.costItemCount[i] > ownNum)
			{
				tameCan = false;
				// The first item that falls short ends the loop.
				break;
			}
		}

		return tameCan && growCan;  
	}
}


/// <summary>
///回收界面碎片 信息
/// </summary>
public class GuardianChip
{
	/// <summary>
	/// 守护碎片数据
	/// </summary>
	public RefGuardianchip guardiaChip;

	/// <summary>
	/// 拥有的碎片数量
	/// </summary>
	public int count;

	public RefUniformItem uniformItem;

	/// <summary>
	/// 设置守护数据
	/// </summary>
	public void SetData(int _id,int _count,RefUniformItem _uniformItem)
	{
		guardiaChip = RefGuardianchip.GetRefGuardianchip (_id);
		count = _count;
		uniformItem = _uniformItem;
		// Replaces the stored item's icon with the icon of the guardian that has the same id as
		// the chip.
		uniformItem.IconID = RefGuardian.GetGuardian(_id).icon ; //设置为守护头像
	}




	public static int Sort_Recyle_Melt_Chip(GuardianChip x, GuardianChip y)
	{
		int _cmp;
		
		// Orders ascending by chip Quality, with ties broken by chip ID.
		_cmp =  x.guardiaChip.Quality.CompareTo(y.guardiaChip.Quality);
		if (_cmp == 0)
			_cmp =  x.guardiaChip.ID.CompareTo(y.guardiaChip.ID);
		return _cmp;
	}
}
