/// <summary>
/// The screen of an arena fight, which fights itself: the city returns to it after the result.
/// </summary>
public class ArenaCombatWindow : BaseWindowWrapper<ArenaCombatWindow>
{
    /// <summary>
    /// Opens over a record of the windows open before the fight (the return to the city opens them
    /// again), names both sides and starts the fight.
    /// </summary>
    public void InitArenaCombatWindow()
    {
        WindowManager.Instance.OpenAndRecordAllOpen<ArenaCombatWindow>(this);
        uiPrefab.GetChildControl<UILabelEx>("Lbl_AttackName").text = Singleton<ArenaCombatMgr>.Instance.attackInfo.name;
        uiPrefab.GetChildControl<UILabelEx>("Lbl_DefenderName").text = Singleton<ArenaCombatMgr>.Instance.defenderInfo.name;
        Send.SendMsg(SendType.BeginFight);
    }
}
