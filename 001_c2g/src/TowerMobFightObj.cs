/*
 * A mob that walks a given list of positions: Init runs the base setup, then passes the list to
 * its TowerMobAI.
 */
using System.Collections.Generic;
using UnityEngine;
public class TowerMobFightObj : MobFightObj {

    /// <summary>
    /// The cast assumes ai is the TowerMobAI created by InitAI.
    /// </summary>
    public void Init(int _sid, int _cardId, List<Vector3> movePostList) {
        base.Init(_sid, _cardId);
        ((TowerMobAI)ai).SetMovePos(movePostList);
    }

    protected override void InitAI() {
        ai = new TowerMobAI(this);
    }
}
