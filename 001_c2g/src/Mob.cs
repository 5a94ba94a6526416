/*
 * Mob actor: Create puts it on the mob layer with the Mob type; teamSpriteName defaults to 10011
 * and OnDestroy only calls the base cleanup.
 */
using System;
using UnityEngine;

// <summary>
// 怪物实体
// </summary>
public class Mob : Actor {
    [NonSerialized]
    public string teamSpriteName = "10011";

    #region 接口

    public static Mob Create(int _sid, int _dataID) {
        Mob mob = BaseObject.Create<Mob>(_sid, _dataID);
        mob.gameObject.layer = Layer.MobLayer;
        mob.objectType = ObjectType.Mob;
        return mob;
    }

    #endregion

    protected void OnDestroy() {
        base.OnDestroy();
    }

}
