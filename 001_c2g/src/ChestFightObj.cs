using System;

/// <summary>
/// A treasure chest of the gold trial: it does not fight back, and drops gold at every hit it
/// takes and when it breaks.
/// </summary>
public class ChestFightObj : MobFightObj
{
    private float hitGold;
    private int breakGold;

    public void InitGoldInfo(float _hitGold, int _breakGold)
    {
        hitGold = _hitGold;
        breakGold = _breakGold;
    }

    protected override void InitAI()
    {
        base.InitAI();
        ai.canAtk = false;
    }

    public override void Injured(AttackResultInfo _attackResultInfo, bool isCheckTrigger = true, bool CheckDamageLink = true)
    {
        if (IsDeath())
        {
            return;
        }
        if (_attackResultInfo.result != AttackResult.Dodge)
        {
            DropGold((int)hitGold);
        }
        base.Injured(_attackResultInfo, isCheckTrigger, CheckDamageLink);
    }

    protected override void Die()
    {
        DropGold(breakGold);
        base.Die();
    }

    private void DropGold(int _gold)
    {
        Action func = () => { Send.SendMsg(SendType.BattleGetGold, _gold); };
        Send.SendMsg(SendType.ShowGoldCoin, sid, 1, position, func);
    }
}
