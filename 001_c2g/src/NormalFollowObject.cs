/* 跟随--普通； 用作跟随其他 GameObject 位置更新；
 */

using UnityEngine;

public class NormalFollowObject : FollowGameObject
{
    protected override void UpdateFollow()
    {
        if (followObj != null)
        {
            // Only the world position is copied each update; rotation and scale stay independent.
            transform.position = followObj.transform.position;
        }
    }
}
