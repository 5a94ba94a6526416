/*
 * Fills a reusable player card from one of three record types: ArenaInfo, PlayerInfo or
 * PuzzleRank. Each label is null-checked, so prefabs that lack a child still work. Only the
 * ArenaInfo overload stores playerInfo and binds the card's click. That click opens the player's
 * chat info only when the record belongs to the current server or has serverID 0.
 */
using UnityEngine;
using CrystalNetClient;

public class UIPlayerGroup : UIGroup {
	public UISprite icon;
	public UILabelEx level;
	public UILabelEx playerName;
	public UILabelEx guildName;
	public UISprite signSelf;
	public UILabelEx serverName;
	public UILabelEx score;
	public UISprite sptBorder;
	public UISprite sptMark;
	public ArenaInfo playerInfo;
	
	public override void InitGroup(GameObject _parent)
	{
		base.InitGroup(_parent);
		
		// The whole card is made clickable; the handler is bound later, in
		// SetGroupValue(ArenaInfo).
		groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(_parent);
		
		icon = _parent.GetChildControl<UISprite>("Spt_Icon");
		level = _parent.GetChildControl<UILabelEx>("Lbl_Lv");
		playerName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
		guildName = _parent.GetChildControl<UILabelEx>("Lbl_GuildName");
		score = _parent.GetChildControl<UILabelEx>("Lbl_Score");
		signSelf = _parent.GetChildControl<UISprite>("Spt_SignMe");
		sptBorder = _parent.GetChildControl<UISprite>("Spt_Border");
		sptMark = _parent.GetChildControl<UISprite>("Spt_Mark");
		serverName = _parent.GetChildControl<UILabelEx>("Lbl_Server");
	}
	
	public virtual void SetGroupValue(ArenaInfo _player)
	{
		sid = _player == null ? 0 : _player.cid;
		playerInfo = _player;
		
		parent.SetActive(_player != null);
		
		if(_player == null)
		{
			ClearGroup();
			return;
		}
		
		// Set replaces any earlier handler, so repeated fills leave a single binding.
		EventDelegate.Set(groupButton.onClick, ViewOpponentData);
		
		if(playerName != null)
		{
			playerName.text = _player.name;
		}
		
		if(level != null)
		{
			level.text = _player.teamLevel.ToString();
		}
				
		if(guildName != null)
		{
			guildName.text = string.IsNullOrEmpty(_player.guildName) ? string.Empty : GameMessage.GetLang("$TeamTips_GuildT") + _player.guildName;
		}
		
		if(signSelf != null)
		{
			// The "me" mark needs both the player's own id and the same server (or serverID 0),
			// since ids can repeat across servers.
			signSelf.gameObject.SetActive(_player.cid == (long)Singleton<PlayerInforMgr>.Instance.playerInfo.id && (_player.serverID == Singleton<LoginMgr>.Instance.serverID || _player.serverID == 0));
		}
		
		RefIcon.SetSprite(icon, _player.icon);
		RefIcon.SetSprite(sptBorder, _player.isPresident ? "icon_PresidentBg" : "icon_1001");
	}
	
	public virtual void SetGroupValue(PlayerInfo _player)
	{
		// This overload leaves playerInfo and the click binding untouched.
		sid = _player == null ? 0 : (int)_player.id;
		
		parent.SetActive(_player != null);
		
		if(_player == null)
		{
			ClearGroup();
			return;
		}
		if(playerName != null)
		{
			playerName.text = _player.name;
		}
		
		if(level != null)
		{
			level.text = _player.teamLevel.ToString();
		}
		
		RefIcon.SetSprite(icon, _player.iconId);
	}
	
	/// <summary>
	/// This overload sets no sid, and its self mark checks only the id, not the server.
	/// </summary>
	public virtual void SetGroupValue(core.Puzzle.PuzzleRank _player)
	{
		parent.SetActive(_player != null);
		
		if(_player == null)
		{
			ClearGroup();
			return;
		}
		
		if(playerName != null)
		{
			playerName.text = _player.playerName;
		}
				
		if(guildName != null)
		{
			guildName.text = string.IsNullOrEmpty(_player.guildName) ? string.Empty : GameMessage.GetLang("$TeamTips_GuildT") + _player.guildName;
		}
		
		if(signSelf != null)
		{
			signSelf.gameObject.SetActive(_player.cid == (long)Singleton<PlayerInforMgr>.Instance.playerInfo.id);
		}
		
		RefIcon.SetSprite(icon, _player.icon);
	}
	
	public void SetScore(string _content)
	{
		if(score != null)
		{
			score.text = _content;
		}
	}
	
	public void ViewOpponentData()
	{
		// Ends quietly for a missing record or a player from another server.
		if(playerInfo == null || (playerInfo.serverID != Singleton<LoginMgr>.Instance.serverID && playerInfo.serverID != 0))
		{
			return;
		}
		
		BaseWindowWrapper<ChatInfoWindow>.instance.Open(new InteractiveObj(playerInfo));
		
	}
}
