/*
 * Lists the tasks from TaskMgr as rows that are built once per task id and then reused. Opening
 * draws what is already known and then asks the server for the list. Every UpdateTaskCount message
 * redraws. The grid sorts alphabetically, so the names Refresh gives the rows set their display
 * order.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The daily tasks, one row each with its progress and a button that collects a reached task;
/// the achievements open from here. Opening asks the server for the task list.
/// </summary>
public class TaskWindow : BaseWindowWrapper<TaskWindow>
{
    UIGrid grid;
    GameObject taskTemp;
    Dictionary<int, GameObject> rows = new Dictionary<int, GameObject>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        grid = uiPrefab.GetChildControl<UIGrid>("UISv_Task/Panel/UIGrid");
        taskTemp = uiPrefab.GetChildControl<Transform>("UISv_Task/Prefab_Task").gameObject;
        taskTemp.SetActive(false);
        // Sorting by name turns the prefixes Refresh writes into row names into the display order.
        grid.sorting = UIGrid.Sorting.Alphabetic;
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Achieve").onClick, () => BaseWindowWrapper<AchieveWindow>.instance.OpenWindow(TaskType.Achievement));
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Return").onClick, OnReturn);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
        WinMsg.RegisterMsg(WinMsgType.UpdateTaskCount, OnUpdate);
        Refresh();
        // Drawn from the cached tasks before the request, so the window shows something right
        // away.
        PluginSingleton<TaskMgr>.Instance.Send_C0246_LoadTaskList();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
        WinMsg.UnregisterMsg(WinMsgType.UpdateTaskCount, OnUpdate);
    }

    void OnUpdate(object[] _objs)
    {
        Refresh();
    }

    /// <summary>
    /// Reached tasks sort first, collected ones last.
    /// </summary>
    void Refresh()
    {
        foreach (Task task in PluginSingleton<TaskMgr>.Instance.tasks.Values)
        {
            GameObject row;
            if (!rows.TryGetValue(task.refData.ID, out row))
            {
                row = NGUITools.AddChild(grid.gameObject, taskTemp);
                int id = task.refData.ID;
                // The id is copied so each row's button collects its own task.
                EventDelegate.Set(row.GetChildControl<UIButton>("Btn_Get").onClick, () => PluginSingleton<TaskMgr>.Instance.Send_C0248_PickUpTaskPrize(id));
                rows.Add(id, row);
            }
            TaskStateType state = task.GetState();
            // Rows whose show condition fails are hidden but kept.
            row.SetActive(task.CheckShowCondition());
            row.GetChildControl<UILabelEx>("Lbl_Name").text = GameMessage.GetLang("Task_" + task.refData.ID);
            row.GetChildControl<UILabelEx>("Lbl_Now").text = task.data.completeCount.ToString();
            row.GetChildControl<UIButton>("Btn_Get").gameObject.SetActive(state == TaskStateType.Reach);
            row.GetChildControl<UISprite>("Spt_Done").gameObject.SetActive(state == TaskStateType.Recieved);
            // The name is a state prefix followed by the id padded to ten digits, so reached task
            // 42 is 0_0000000042 and sorts before unreached 1_ and collected 2_ rows. The padding
            // keeps ids in numeric order within a state.
            row.name = string.Format("{0}_{1:D10}", state == TaskStateType.Reach ? 0 : (state == TaskStateType.UnReach ? 1 : 2), task.refData.ID);
        }
        grid.repositionNow = true;
    }
}
