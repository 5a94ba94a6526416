/*
 * Shows every guardian the player owns as a list, from which one is assigned to, swapped onto or
 * removed from a card. OnOpenSelectWindow stores the card's sid, opens the window and fills the
 * list; rows then read that sid back through the window singleton. While open, the window handles
 * four server responses and refreshes the whole list after each success. Each GuardianGroup row
 * shows a guardian's icon, level and five attributes. It picks its buttons from whether the
 * guardian protects this card, protects another card or is in battle. It also renames its
 * GameObject so the alphabetically sorted table groups rows by that state.
 */
using c2g;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GuardianSelectWindow : BaseWindowWrapper<GuardianSelectWindow> 
{
	#region 界面元素

	private UIPanel panelGuardian;
	private UITable tableGuardian;
	private UIScrollView scrollViewGuardian;
	//宠物prefab
	private GameObject guardianPrefab;

	private UIButton btnClose;

	#endregion

	#region 自定义变量

	/// <summary>
	/// Pooled rows reused across refreshes; rows are added here but not removed, and surplus rows
	/// are hidden.
	/// </summary>
	private List<GuardianGroup> GroupList = new List<GuardianGroup>();

	#endregion

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();

		panelGuardian = uiPrefab.GetChildControl<UIPanel>("UISv_List/Panel");
		tableGuardian = uiPrefab.GetChildControl<UITable>("UISv_List/Panel/UIGrid");
		// Alphabetic sorting orders rows by the GameObject names that SetGroupValue assigns, which
		// encode protection state and level.
		tableGuardian.sorting = UITable.Sorting.Alphabetic;
		scrollViewGuardian = uiPrefab.GetChildControl<UIScrollView>("UISv_List/Panel");
		guardianPrefab = uiPrefab.GetChildControl<Transform>("UISv_List/Prefab_Guardian").gameObject;
		subUIPanels.Add(panelGuardian);

		btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
		EventDelegate.Set(btnClose.onClick, DoClose);
	}

	protected override void OnPreOpen()
	{
		base.OnPreOpen();

		// Registered on open and removed in OnPreClose, so server responses refresh the list only
		// while the window is open.
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)CrystalNetClient.NetworkPacket.eProtoClass.EGateGame, 0xa7, S11a7_IntoBattle, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)CrystalNetClient.NetworkPacket.eProtoClass.EGateGame, 0xa8, S11a8_OutBattle, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)CrystalNetClient.NetworkPacket.eProtoClass.EGateGame, 0xa9, S11a9_PutOnPet, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)CrystalNetClient.NetworkPacket.eProtoClass.EGateGame, 0xaa, S11aa_UninstallPet, true);
	}

	protected override void OnPreClose()
	{
		base.OnPreClose();
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)CrystalNetClient.NetworkPacket.eProtoClass.EGateGame, 0xa7, S11a7_IntoBattle);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)CrystalNetClient.NetworkPacket.eProtoClass.EGateGame, 0xa8, S11a8_OutBattle);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)CrystalNetClient.NetworkPacket.eProtoClass.EGateGame, 0xa9, S11a9_PutOnPet);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)CrystalNetClient.NetworkPacket.eProtoClass.EGateGame, 0xaa, S11aa_UninstallPet);
	}

	protected override void OnClose()
	{
        base.OnClose();
	}

	protected override void OnOpen()
	{
		base.OnOpen();
	}

	/// <summary>
	/// Card for which a guardian is being chosen. Rows read it through the window singleton to tell
	/// which guardian already protects this card and to send assignment requests.
	/// </summary>
	private long cardSid;

	public void OnOpenSelectWindow(long _cardSid)
	{
		// Set before OnSetValue because every row compares its guardian against this card.
		cardSid = _cardSid;
		DoOpen();

		OnSetValue();
	}

    private void OnSetValue()
	{
		List<GuardianInfo> tmpInfoList = PluginSingleton<GuardianMgr>.Instance.guardianSystem.guardianList;
		// Rows are created from guardianPrefab only when guardians outnumber pooled rows. For
		// example, 5 guardians and 3 rows adds 2 rows, while 2 guardians and 3 rows hides the
		// third.
		for (int i = 0; i < tmpInfoList.Count; i++)
		{
			if (i >= GroupList.Count)
			{
				GuardianGroup guardianGroup = new GuardianGroup();
				
				GameObject objLightQualityTag = NGUITools.AddChild(tableGuardian.gameObject, guardianPrefab);
				guardianGroup.InitGroup(objLightQualityTag);
				GroupList.Add(guardianGroup);
			}
			GroupList[i].SetGroupValue(tmpInfoList[i]);
			GroupList[i].parent.SetActive(true);
		}
		for (int i = tmpInfoList.Count; i < GroupList.Count; i++)
		{
			GroupList[i].parent.SetActive(false);
		}
		// Asks the table to re-sort and lay out on its next update, then scrolls back to the
		// start.
		tableGuardian.repositionNow = true;
		scrollViewGuardian.ResetPosition();
	}
	
	//成功入战
	private void S11a7_IntoBattle(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_IntoBattle.data rev = _msg.GetPacketData<c2g.S_IntoBattle.data>();
		// A success response rebuilds the list from GuardianMgr's guardian list; any other result
		// leaves the list as it was.
		if (rev.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			OnSetValue();
		}
	}

	//成功离战
	private void S11a8_OutBattle(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_OutBattle.data rev = _msg.GetPacketData<c2g.S_OutBattle.data>();
		if (rev.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			OnSetValue();
		}
	}

	private void S11a9_PutOnPet(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_PutOnPet.data rev = _msg.GetPacketData<c2g.S_PutOnPet.data>();
		if (rev.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			OnSetValue();
		}
	}

	private void S11aa_UninstallPet(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_UninstallPet.data rev = _msg.GetPacketData<c2g.S_UninstallPet.data>();
		if (rev.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			OnSetValue();
		}
	}

	public class GuardianGroup : UIGroup
	{
		#region 界面元素

		private UILabel lblName;
		private UILabel lblGrowthLv;
		private GameObject objProtectState;
		private GameObject objBattleState;

		private UISprite sptQuality;
		private UISprite sptIcon;
		private UILabel lblLv;

		private UILabel[] lblAttrList = new UILabel[5];

		private UIButton btnProtect;
		private UIButton btnReplace;
		private UIButton btnUnload;

		#endregion

		#region 自定义变量

		private GuardianInfo data;

		/// <summary>
		/// Derived by SetGroupValue and read by OnReplace to pick the confirmation message.
		/// </summary>
		private bool isThisGuardianProtect;
		private bool isOtherProtect;
		private bool isInBattle;

		#endregion

		public override void InitGroup(GameObject _parent)
		{
            parent = _parent;
			lblName = _parent.GetChildControl<UILabel>("Guardian/Lbl_Name");
			lblGrowthLv = _parent.GetChildControl<UILabel>("Guardian/Lbl_GrowthLv");
			objProtectState = _parent.GetChildControl<Transform>("Guardian/Lbl_Protect").gameObject;
			objBattleState = _parent.GetChildControl<Transform>("Guardian/Lbl_Battle").gameObject;

			sptQuality = _parent.GetChildControl<UISprite>("Guardian/Prefab_Guardian/Spt_Quality");
			sptIcon = _parent.GetChildControl<UISprite>("Guardian/Prefab_Guardian/Spt_Icon");
			lblLv = _parent.GetChildControl<UILabel>("Guardian/Prefab_Guardian/Lbl_Lv");

			btnProtect = _parent.GetChildControl<UIButton>("Btn_Protect");
			btnReplace = _parent.GetChildControl<UIButton>("Btn_Replace");
			btnUnload = _parent.GetChildControl<UIButton>("Btn_Unload");
			EventDelegate.Set(btnProtect.onClick, OnProtect);
			EventDelegate.Set(btnReplace.onClick, OnReplace);
			EventDelegate.Set(btnUnload.onClick, OnUnload);

			for (int i = 0; i < 5; i++)
			{
				lblAttrList[i] = _parent.GetChildControl<UILabel>("Guardian/Effect/Lbl_Effect" + (i + 1));
			}
		}

		public void SetGroupValue(GuardianInfo _data)
		{
			data = _data;
			lblGrowthLv.text = GameMessage.GetLang("guardianGrowLV") + ":" + _data.data.growLevel.ToString();

			RefIcon.SetSprite(sptQuality, PluginSingleton<GeneralDefine>.Instance.GetQualityIcon((int)_data.guardian.Rating));
			RefIcon.SetSprite(sptIcon, _data.guardian.icon);
			lblLv.text = _data.guardianLevel.GetName();

			isThisGuardianProtect = _data.data.cardId == BaseWindowWrapper<GuardianSelectWindow>.instance.cardSid;
			// A cardId of 0 is treated as not protecting any card.
			isOtherProtect = _data.data.cardId != 0 && !isThisGuardianProtect;
			isInBattle = _data.data.status == 1;

			lblName.text = _data.name;
			objProtectState.SetActive(isThisGuardianProtect || isOtherProtect);
			// Names start with "b" for free guardians and "c" for ones on another card. "d" for in
			// battle overrides both, and "a" for this card overrides all, so the sort lists this
			// card's guardian first and battling ones last. 100 minus level puts higher levels
			// earlier: level 30 gives "b70" and level 5 gives "b95".
			parent.name = isOtherProtect == false ? "b" + (100 - (int)_data.data.level).ToString() : "c" + (100 - (int)_data.data.level).ToString();

			objBattleState.SetActive(isInBattle);
			if (isInBattle)
			{
				parent.name = "d" + (100 - (int)_data.data.level).ToString();
			}
			if (isThisGuardianProtect)
			{
				parent.name = "a" + (100 - (int)_data.data.level).ToString();
			}

			// Protect shows for guardians that are free, Replace for ones busy elsewhere, and
			// Unload for the one on this card.
			btnProtect.gameObject.SetActive(!isOtherProtect && !isInBattle && !isThisGuardianProtect);
			btnReplace.gameObject.SetActive(isOtherProtect || isInBattle);
			btnUnload.gameObject.SetActive(isThisGuardianProtect);

			// Fixed values are shown as they are; ratio values are ten-thousandths shown as
			// percentages.
			lblAttrList[0].text = GeneralDefine.GetPropName(BuffType.MaxHp) + ":" + _data.GetFixedValue(BuffType.MaxHp);
			lblAttrList[1].text = GeneralDefine.GetPropName(BuffType.Attack) + ":" + _data.GetFixedValue(BuffType.Attack);
			lblAttrList[2].text = GeneralDefine.GetPropName(BuffType.Defend) + ":" + _data.GetFixedValue(BuffType.Defend);
			lblAttrList[3].text = GeneralDefine.GetPropName(BuffType.DamagePer) + ":" + (_data.GetRatioValue(BuffType.DamagePer) / 10000f).ToString("P2");
			lblAttrList[4].text = GeneralDefine.GetPropName(BuffType.DefensePer) + ":" + (_data.GetRatioValue(BuffType.DefensePer) / 10000f).ToString("P2");
		}

		private void OnProtect()
		{
			PluginSingleton<GuardianMgr>.Instance.Send_C11a9_PutOnPet(data.data.sid, BaseWindowWrapper<GuardianSelectWindow>.instance.cardSid);
		}

		private void OnReplace()
		{
			// The in-battle message takes precedence over the other-card one. Either way,
			// confirming sends the same put-on request as OnProtect, and cancelling does nothing.
			if (isInBattle)
			{
				BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("guardianInBattleNotice"),
	new EventDelegate.Callback(() =>
		{
			PluginSingleton<GuardianMgr>.Instance.Send_C11a9_PutOnPet(data.data.sid, BaseWindowWrapper<GuardianSelectWindow>.instance.cardSid);
		}),
	new EventDelegate.Callback(UnityEngineExtends.DoNothing), false);
			}
			else if (isOtherProtect)
			{
				// The other card's name is looked up by cardId, localized, and inserted into the
				// message.
				string CardName = Singleton<CardListMgr>.Instance.GetPlayerCardInfo((int)data.data.cardId).cardData.Name;
				BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("guardianInCard", GameMessage.GetLang(CardName)),
	new EventDelegate.Callback(() =>
		{
			PluginSingleton<GuardianMgr>.Instance.Send_C11a9_PutOnPet(data.data.sid, BaseWindowWrapper<GuardianSelectWindow>.instance.cardSid);
		}),
	new EventDelegate.Callback(UnityEngineExtends.DoNothing), false);
			}
		}

		private void OnUnload()
		{
			// Removes this guardian from its card; the success response refreshes the list through
			// S11aa_UninstallPet.
			PluginSingleton<GuardianMgr>.Instance.Send_C11aa_UninstallPet(data.data.sid);
		}
	}
}
