/*
 * Asks the player to confirm sending a help request for one tower of a mine. OpenWindow stores the
 * mine, tower and entrance type, fills in the name, icon and invitation text, and then opens. The
 * OK button sends the request through the guild or activity manager chosen by the entrance type
 * and closes the window, while Cancel only closes it.
 */
using UnityEngine;
using CrystalNetClient;

public class SystemTipWindow : BaseWindowWrapper<SystemTipWindow>
{
    /// <summary>
    /// 下次不再提示
    /// </summary>
    private UIToggle tgeNotMoreTip;
    /// <summary>
    /// 内容label
    /// </summary>
    private UILabelEx tip;
    /// <summary>
    /// 玩家名字
    /// </summary>
    private UILabelEx lblMineName;
    /// <summary>
    /// 图标
    /// </summary>
    private UISprite sptMineIcon;
    /// <summary>
    /// 点击确认
    /// </summary>
    private UIButtonEx btnOk;
    /// <summary>
    /// 取消按钮
    /// </summary>
    private UIButtonEx btnCancel;



    private TDMineInfo mine;
    private int tower;
    private TDEntranceType entranceType = TDEntranceType.Normal;


    
    // //////////////////////////////////////////////// 初始化接口  
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        tgeNotMoreTip = uiPrefab.GetChildControl<UIToggle>("Tge_NoMoreTip");
        // The no-more-tips toggle is hidden at init, and nothing here shows it again.
        tgeNotMoreTip.gameObject.SetActive(false);

        tip = uiPrefab.GetChildControl<UILabelEx>("Lbl_Content");
        lblMineName = uiPrefab.GetChildControl<UILabelEx>("Lbl_MineName");


        sptMineIcon = uiPrefab.GetChildControl<UISprite>("Lbl_MineName/Spt_Icon");

        // 确认按钮
        btnOk = uiPrefab.GetChildControl<UIButtonEx>("Grid_Btn/2Button_Accept");
        // 取消
        btnCancel = uiPrefab.GetChildControl<UIButtonEx>("Grid_Btn/1Button_Cancel");

        EventDelegate.Set(btnOk.onClick, new EventDelegate.Callback(OnBtnOkClick));
        EventDelegate.Set(btnCancel.onClick, new EventDelegate.Callback(OnBtnCancelClick));
    }

    // //////////////////////////////////////////////// UI本身事件接口  
    #region Window本身的事件函数
    protected override void OnPreOpen()
    {
        base.OnPreOpen();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
    }

    protected override void OnOpen()
    {
        base.OnOpen();

        
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    public void OpenWindow(TDMineInfo _mine, int _tower, TDEntranceType _entranceType = TDEntranceType.Normal)
    {
        // A null mine leaves the window closed and keeps the values from any earlier call.
        if (_mine == null)
        {
            return;
        }

        mine = _mine;
        tower = _tower;

        // Always overwritten because the parameter defaults to Normal, so a type from an earlier
        // opening never carries over.
        entranceType = _entranceType;
        
        lblMineName.text = _mine.GetMineName();

        RefIcon.SetSprite(sptMineIcon, _mine.refTDMine.Icon);

        tip.text = GameMessage.GetLang("TD_Invite_Tip");  // 邀请内容

        DoOpen();
    }
    #endregion
    // //////////////////////////////////////////////// 自身方法
    #region 自身触发方法

    private void OnBtnOkClick()
    {
        // This is true only if OpenWindow has never succeeded, because a successful call always
        // stores a non-null mine.
        if (mine == null)
        {            
            return;
        }

        // Normal entrances go to the guild manager and every other entrance type goes to the
        // activity manager; both get the same mine id and tower.
        if (entranceType == TDEntranceType.Normal)
        {
            Singleton<GuildTDMgr>.Instance.Send_C1220_GuildTD_Send_HelpInfo(mine.mineId, tower);
        }
        else
        {
            Singleton<ActivityTDMgr>.Instance.Send_C1240_STD_Send_HelpInfo(mine.mineId, tower);
        }
        
        DoClose();
    }

    private void OnBtnCancelClick()
    {
        DoClose();
    }

    #endregion
}
