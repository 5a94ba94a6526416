/// <summary>
/// A gate fighter run by TowerGateAI that sends its current and max HP after every hit it takes.
/// </summary>
public class TowerGateFightObj : BaseFightObj {

    public override void Injured(AttackResultInfo _attackResultInfo, bool isCheckTrigger = true, bool CheckDamageLink = true) {
        base.Injured(_attackResultInfo, isCheckTrigger, CheckDamageLink);     
        Send.SendMsg(SendType.UpdateGateHp, CurHP, MaxHP);
    }

    protected override void InitAI() {
        ai = new TowerGateAI(this);
    }
}
