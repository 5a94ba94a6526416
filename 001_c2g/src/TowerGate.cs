/*
 * Tower-defense base actor: Create gives it the team-member layer, the Player object type and a
 * Player_ name with its sid, and InitActorView a GateView.
 */
using UnityEngine;

// <summary>
// 塔防残血基地
// </summary>
public class TowerGate : Actor {
    public static TowerGate Create(int _sid, int _dataID) {
        TowerGate towerGate = BaseObject.Create<TowerGate>(_sid, _dataID);
        towerGate.gameObject.layer = Layer.TeamMember;
        towerGate.objectType = ObjectType.Player;
        towerGate.gameObject.name = "Player_" + _sid;
        return towerGate;
    }

    public override void InitActorView() {
        actorView = new GateView(gameObject, this);
    }
}
