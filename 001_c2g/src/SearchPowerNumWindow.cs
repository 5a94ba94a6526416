/// <summary>
/// Shown on entering the maze when its exploring energy was filled again (the player info's isFlash):
/// the energy now, of the whole; its button closes it.
/// </summary>
public class SearchPowerNumWindow : BaseWindowWrapper<SearchPowerNumWindow>
{
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, OnReturn);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        core.SearchLevelInfo.info info = PluginSingleton<MazeMgr>.Instance.mazeInfo;
        uiPrefab.GetChildControl<UILabelEx>("Lbl_Num").text = string.Format("{0}/{1}", info.curEnergy, info.sumEnergy);
    }
}
