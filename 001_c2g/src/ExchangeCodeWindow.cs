/*
 * Lets the player type a gift code and redeem it with the server. Text from the input field is
 * copied into cdkey on each change, and the OK button sends that code. The reply handler is
 * registered only between open and close; it shows a tip for the returned code and closes the
 * window on success.
 */
using UnityEngine;



public class ExchangeCodeWindow : BaseWindowWrapper<ExchangeCodeWindow>
{
    UIButton btnOK;
    UIInputEx exchangeNum;
    /// <summary>
    /// Holds the latest text from the input field. It stays null until the first change, and
    /// OnExchange treats that the same as an empty code.
    /// </summary>
    string cdkey;

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // The handler is removed again in OnPreClose, so server replies reach this window only
        // while it is open.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 1, OnExchangeResult, false);
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }
    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 1, OnExchangeResult);
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        btnOK = UnityEngineExtends.GetChildControl<UIButton>(uiPrefab,"Btn_OK");
        exchangeNum = UnityEngineExtends.GetChildControl<UIInputEx>(uiPrefab,"Ipt_Input");
        EventDelegate.Set(btnOK.onClick, OnExchange);
        EventDelegate.Set(exchangeNum.onChange, InputExchangeNum);
    }

    void OnExchange()
    {
        if (string.IsNullOrEmpty(cdkey))
        {
            CenterTipsWindow.instance.AddFadeTips(Color.white, GameMessage.GetLang("WaringExchangeWhite"));
            return;
        }
        Launch.session.Send(make_C0b01_GiftExchange.Make(cdkey));
    }

    void InputExchangeNum()
    {
        cdkey = exchangeNum.value;
    }

    private void OnExchangeResult(CrystalNetClient.NetworkPacket _msg)
    {
        var data = _msg.GetPacketData<c2g.S_GiftExchange.data>();
        int ret = (int)data.ret;
        // A ret of 0 closes the window and then shows the success tip. Values 2 through 6 each
        // show a different warning and leave the window open for another try. A ret of 1, or any
        // other value, shows nothing.
        switch (ret)
        {
            case 0: ExchangeCodeWindow.Close(); CenterTipsWindow.instance.AddFadeTips(Color.white, GameMessage.GetLang("WaringExchangeSuccess")); break;
            case 2: CenterTipsWindow.instance.AddFadeTips(Color.white, GameMessage.GetLang("WaringExchangeWrong")); break;
            case 3: CenterTipsWindow.instance.AddFadeTips(Color.white, GameMessage.GetLang("WaringExchangeAgain")); break;
            case 4: CenterTipsWindow.instance.AddFadeTips(Color.white, GameMessage.GetLang("WaringExchangeNoActivite")); break;
            case 5: CenterTipsWindow.instance.AddFadeTips(Color.white, GameMessage.GetLang("WaringExchangeOverTime")); break;
            case 6: CenterTipsWindow.instance.AddFadeTips(Color.white, GameMessage.GetLang("WaringExchangeFinish")); break;
        }
    }
}
