/*
 * Keeps the list of owned guardians and links each one to GuardianMgr's current and battle
 * selections and to the card in CardListMgr whose sId matches its cardId. SetData appends a batch
 * and then sorts it. SetGuardInfo updates an existing entry matched by sid, or adds a new one, and
 * moves the card link when cardId changes.
 */
using System.Collections.Generic;
using core;
using UnityEngine;


/// <summary>
/// 守护系统
/// </summary>
public class GuardianSysterm
{
	/// <summary>
	/// 守护列表
	/// </summary>
	public List<GuardianInfo> guardianList = new List<GuardianInfo>();

	/// <summary>
	/// 设置守护数据
	/// </summary>
	/// <param name="_dataList">数据列表.</param>
	public void SetData(List<core.GuardianInfo.data> _dataList,int _teamLevel)
	{
		// Appends without clearing, so a second call keeps the earlier entries.
		for (int i = 0; i < _dataList.Count; i++) 
		{
			GuardianInfo _info = new GuardianInfo();
			_info.SetData (_dataList[i],_teamLevel);

			guardianList.Add (_info);


			// The first guardian built becomes current only if none is set yet.
			if (PluginSingleton<GuardianMgr>.Instance.curGuardianInfo == null) 
			{
				PluginSingleton<GuardianMgr>.Instance.curGuardianInfo = _info;
			}

			// Status 1 marks the battle guardian; a later entry with status 1 replaces an earlier
			// one.
			if (_info.data.status == 1) 
			{
				PluginSingleton<GuardianMgr>.Instance.battleGuardianInfo = _info;
			}

			for (int j = 0; j < Singleton<CardListMgr> .Instance.cardList.Count; j++) 
			{
				var _card = Singleton<CardListMgr> .Instance.cardList[j];
				if(_card.sId == _dataList[i].cardId)
				{
					_card.eqipGuardian = _info;
				}
			}
		}

		//排序
		guardianList.Sort(GuardianSort);
	}


	/// <summary>
	/// 设置守护信息
	/// </summary>
	/// <param name="_data"></param>
	public void SetGuardInfo(core.GuardianInfo.data _data,int level)
	{
		 bool isOwn = false;
		for (int i = 0; i < guardianList.Count; i++) 
		{
			if(guardianList[i].data.sid == _data.sid)
			{
				// The old cardId is read before SetData replaces data, so the previously linked
				// card can still be found.
				long cardSid = guardianList[i].data.cardId;
				guardianList[i].SetData(_data,level);

                for (int j = 0; j < Singleton<CardListMgr>.Instance.cardList.Count; j++)
                {
                    var _card = Singleton<CardListMgr>.Instance.cardList[j];
					// A cardId of 0 means unequipped: the old card's link is cleared. When cardId
					// names a different card the old card is cleared as well.
					if(_card.sId == cardSid && _data.cardId != cardSid)
					{
						_card.eqipGuardian = null;
					}
					else if (_card.sId == _data.cardId)
					{
						_card.eqipGuardian = guardianList[i];
					}
				}
				if(guardianList[i].data.status == 1)
				{
					PluginSingleton<GuardianMgr>.Instance.battleGuardianInfo = guardianList[i];
				}
                isOwn = true;
				
			}
		}
        // With no sid match the guardian is new; it is added at the end without re-sorting.
        if (!isOwn)
        {
	        GuardianInfo _info = new GuardianInfo();
	        _info.SetData(_data, level);
	        guardianList.Add(_info);
	        
	        if(_info.data.status == 1)
	        {
		        PluginSingleton<GuardianMgr>.Instance.battleGuardianInfo = _info;
	        }

	        for (int j = 0; j < Singleton<CardListMgr>.Instance.cardList.Count; j++)
	        {
		        var _card = Singleton<CardListMgr>.Instance.cardList[j];
		        if (_card.sId == _data.cardId)
		        {
			        _card.eqipGuardian = _info;
		        }
	        }
        }
	}
	
	

	/// <summary>
	/// 守护排序
	/// </summary>
	public static int  GuardianSort(GuardianInfo info1, GuardianInfo info2)
	{

		// The arguments are swapped so the higher level comes first. Equal levels keep no defined
		// order, since List.Sort is not stable.
		int value = info2.data.level.CompareTo(info1.data.level);

		
		return value;
	}

}
