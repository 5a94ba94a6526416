/*
 * Keeps the client's chat history per chat type and per world channel, fed by server packets whose
 * handlers Init registers and Clear removes. Every incoming message goes through AddChatContent,
 * which drops repeats by hashing sender, send time and text, applies the word filter, and keeps
 * only the newest 30 entries per type. Unread counts per type come from AddTag and DelTag, and the
 * chat window reads copies of the lists through GetChatInfoList. ClearChatData must run before any
 * message arrives, because the dictionaries are indexed directly and a missing key throws.
 */
using System;
using System.Collections.Generic;
using core;
using c2g;
using UnityEngine;
using CrystalNetClient;

public class ChatMgr : Singleton<ChatMgr> {

	private const int MAX_SHOW_CHAT_NUM = 30;

    public string privateChatObj;
    /// <summary>
    /// Remaining world chat count, last set by OnQueryRemainWorldChatFreeTimes.
    /// </summary>
    public int remainWorldChatTimes;
    private bool queryChatInfo;
    public bool isNeedRefresh;
    public bool requestChat = false;//当退出世界频道时，是否有世界频道的聊天信息

    /// <summary>
    /// Every chat type except CHATTYPE_NONE gets a list from ClearChatData; indexing a type that
    /// was never filled throws KeyNotFoundException.
    /// </summary>
    private Dictionary<core.ProtoEnum.ChatType, List<ChatInfo>> chatChannelsDict = new Dictionary<core.ProtoEnum.ChatType, List<ChatInfo>>();//各类聊天的聊天信息记录
    /// <summary>
    /// Keyed by the ID of each RefWorldChannel row; a world message whose channel is not a loaded
    /// ID throws in AddChatContent.
    /// </summary>
    private Dictionary<int, List<ChatInfo>> worldChannelsDict = new Dictionary<int, List<ChatInfo>>();//各个世界频道的聊天信息记录
    /// <summary>
    /// Unread count per chat type, filled with zeros by ClearChatData, so GetNewChatCount throws
    /// for a type that was never filled.
    /// </summary>
    private Dictionary<core.ProtoEnum.ChatType, int> newChatCount = new Dictionary<core.ProtoEnum.ChatType, int>();
    public List<core.ChatInfo.data> chatInfos = new List<core.ChatInfo.data>();
    /*
	 * add for duplicate filter
	 * hash code is Sender, time, msg
	 * */
    private List<string> strHash = new List<string>();

    /// <summary>
    /// Raised after a message passes the duplicate check and is stored.
    /// </summary>
    public System.Action<ChatInfo> OnAddChatContent;
    
    /// <summary>
    /// Gives every type except CHATTYPE_NONE a fresh list and a zero count, and every world channel
    /// row a fresh list; it runs from Init and can run again later to empty the history.
    /// </summary>
    public void ClearChatData()
    {
		// 清除之前的记录
        foreach (core.ProtoEnum.ChatType each in Enum.GetValues(typeof(core.ProtoEnum.ChatType)))
        {
            if (each != core.ProtoEnum.ChatType.CHATTYPE_NONE)
            {
                chatChannelsDict[each] = new List<ChatInfo>();
                newChatCount[each] = 0;
            }
        }
        foreach (var each in SQLDataBase<int, RefWorldChannel>.GetAll())
        {
            worldChannelsDict[each.ID] = new List<ChatInfo>();//这里随策划策划可能会改编RefWorldChannel里的ID
        }
        
    }

	public void Init() {
        // Each handler is registered under a pair of packet numbers, and Clear removes it under
        // the same pair.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 19, OnResetWorldChatFreeTimes, true);//重置世界频道聊天次数
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 20, OnQueryRemainWorldChatFreeTimes, true);//检查世界频道剩余的聊天次数
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 21, OnChat, true);//聊天消息
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 22, OnChatNotify, true);//服务器推送聊天消息
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 23, OnChatListNotify, true);//服务器推送聊天记录信息
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 24, OnLoadRecentChatRecords, true);//加载聊天消息
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(1, 5, OnUniverseMessage, true);
        ClearChatData();
	}
	public void Clear() {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 19, OnResetWorldChatFreeTimes);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 20, OnQueryRemainWorldChatFreeTimes);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 21, OnChat);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 22, OnChatNotify);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 23, OnChatListNotify);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 24, OnLoadRecentChatRecords);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(1, 5, OnUniverseMessage);
	}
	/*
     * 所有新消息提醒总数
     * */
    public int GetNewChatCount()
    {
        int sumCount = 0;
        foreach (int count in newChatCount.Values)
        {
           sumCount += count;
        }
        return sumCount;
    }
    /*
     * 获取指定频道新消息提醒数
     * */ 
    public int GetNewChatCount(core.ProtoEnum.ChatType _type)
    {
        return newChatCount[_type];
    }
    /*
     * 指定频道新消息提醒数加1
     * */
    public void AddTag(core.ProtoEnum.ChatType _type)
    {
        // While the chat window is open on this same type, the message counts as read, so the
        // count is reset to zero and not raised.
        if (BaseWindowWrapper<ChatWindow>.instance.hasOpen && BaseWindowWrapper<ChatWindow>.instance.chatType == _type)
        {
            DelTag(_type);
            return;
        }
        // Only the four types listed below can be counted, and each only when its VersionMgr
        // switch is on; any other type leaves flag false and the count unchanged.
        bool flag = false;
        switch (_type)
        {
            case core.ProtoEnum.ChatType.CHATTYPE_COMPANY:
                flag = PluginSingleton<VersionMgr>.Instance.openPrivateChatFlag;
                break;
            case core.ProtoEnum.ChatType.CHATTYPE_WORLD:
                flag = PluginSingleton<VersionMgr>.Instance.openWorldChatFlag;
                break;
            case core.ProtoEnum.ChatType.CHATTYPE_GUILD:
                flag = PluginSingleton<VersionMgr>.Instance.openGuildChatFlag;
                break;
            case core.ProtoEnum.ChatType.CHATTYPE_SYSTEM:
                flag = PluginSingleton<VersionMgr>.Instance.openSystemChatFlag;
                break;
        }
        if (flag)
        {
            newChatCount[_type] = newChatCount[_type] + 1;
        }
    }
    /*
     * 指定频道新消息提醒数清0
     * */
    public void DelTag(core.ProtoEnum.ChatType _type)
    {
        newChatCount[_type] = 0;
    }
    /*
     * 重置世界频道聊天次数
     */
    private void OnResetWorldChatFreeTimes(NetworkPacket _msg)
    {
        c2g.S_ResetWorldChatFreeTimes.data data = _msg.GetPacketData<c2g.S_ResetWorldChatFreeTimes.data>();
        // On success the remaining count is asked for again, and OnQueryRemainWorldChatFreeTimes
        // stores the new value.
        if (data.success)
        {
            Launch.session.Send(make_C0214_QueryRemainWorldChatFreeTimes.Make());
        }
        else
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("NoEnough_Crystal"), null, null, false);
        }
    }
    /*
     * 检查世界频道剩余聊天次数
     */
    private void OnQueryRemainWorldChatFreeTimes(NetworkPacket _msg)
    {
       c2g.S_QueryRemainWorldChatFreeTimes.data data = _msg.GetPacketData<c2g.S_QueryRemainWorldChatFreeTimes.data>();
       remainWorldChatTimes = data.times;
       queryChatInfo = true;
    }
    /*
     * 聊天
     */
    private void OnChat(NetworkPacket _msg)
    {
    }

    /*
     * 聊天推送
     * */
    private void OnChatNotify(NetworkPacket _msg)
    {
        c2g.S_ChatNotify.data data = _msg.GetPacketData<c2g.S_ChatNotify.data>();
        ChatInfo chatInfo = ChatInfo.CreateChatInfo(data.chatInfo);
        core.ProtoEnum.ChatType chatType = (core.ProtoEnum.ChatType)data.chatInfo.chatType;
        AddChatContent(chatType, chatInfo);
        AddTag(chatType);
        if (chatType == core.ProtoEnum.ChatType.CHATTYPE_WORLD || chatType == core.ProtoEnum.ChatType.CHATTYPE_COMPANY)
        {
            // World and private messages are also passed to the wallpaper window.
            BaseWindowWrapper<WallpaperInfoWindow>.instance.AddChatInfo(chatInfo.data.message, chatInfo.data.senderName, chatInfo.data.senderVipLvl, chatType);
        }
    }
    /*
     * 获取聊天记录
     * */
    private void OnChatListNotify(NetworkPacket _msg)
    {
        c2g.S_ChatListNotify.data data = _msg.GetPacketData<c2g.S_ChatListNotify.data>();
        for (int i = 0; i < data.chatInfo.Count; i++)
        {
            ChatInfo chatInfo = ChatInfo.CreateChatInfo(data.chatInfo[i]);
            core.ProtoEnum.ChatType chatType = (core.ProtoEnum.ChatType)data.chatInfo[i].chatType;
            AddChatContent(chatType, chatInfo);
			// Private messages loaded from a record list are stored but not counted as unread.
			if (chatType != core.ProtoEnum.ChatType.CHATTYPE_COMPANY)
			{
				AddTag(chatType);
			}
        }
    }

    /*
     * 加载最新的聊天消息
     * */
   private void OnLoadRecentChatRecords(NetworkPacket _msg)
   {
       c2g.S_LoadRecentChatRecords.data data = _msg.GetPacketData<c2g.S_LoadRecentChatRecords.data>();
       foreach (core.ChatInfo.data chatInfoData in data.chatInfoList)
       {
           ChatInfo chatInfo = ChatInfo.CreateChatInfo(chatInfoData);
           // Recent records are stored without raising any unread count.
           AddChatContent((core.ProtoEnum.ChatType)chatInfoData.chatType, chatInfo);
       }
       queryChatInfo = true;
   }
   /*
    * 宇宙广播
    * */
   private void OnUniverseMessage(NetworkPacket _msg)
   {
       c2g.S_SendUniverse.data data = _msg.GetPacketData<c2g.S_SendUniverse.data>();
       core.ChatInfo.data chatInfoData = new core.ChatInfo.data();
       // Only broadcasts of the Chat event type become system chat lines; any other type returns
       // without storing anything.
       if (data.messageType == (byte)core.ProtoEnum.BroadcastEvent.Chat)
       {
           chatInfoData.chatType = (byte)core.ProtoEnum.ChatType.CHATTYPE_SYSTEM;
		   var doFilter = true;
		   if (data != null && data.messages != null) {
			   // The key is compared without regard to case. For this key the first message string
			   // is shown with each "&nbsp;" turned into a space and the word filter skipped; any
			   // other key builds its text from the system message table.
			   if (string.Compare("webGmAnnouncement", data.key, true) == 0) {
				   // Announcements of this key are dropped when the broadcast's clientType is this
				   // value.
				   if (data.clientType == (int)core.ProtoEnum.LoginFromFlag.YGP_fltFlash) {
					   return;
				   }
				   var str = data.messages[0].Replace("&nbsp;", " ");
				   chatInfoData.message = str;
				   doFilter = false;
			   } else {
				   chatInfoData.message = GameMessage.GetSystemMessage(data.key, data.messages.ToArray());
			   }

			   // Broadcasts carry no send time of their own, so the time of arrival is used; with
			   // an empty sender, the duplicate hash depends on this time and the text.
			   chatInfoData.sendTime = TimeUtil.ToUTC(System.DateTime.Now.ToLocalTime());
			   chatInfoData.senderName = string.Empty;
			   AddChatContent((core.ProtoEnum.ChatType)chatInfoData.chatType, ChatInfo.CreateChatInfo(false, chatInfoData), doFilter);
		   }
           

       }
    }
	/* ************************ 客户端调用 ************************ */

    /*
     * 发送聊天消息
     * */
    public void Send_Chat(core.ProtoEnum.ChatType chatType, string content, long toCId = 0, string tagName="", int channel=0)
    {
        if (chatType == core.ProtoEnum.ChatType.CHATTYPE_COMPANY)
        {
            // The target name of a private chat is kept in privateChatObj.
            privateChatObj = tagName;
        }
        Launch.session.Send(make_C0215_Chat.Make(chatType, content, toCId, tagName, channel));
    }
    /*
     * 发送聊天信息（检查聊天次数）
     * */
    public void Send_ChatInfo()
    {
        Launch.session.Send(make_C0214_QueryRemainWorldChatFreeTimes.Make());
    }
    /*
     * 发送聊天记录请求
     * */
    public void Send_ChatRecord(core.ProtoEnum.ChatType chatType)
    {
        Launch.session.Send(make_C0217_ChatListNotify.Make(chatType));
    }
    /*
     * 获取指定频道聊天记录信息
     * @_channel：世界频道编号
     * */
    public List<ChatInfo> GetChatInfoList(core.ProtoEnum.ChatType _type, int _channel = 1)
    {
        if (PluginSingleton<VersionMgr>.Instance.jpWorldChannel)
        {
            if (_type != core.ProtoEnum.ChatType.CHATTYPE_WORLD)
                return new List<ChatInfo>(chatChannelsDict[_type]);
            else
                return new List<ChatInfo>(worldChannelsDict[_channel]);
        }
        else
        {
            return new List<ChatInfo>(chatChannelsDict[_type]);
        }
    }
	/*
     * 增加指定频道聊天记录信息
     * */
    public void AddChatContent(core.ProtoEnum.ChatType chatType, ChatInfo _chatInfo, bool _filterWord = true)
    {
        // The hash covers the concatenated sender name, send time and text, so a message from
        // sender "A" at time 100 with text "hi" is hashed as "A100hi"; the same three values seen
        // again are dropped before any filtering.
        var _crc = Converter.getSHA256Hash(_chatInfo.data.senderName + _chatInfo.data.sendTime + _chatInfo.data.message);
        if (!strHash.Contains(_crc)) {
            strHash.Add(_crc);
        }
        else {
            return;
        }


		if(_filterWord)
		{
            _chatInfo.data.message = PluginSingleton<FilterWord>.Instance.FilterContent(_chatInfo.data.message, '*');
		}
        // The oldest entry is removed first: with 30 stored, a new message removes index 0 and the
        // list stays at 30. The per-channel world lists filled below have no such limit.
        if (chatChannelsDict[chatType].Count >= MAX_SHOW_CHAT_NUM)
        {
            chatChannelsDict[chatType].RemoveAt(0);
        }
        chatChannelsDict[chatType].Add(_chatInfo);
        if (chatType == core.ProtoEnum.ChatType.CHATTYPE_WORLD)//分频道聊天
        {
            worldChannelsDict[_chatInfo.data.channel].Add(_chatInfo);
            var group = BaseWindowWrapper<ChatWindow>.instance.chatChannels[BaseWindowWrapper<ChatWindow>.instance.chatType].chatGroup;
            // The chat window is marked for refresh only when the message belongs to the world
            // channel it is showing.
            if (_chatInfo.data.channel == BaseWindowWrapper<ChatWindow>.instance.channelID)
            {
                isNeedRefresh = true;
            }
        }
        if (OnAddChatContent != null)
        {
            OnAddChatContent(_chatInfo);
        }

	}
}
