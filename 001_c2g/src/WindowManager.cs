using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sits on the GameObject "UI Root": makes each window once by its class name, keeps the open
/// windows in order with their depths, runs onUpdate every frame, and records the windows open
/// before a switch so the switch can be undone.
/// </summary>
public class WindowManager : MonoBehaviour
{
    public static WindowManager Instance;
    public static bool isInited = false;

    public static GameObject uiRoot
    {
        get
        {
            if (Instance == null)
            {
                GameObject root = GameObject.Find("UI Root");
                if (root != null)
                {
                    Instance = root.AddMissingComponent<WindowManager>();
                }
            }
            return Instance == null ? null : Instance.gameObject;
        }
    }

    public List<EventDelegate> onUpdate = new List<EventDelegate>();
    // Per window name, the windows that were open when it was switched to, latest on top.
    public Dictionary<string, Stack<List<BaseWindow>>> recordOpenList = new Dictionary<string, Stack<List<BaseWindow>>>();

    Dictionary<string, BaseWindow> windows = new Dictionary<string, BaseWindow>();
    List<BaseWindow> openList = new List<BaseWindow>();

    void Awake()
    {
        Instance = this;
        isInited = true;
    }

    void Update()
    {
        EventDelegate.Execute(onUpdate);
    }

    /// <summary>
    /// The window of that class name with its prefab loaded; null when no such window exists.
    /// </summary>
    public BaseWindow GetWindow(string _name)
    {
        BaseWindow window;
        if (!windows.TryGetValue(_name, out window))
        {
            Type type = Type.GetType(_name);
            if (type == null || !typeof(BaseWindow).IsAssignableFrom(type))
            {
                return null;
            }
            window = (BaseWindow)Activator.CreateInstance(type);
            windows[_name] = window;
        }
        window.LoadResource();
        return window;
    }

    public List<BaseWindow> OnGetAllOpenWindowList()
    {
        return new List<BaseWindow>(openList);
    }

    public void OnWindowOpen(BaseWindow _window)
    {
        if (_window.sortWindow)
        {
            int depth = 0;
            foreach (BaseWindow open in openList)
            {
                if (open.sortWindow)
                {
                    depth = Math.Max(depth, open.Depth + open.subUIPanels.Count);
                }
            }
            _window.Depth = depth + 1;
        }
        openList.Add(_window);
    }

    public void OnWindowClose(BaseWindow _window)
    {
        openList.Remove(_window);
    }

    /// <summary>
    /// Records the open windows under T's name, closes them and opens the given ones.
    /// </summary>
    public void OpenAndRecordAllOpen<T>(params BaseWindow[] _windows) where T : BaseWindow
    {
        OpenAndRecordAllOpen(typeof(T).Name, _windows);
    }

    public void OpenAndRecordAllOpen(params BaseWindow[] _windows)
    {
        OpenAndRecordAllOpen(_windows[0].windowName, _windows);
    }

    void OpenAndRecordAllOpen(string _name, BaseWindow[] _windows)
    {
        List<BaseWindow> record = new List<BaseWindow>();
        foreach (BaseWindow open in OnGetAllOpenWindowList())
        {
            if (open.recordOpen)
            {
                record.Add(open);
            }
            if (open.recordClose && Array.IndexOf(_windows, open) < 0)
            {
                open.DoClose();
            }
        }
        if (!recordOpenList.ContainsKey(_name))
        {
            recordOpenList[_name] = new Stack<List<BaseWindow>>();
        }
        recordOpenList[_name].Push(record);
        foreach (BaseWindow window in _windows)
        {
            window.DoOpen();
        }
    }

    /// <summary>
    /// Closes the open windows and opens again those last recorded under T's name.
    /// </summary>
    public void OpenRecordAndCloseAll<T>() where T : BaseWindow
    {
        OpenRecordAndCloseAll(typeof(T).Name);
    }

    public void OpenRecordAndCloseAll(string _name)
    {
        Stack<List<BaseWindow>> stack;
        List<BaseWindow> record = new List<BaseWindow>();
        if (recordOpenList.TryGetValue(_name, out stack) && stack.Count > 0)
        {
            record = stack.Pop();
        }
        foreach (BaseWindow open in OnGetAllOpenWindowList())
        {
            if (open.recordClose && !record.Contains(open))
            {
                open.DoClose();
            }
        }
        foreach (BaseWindow window in record)
        {
            window.DoOpen();
        }
    }
}
