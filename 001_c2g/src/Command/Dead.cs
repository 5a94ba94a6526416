/*
 * Handles a unit's death when started: buffs are cleared and a stop-move message is sent. Unless
 * actor.skillInfoMng.CheckSelfDeadTrigger() returns true, it checks every object's AnyDead chance
 * triggers and each enemy's EnemyDead triggers, saves where a player unit died, and tells the
 * current dungeon. Separately, a defender dying in a normal dungeon drops gold coins and its drop
 * row's potions, and each pickup sends its reward through a callback.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

namespace Command
{
	public class Dead : Command.Detail.CommandBase
	{
		public Dead()
		{
		}

		public override void Start()
		{
			actor.buffMgr.ClearAllBuff();
			Send.SendMsg(SendType.CmdStopMove, new object[] { actor.sid });
            if (actor.skillInfoMng.CheckSelfDeadTrigger() == false)
            {
                foreach (var but in Singleton<ObjectControlMgr>.Instance.allObjList.Values)
                {
                    but.skillInfoMng.CheckChanceTrigger(actor.sid, CastConditions.AnyDead);
                }
                foreach (var but in Singleton<ObjectControlMgr>.Instance.GetEnemyList(actor.fightGroupType).Values)
                {
                    but.skillInfoMng.CheckChanceTrigger(actor.sid, CastConditions.EnemyDead);
                }

                #region 死亡
                // Only player units that are not summons and still have a view object are
                // recorded. Both dictionaries are keyed by sid, so a repeat death overwrites the
                // earlier entry.
                if (!(actor is SummonFightObj) && actor is PlayerFightObj && Singleton<ObjectViewMgr>.Instance.GetObject<BaseObject>(actor.sid) != null)
                {
                    if (!Singleton<ObjectControlMgr>.Instance.DeadObjList.ContainsKey(actor.sid))
                    {
                        Singleton<ObjectControlMgr>.Instance.DeadObjList.Add(actor.sid, actor);
                    }
                    else
                    {
                        Singleton<ObjectControlMgr>.Instance.DeadObjList[actor.sid] = actor;
                    }
                    // Takes a snapshot of the view's position and euler angles as they are at this
                    // moment of death.
                    Dictionary<TransformType, Vector3> temp = new Dictionary<TransformType, Vector3>();
                    temp.Add(TransformType.position, Singleton<ObjectViewMgr>.Instance.GetObject<BaseObject>(actor.sid).position);
                    temp.Add(TransformType.eulerAngles, Singleton<ObjectViewMgr>.Instance.GetObject<BaseObject>(actor.sid).transform.eulerAngles);
                    if (!Singleton<ObjectControlMgr>.Instance.DeadBaseObjDic.ContainsKey(actor.sid))
                    {
                        Singleton<ObjectControlMgr>.Instance.DeadBaseObjDic.Add(actor.sid, temp);
                    }
                    else
                    {
                        Singleton<ObjectControlMgr>.Instance.DeadBaseObjDic[actor.sid] = temp;
                    }
                }

                #endregion


                Singleton<DungeonMgr>.Instance.CurDungeon.CheckDie(actor);
            }
			
			// This runs whether or not the self-death trigger returned true, so a defender drops
			// loot either way.
			if(actor.fightGroupType == FightGroupType.Defender && Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType == DungeonType.Normal)
			{
				RefCard rcard = RefCard.GetCardData(actor.cardId);
				if (rcard == null)
				{
					// Without a card row, no gold or potions drop.
					return;
				}
				// Unity's int Random.Range excludes its max, so dropNum falls between Min and
				// Max-1. The division below needs dropNum to be non-zero.
				int dropNum = UnityEngine.Random.Range(PluginSingleton<GeneralDefine>.Instance.DropGoldRandomMin, PluginSingleton<GeneralDefine>.Instance.DropGoldRandomMax);
				// Integer division splits the dungeon's OneFactorGold evenly over the coins. For
				// example, 100 gold over 3 coins gives 33 per coin, and the remainder of 1 goes
				// unpaid.
				int onceGold = ((NormalDungeon)Singleton<DungeonMgr>.Instance.CurDungeon).OneFactorGold / dropNum;
				Action func = ()=> {
					  Send.SendMsg(SendType.BattleGetGold,new object[] { onceGold});
				};

				// The view receives the coin count and position, along with the callback that
				// sends BattleGetGold with the per-coin amount.
				Send.SendMsg(SendType.ShowGoldCoin, new object[] { actor.sid ,dropNum , actor.position, func });

				// The monster's potions (its RefMonsterDrop row, by its card id): each ball taken heals
				// the team or gives it energy, through ObjectControlMgr.
				RefMonsterDrop drop = RefMonsterDrop.GetRef(actor.cardId);
				// Putting drop != null in the loop condition skips the loop when the card has no
				// drop row. BloodHealNum is read at the same index, so it must be at least as long
				// as BloodNum.
				for (int i = 0; drop != null && i < drop.BloodNum.Count; i++)
				{
					// A for-loop variable is shared across iterations, so the value is copied into
					// a local to give each lambda its own heal amount.
					int heal = drop.BloodHealNum[i];
					Send.SendMsg(SendType.ShowBlood, actor.sid, drop.BloodNum[i], actor.position, (Action)(() => Req.SendMsg(ReqType.ReqGetBloodHeal, heal)));
				}
				for (int i = 0; drop != null && i < drop.EnergyNum.Count; i++)
				{
					int energy = drop.EnergyRecoveryNum[i];
					Send.SendMsg(SendType.ShowEnergy, actor.sid, drop.EnergyNum[i], actor.position, (Action)(() => Req.SendMsg(ReqType.ReqGetEnergyRecovery, energy)));
				}
			}

		}
	}
}
