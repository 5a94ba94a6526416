/*
 * Player actor: Create sets the team-member layer and Player type, names the GameObject Player_
 * plus the sid, and InitActorView gives it a PlayerView; teamSpriteName defaults to 10010.
 */
using System;
using UnityEngine;

// <summary>
// 玩家角色实体类
// </summary>
public class Player : Actor {

    [NonSerialized]
    public string teamSpriteName = "10010";

    private void OnDestroy() {
        base.OnDestroy();
    }


    #region 接口

    public static Player Create(int _sid, int _dataID) {
        Player player = BaseObject.Create<Player>(_sid, _dataID);
        player.gameObject.layer = Layer.TeamMember;
        player.objectType = ObjectType.Player;
        player.gameObject.name = "Player_"+_sid;
        return player;
    }

    public override void InitActorView() {
        actorView = new PlayerView(gameObject, this);
    }

    #endregion

}
