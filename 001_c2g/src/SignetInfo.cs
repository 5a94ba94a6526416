
/// <summary>
/// 紋章
/// </summary>
public class SignetInfo
{
    public int refId;       //id
    public RefSignet refData;       //ref data

    public bool isUnlock;     //是否解鎖

    public SignetInfo(RefSignet _refData, bool _isUnlock)
    {
        // Reads ID straight from _refData, so a null row cannot be passed.
        this.refId = _refData.ID;
        this.refData = _refData;
        this.isUnlock = _isUnlock;
    }

    public bool IsCanUnlock()
    {
        bool _result = false;
        // Unlockable only when the activation item row exists and at least one of its item is
        // held; a missing row gives false.
        RefUniformItem _uniItem = RefUniformItem.GetRef(this.refData.ActivationUniItem);
        if (_uniItem == null)
        {
            return _result;
        }
        _result = (ItemMgr.GetItemCount(PrizeType.Item, _uniItem.ItemID) > 0);
        return _result;
    }
}
