/*
 * Steps through a list of RefTeach commands for the tutorial. Init loads a group and subscribes to
 * battle events. ExecuteCommand takes the first command, broadcasts TeachCommandStart for the
 * dungeon to stage, and shows or closes the teach window. EndCurCommand broadcasts TeachCommandEnd
 * and starts the next command at once, after a delay, or when a battle event arrives. Each event
 * handler checks curCommand, so a command ends only on its own EndType or command kind. Clear
 * undoes the subscriptions from Init.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TeachMgr : Singleton<TeachMgr>
{
	public bool isStart;
	
	List<RefTeach> teachList = new List<RefTeach>();
	public RefTeach curCommand;

	public int selectCard = 5001;
	public string selectName = GameMessage.GetLang("Cupid");
				
	/// <summary>
	/// Each call subscribes again, so it must be paired with Clear.
	/// </summary>
	public void Init(int _teachGroup)
	{
		isStart = true;
		teachList = RefTeach.GetTeachList(_teachGroup);
		Send.RegisterMsg(SendType.CastStart, OnCastStart);
		Send.RegisterMsg(SendType.BattleStateChange, OnBattleStateChange);
		Send.RegisterMsg(SendType.TeachClick, OnTeachClick);
		Send.RegisterMsg(SendType.CameraMoveEnd, OnCameraMoveEnd);
		Send.RegisterMsg(SendType.NotifyDie, OnNotifyDie);
		Req.RegisterMsg(ReqType.NotifyStop, OnNotifyStop);
	}

	public void Clear()
	{
		curCommand = null;
		teachList.Clear();
		Send.UnregisterMsg(SendType.CastStart, OnCastStart);
		Send.UnregisterMsg(SendType.BattleStateChange, OnBattleStateChange);
		Send.UnregisterMsg(SendType.TeachClick, OnTeachClick);
		Send.UnregisterMsg(SendType.CameraMoveEnd, OnCameraMoveEnd);
		Send.UnregisterMsg(SendType.NotifyDie, OnNotifyDie);
		Req.UnregisterMsg(ReqType.NotifyStop, OnNotifyStop);
	}

	public void ExecuteCommand()
	{
		// With nothing left, the tutorial is marked finished and the window's resources are
		// released.
		if(teachList.Count == 0)
		{
			isStart = false;
			BaseWindowWrapper<TeachWindow>.instance.UnloadResource();
			return;
		}
		RefTeach curCommand = teachList[0];
		teachList.Remove(curCommand);
		this.curCommand = curCommand;
		Send.SendMsg(SendType.TeachCommandStart, curCommand);
		if(curCommand.TeachCommand == TeachCommand.Talk)
		{
			BaseWindowWrapper<TeachWindow>.instance.StartTeach(curCommand);
		}
		// Talk, PointToClick, StopAttack, StartAttack and EndTeach keep the window open. Every
		// other command closes it.
		if(curCommand.TeachCommand != TeachCommand.Talk 
		   && curCommand.TeachCommand != TeachCommand.PointToClick 
		   && curCommand.TeachCommand != TeachCommand.StopAttack 
		   && curCommand.TeachCommand != TeachCommand.StartAttack 
		   && curCommand.TeachCommand != TeachCommand.EndTeach)
		{
			Send.SendMsg(SendType.CloseTeachWindow);
		}
		// A command with EndType None ends as soon as it starts.
		if(curCommand.EndType == EndType.None)
		{
			EndCurCommand();
		}
	}

	public void EndCurCommand()
	{
		// With nothing queued, only the window closes. TeachCommandEnd is not sent for the last
		// command.
		if(teachList.Count == 0)
		{
			Send.SendMsg(SendType.CloseTeachWindow);
			return;
		}
		Send.SendMsg(SendType.TeachCommandEnd, curCommand);
		curCommand = null;
		RefTeach nextCommand = teachList[0];
		// Auto runs the next command now and returns before the close. WaitTime schedules it and
		// still closes the window. Any other trigger waits for its event handler.
		if(nextCommand.TriggerType == TriggerType.Auto)
		{
			ExecuteCommand();
			return;
		}else if(nextCommand.TriggerType == TriggerType.WaitTime)
		{
			// TriggerParam is in milliseconds, so 1500 waits 1.5 seconds.
			float time = nextCommand.TriggerParam/1000f;
			Launch.Coroutine(WaitTime(time));
		}
		Send.SendMsg(SendType.CloseTeachWindow);
	}

	IEnumerator WaitTime(float time)
	{
		yield return new WaitForSeconds(time);
		ExecuteCommand();
		yield break;
	}

	void OnBattleStateChange (params object[] _objs)
	{
		bool state = (bool)_objs[0];
		// Only entering battle (true) can trigger an IntoBattle command.
		if(!state)return;
		if(teachList.Count == 0)return;
		RefTeach nextCommand = teachList[0];
		if(nextCommand.TriggerType == TriggerType.IntoBattle)
		{
			ExecuteCommand();
		}
	}

	void OnNotifyDie (params object[] _objs)
	{
		BaseFightObj obj = (BaseFightObj)_objs[0];
		if(teachList.Count == 0)return;
		RefTeach nextCommand = teachList[0];
		if(nextCommand.TriggerType != TriggerType.KillMonster)return;
		// Only a mob's death triggers a KillMonster command.
		if(obj is MobFightObj)
		{
			ExecuteCommand();
		}
	}
	
	void OnCastStart(params object[] _objs)
	{
		int objSid = (int)_objs[0];
		if(curCommand == null)return;
		// Assumes the current dungeon is a TeachDungeon. It matches the boss's sid against the sid
		// of the cast that just started.
		if(curCommand.EndType == EndType.CastStart && ((TeachDungeon)Singleton<DungeonMgr>.Instance.CurDungeon).bossFightObj.sid == objSid)
		{
			EndCurCommand();
			foreach(BaseFightObj obj in Singleton<ObjectControlMgr>.Instance.allObjList.Values)
			{
				// Freezes every animation. TeachDungeon restores the speed to 1 after PointToClick
				// step 3 ends.
				Send.SendMsg(SendType.CmdAnimSpeedChange, obj.sid, 0f);
			}
		}
	}

	void OnTeachClick (params object[] _objs)
	{
		int teachId = (int)_objs[0];
		if(curCommand == null)return;
		if(curCommand.ID == teachId)
		{
			EndCurCommand();
		}
	}

	void OnNotifyStop (params object[] _objs)
	{
		int objSid = (int)_objs[0];
		if(curCommand == null)return;
		if(curCommand.TeachCommand != TeachCommand.MoveToLeader || curCommand.EndType != EndType.MoveEnd)return;
		BaseFightObj targetObj = Singleton<ObjectControlMgr>.Instance.GetObject(objSid);
		// The first stop by any player object other than the leader ends the MoveToLeader step.
		if(targetObj is PlayerFightObj && targetObj.sid != Singleton<DungeonMgr>.Instance.CurDungeon.playerFightObj.sid)
		{
			EndCurCommand();
		}
	}

	void OnCameraMoveEnd (params object[] _objs)
	{
		if(curCommand == null)return;
		if(curCommand.TeachCommand != TeachCommand.CameraMove)return;
		EndCurCommand();
	}
}
