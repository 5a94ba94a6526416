/*
 * Keeps a client-side table of tasks keyed by task ID and keeps it in step with the server. Init
 * registers two packet handlers and seeds every reference task as undone. A full task list from
 * the server reseeds the table and then overlays the server's entries. A single update overlays
 * just one entry. Both handlers route through UpdateTask and then raise UpdateTaskCount, so UI can
 * recount red dots with GetReachCnt. The Send methods build and send requests over the shared
 * session.
 */
using UnityEngine;
using System.Collections.Generic;
using CrystalNetClient;
using c2g;
using core;


///<summary>
/// 任务消息入口 PluginClass
///</summary>
public class TaskMgr : PluginSingleton<TaskMgr>
{
    //公共数据
    public Dictionary<int, Task> tasks = new Dictionary<int, Task>();

    //忽略协议更新的任务ID
    public List<int> ingnore = new List<int>();

    public void Init()
    {
        //注册消息处理句柄
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 70, OnS0246_LoadTaskList, true);
        // Both handlers register under group 2; Clear must unregister with the same group, code
        // and delegate pairs.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 71, OnS0247_UpdateTaskInfo, true);
        // Runs after registration, so the table already holds undone defaults before any server
        // list arrives.
        InitTestData();
    }

    public void Clear()
    {
        //反注册消息处理句柄
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 70, OnS0246_LoadTaskList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 71, OnS0247_UpdateTaskInfo);
    }

    //初始化测试数据
    private void InitTestData()
    {
        // Clearing first means every seeded entry is created fresh rather than keeping stale
        // server data.
        tasks.Clear();
        List<RefTaskInfo> ary = SQLDataBase<int, RefTaskInfo>.GetAll();
        foreach (RefTaskInfo r in ary)
        {
            core.TaskInfo.data data = new core.TaskInfo.data();
            data.taskId = r.ID;
            data.completeCount = 0;
            data.isCompleted = (int)core.TaskInfo.TaskCompletedType.Undone;
            UpdateTask(data);
        }
    }

    ///<summary>
    /// 检查并统计红点
    ///</summary>
    public int GetReachCnt()
    {
        int count = 0;
        foreach (Task t in tasks.Values)
        {
            // A task counts only when it is in the Reach state and also passes its show condition.
            if (t.GetState() == TaskStateType.Reach &&
                t.CheckShowCondition())
            {
                count++;
            }
        }
        return count;
    }

    ///<summary>
    /// 添加或修改任务
    ///</summary>
    private void UpdateTask(core.TaskInfo.data data)
    {
        // Ignored IDs are skipped on both paths, so they are neither added nor overwritten.
        if (ingnore.Contains(data.taskId)) return;
        Task t = null;
        if (tasks.TryGetValue(data.taskId, out t))
        {
            // Only the data is replaced; the existing refData stays.
            t.data = data;
        }
        else
        {
            RefTaskInfo r = RefTaskInfo.GetRef(data.taskId);
            // An ID with no reference row is dropped, so server data for unknown tasks never
            // enters the table.
            if (r == null) return;
            t = new Task();
            t.refData = r;
            t.data = data;
            tasks.Add(data.taskId, t);
        }
    }

    ///<summary>
    /// 强制更新全部任务状态
    ///</summary>
    private void OnS0246_LoadTaskList(NetworkPacket _msg)
    {
        c2g.S_LoadTaskList.data p = _msg.GetPacketData<c2g.S_LoadTaskList.data>();

        // Reseeding first resets tasks missing from the server list to undone with a count of 0.
        InitTestData();

        foreach (core.TaskInfo.data data in p.taskList)
        {
            UpdateTask(data);
        }
        WinMsg.SendMsg(WinMsgType.UpdateTaskCount);
    }

    ///<summary>
    /// 更新指定的任务
    ///</summary>
    private void OnS0247_UpdateTaskInfo(NetworkPacket _msg)
    {
        c2g.S_UpdateTaskInfo.data p = _msg.GetPacketData<c2g.S_UpdateTaskInfo.data>();

        if (p.success == false)
        {
            Debug.Log("OnS0247_UpdateTaskInfo failed: id:" + p.taskInfo.taskId);
        }

        //继续处理有错误的客户端任务
        UpdateTask(p.taskInfo);
        WinMsg.SendMsg(WinMsgType.UpdateTaskCount);
    }

    ///<summary>
    /// 请求更新
    ///</summary>
    public void Send_C0246_LoadTaskList()
    {
        Session.session.Send(make_C0246_LoadTaskList.Make());
    }

    ///<summary>
    /// 领取任务奖励
    ///</summary>
    public void Send_C0248_PickUpTaskPrize(int taskID)
    {
        Task t = null;
        if (tasks.TryGetValue(taskID, out t) == false)
        {
            Debug.LogError("Send_C0248_PickUpTaskPrize not exist ID:" + taskID);
            return;
        }
        // A task already marked Done is refused and logged without sending a request.
        if (t.data.isCompleted == (int)core.TaskInfo.TaskCompletedType.Done)
        {
            Debug.LogError("Send_C0248_PickUpTaskPrize has completed ID:" + taskID);
            return;
        }
        Session.session.Send(make_C0248_PickUpTaskPrize.Make(taskID));
    }

    ///<summary>
    /// 看广告
    ///</summary>
    public void Send_C1325_SeeAdvertisement(core.ProtoEnum.AchievementType _type)
    {
        Session.session.Send(make_C1325_SeeAdvertisement.Make(_type));
    }

    ///<summary>
    /// 完成配置任务
    ///</summary>
    public void Send_C1811_CompleteConfigTask(int _id)
    {
        Session.session.Send(make_C1811_CompleteConfigTask.Make(_id));
    }
}
