/*
 * Boss actor: Create places it on the mob layer with the Boss type, it uses a BossView, and
 * replays its loop effect when an animation ends.
 */
using UnityEngine;

// <summary>
// Boss实体
// </summary>
public class Boss : Actor {

    /*
	 * Actor接口
	 */

    public static Boss Create(int _sid, int _dataID) {
        Boss boss = BaseObject.Create<Boss>(_sid, _dataID);
        boss.gameObject.layer = Layer.MobLayer;
        boss.objectType = ObjectType.Boss;
        return boss;
    }

    public override void InitActorView() {
        actorView = new BossView(gameObject, this);
    }

    protected override void AnimEndHandle() {
        ((BossView) actorView).PlayLoopEffect();
    }
}
