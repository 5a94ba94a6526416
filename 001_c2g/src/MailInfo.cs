/*
 * Builds the client-side record of one mail from either of two server shapes: a full mail entry,
 * which carries its own text, rewards and sender, or an added-mail notice, which only names a mail
 * template and fills the rest from that template. Both paths resolve format strings against the
 * message arguments, turn item or prize ids into reward structs, and prefix the sender with a
 * localized label. MailMgr keeps these records keyed by sId and reads the reward list to decide
 * whether picking a mail up needs card or equipment capacity.
 */
using System;
using System.Collections.Generic;
using c2g;
using core;

public class MailInfo
{
	public long sId;

	public int mailId;

	public string title;

	public string messageContent;

	public MailType mailType;

	public List<RewardStruct> rewardList = new List<RewardStruct>();

	/// <summary>
	/// Zero means not yet picked up, and MailMgr counts such mails as remaining.
	/// </summary>
	public long pickUpTime;

	public int pickUpTimeLimit;

	public int readRemainTime;

	public string senderName;

	public long sendTime;

	public int guildId;

	public int isAgree;

	public MailInfo(core.MailInfo.data data)
	{
		sId = data.sId;
		mailId = data.mailId;
		// Parsing ignores case, and a name that matches no MailType value makes Enum.Parse throw
		// ArgumentException.
		mailType = (MailType)Enum.Parse(typeof(MailType), data.mailType, true);
		if (mailType == MailType.Custom)
		{
			// Custom mail text is used directly as a format string, while every other type treats
			// the title and content as language keys first.
			title = string.Format(data.title, data.args.ToArray());
			messageContent = string.Format(data.messageContent, data.args.ToArray());
		}
		else
		{
			title = string.Format(GameMessage.GetLang(data.title), data.args.ToArray());
			messageContent = string.Format(GameMessage.GetLang(data.messageContent), data.args.ToArray());
		}
		rewardList.Clear();
		senderName = "GM";
		switch (mailType)
		{
		case MailType.Custom:
		case MailType.CustomReward:
		{
			// Ids and counts are parallel lists paired by index, and ids with no item row are
			// dropped. For example, ids [101, 102] with counts [5, 1] and no row for 102 give one
			// reward.
			int count = data.itemCountList.Count;
			for (int i = 0; i < count; i++)
			{
				int key = data.itemIdList[i];
				int value = data.itemCountList[i];
				RefUniformItem refUniformItem = RefUniformItem.GetRef(key);
				if (refUniformItem != null)
				{
					RewardStruct item = new RewardStruct(refUniformItem, value);
					rewardList.Add(item);
				}
			}
			if (mailType == MailType.Custom)
			{
				senderName = data.senderName;
			}
			else
			{
				senderName = GameMessage.GetLang(data.senderName);
			}
			break;
		}
		case MailType.Prize:
			rewardList = RefReward.GetRewardList(data.prizeId);
			break;
		}
		if (data.mailId == PluginSingleton<GeneralDefine>.Instance.InvitationJoinGuildMailId)
		{
			// The guild id is the last message argument, so args ["Alpha", "42"] give 42, and
			// int.Parse throws if that argument is not a number.
			guildId = int.Parse(data.args[data.args.Count - 1]);
			isAgree = data.isAgree;
			senderName = data.senderName;
		}
		senderName = GameMessage.GetLang("MailSendName") + senderName;
		pickUpTime = data.pickUpTime;
		pickUpTimeLimit = data.pickUpTimeLimit;
		readRemainTime = data.readRemainTime;
		sendTime = data.sendTime;
	}

	public MailInfo(c2g.S_AddMail.data data)
	{
		mailId = data.mailID;
		sId = data.sId;
		pickUpTime = data.pickUpTime;
		sendTime = data.sendTime;
		RefMail refMail = RefMail.GetRef(data.mailID);
		// Without a template row, only the ids and times are set, and the text, type and rewards
		// keep their defaults.
		if (refMail != null)
		{
			rewardList.Clear();
			mailType = refMail.MailType;
			if (mailType == MailType.Prize)
			{
				rewardList = RefReward.GetRewardList(refMail.PrizeID);
			}
			mailType = refMail.MailType;
			messageContent = string.Format(refMail.GetMessageContent(), data.args.ToArray());
			pickUpTimeLimit = refMail.PickUpTimeLimit;
			readRemainTime = refMail.ReadRemainTime;
			senderName = GameMessage.GetLang("MailSendName") + "GM";
			title = string.Format(refMail.GetTitle(), data.args.ToArray());
		}
	}

	public bool HasCard()
	{
		int count = rewardList.Count;
		for (int i = 0; i < count; i++)
		{
			RewardStruct rewardStruct = rewardList[i];
			if (rewardStruct.ItemType == PrizeType.Card)
			{
				return true;
			}
		}
		return false;
	}

	public bool HasEquip()
	{
		for (int i = 0; i < rewardList.Count; i++)
		{
			RewardStruct rewardStruct = rewardList[i];
			if (rewardStruct.ItemType == PrizeType.Equip)
			{
				return true;
			}
		}
		return false;
	}
}
