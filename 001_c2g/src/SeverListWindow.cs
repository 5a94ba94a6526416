using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The list of game servers (LoginMgr.severList), one row a server named "Sever_<id>" with its
/// name and load; picking a row shows that server on the login screen and closes the list.
/// </summary>
public class SeverListWindow : BaseWindowWrapper<SeverListWindow>
{
    private UIButton buttonClose;
    private UITable severTable;
    private GameObject severPrefab;
    private List<GameObject> rows = new List<GameObject>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        this.buttonClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        EventDelegate.Set(this.buttonClose.onClick, DoClose);
        this.severTable = uiPrefab.GetChildControl<UITable>("Scroll_Sever/UITable");
        this.severPrefab = uiPrefab.GetChildControl<Transform>("Scroll_Sever/Container_Sever").gameObject;
        this.severPrefab.SetActive(false);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        foreach (GameObject row in rows)
        {
            row.Destroy();
        }
        rows.Clear();
        List<SeverInfo> severs = new List<SeverInfo>(Singleton<LoginMgr>.Instance.severList.Values);
        severs.Sort((a, b) => b.id.CompareTo(a.id));
        foreach (SeverInfo sever in severs)
        {
            GameObject row = NGUITools.AddChild(severTable.gameObject, severPrefab);
            row.name = "Sever_" + sever.id;
            row.SetActive(true);
            row.GetChildControl<UILabelEx>("Lbl_Name").text = sever.number + "       " + sever.name;
            row.GetChildControl<UILabelEx>("Lbl_Status").text = GetServerLoadStateDesc(sever.load);
            SeverInfo picked = sever;
            EventDelegate.Set(NGUITools.AddMissingComponent<UIEventTrigger>(row).onClick, () => SelectSever(picked));
            rows.Add(row);
        }
        severTable.repositionNow = true;
    }

    private void SelectSever(SeverInfo _sever)
    {
        Singleton<LoginMgr>.Instance.ShowSelectSever(_sever);
        DoClose();
    }

    /// <summary>
    /// The text of a server's load (a ServerLoadState).
    /// </summary>
    public static string GetServerLoadStateDesc(int _load)
    {
        return GameMessage.GetLang("ServerLoadState_" + (ServerLoadState)_load);
    }
}
