/*
 * Wraps a gem's server record with its reference row and computes levelling: experience given when
 * the gem is consumed, the level reached after gaining experience, and the experience cap. SetData
 * must run first, since most members read refData. Levels form a chain through NextID, ended by
 * -1, which GetNextLevel, GetMaxLevelGemBaseExp and GetUpgradeGem follow. The static type field is
 * shared by every instance and overwritten by each SetData and GetNextLevel call, and CheckElement
 * compares against it. Static comparers order gems for lists and for picking gems to spend.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using core;

public class GemInfo
{
	public long gemSid;
    public long cId;
    public int gemRefId;
	public long equipedCardSid;
	public int exp;
    public int equipedIdx;

	public RefGem refData;
    /// <summary>
    /// Static, so it holds the first element type of whichever gem most recently ran SetData or
    /// GetNextLevel.
    /// </summary>
    public static ElementType type;

    public GemInfo()
	{
		
	}

    public int Level { get { return refData.Level; } }

    public GemInfo Clone()
    {
        // Shallow copy; the clone shares refData until GetNextLevel assigns its own.
        return (GemInfo)this.MemberwiseClone();
    }

    public GemInfo GetNextLevel()
    {
        // Null marks the last level of the chain.
        if (this.refData.NextID == -1) return null;
        GemInfo _newData = Clone();
        int _nextID = this.refData.NextID;
        _newData.refData = RefGem.GetRef(_nextID, true);
        type = _newData.refData.Type[0];
        return _newData;
    }

    public void SetData(core.GemInfo.data _data) 
    {
        this.gemSid = _data.gemSid;
        this.cId = _data.cid;
        this.gemRefId = _data.gemRefID;
        this.equipedCardSid = _data.cardSid;
        this.equipedIdx = _data.equipIndex;
        this.exp = _data.exp;

        this.refData = RefGem.GetRef(_data.gemRefID, true);
        type = refData.Type[0];
    }

    //目前只傳回裝備於自己身上屬性加成
    public List<AttrInfo> GetSelfAttrs() 
    {
        return this.refData.GetAttrs(this.equipedIdx);
    }

    public string GetGemUserName()
    {
        string _name = string.Empty;
        // The card sid is narrowed to int for the lookup; when no card is found the name stays
        // empty.
        CardInfo _card = Singleton<CardListMgr>.Instance.GetPlayerCardInfo((int)this.equipedCardSid);
        if (_card != null)
        {
            _name = _card.cardData.GetName();
        }
        return _name;
    }

    public bool IsEquiped() { return (this.equipedCardSid != 0); }//equipedCardSid若為0則為未裝備 = false

    public string QualityLevelIconString() { return this.refData.QualityLevelIconString(); }

    /// <summary>
    /// True when the other gem's type list contains this gem's first type, so a gem with several
    /// types can match on any of them.
    /// </summary>
    public bool CheckSameElement(GemInfo _gem) { return _gem != null && _gem.refData.Type.Contains(this.refData.Type[0]); }

    /// <summary>
    /// True only for single-type gems whose type differs from the shared static type set by the
    /// last SetData or GetNextLevel.
    /// </summary>
    public static bool CheckElement(GemInfo _gem) { return _gem != null && _gem.refData.Type.Count == 1 && _gem.refData.Type[0] != type; }

    public int GetSpendExp(GemInfo _target)
    {
        // Exp given when this gem is spent on _target: its own exp, plus, for a same-element
        // match, the bonus of the lower-level gem (this gem on a tie). Example: this level 2 with
        // bonus 10, target level 5 with bonus 40, adds 10.
        int _exp = this.exp;
        //同屬性獲得經驗
        if (CheckSameElement(_target))
        {
            //經驗來源Level大於額外效果Level 給予較高的額外效果
            if (_target.refData.Level >= this.Level)
            {
                _exp += this.refData.SameTypeAddExp;
            }
            else
            {
                _exp += _target.refData.SameTypeAddExp;
            }
        }
        return _exp;
    }

    public bool CheckUpgradeMax(int _addExp)
    {
        // Reaching the last level's BeseExp counts as maxed.
        return (_addExp + this.exp) >= GetMaxLevelGemBaseExp();
    }

    public int GetMaxLevelGemBaseExp()
    {
        int _exp = 0;
        int _whileCount = 50;
        RefGem _maxRefData = null;
        // _check starts false and is never reassigned, so the loop ends only by a break: a failed
        // lookup leaves 0, the last level gives its BeseExp.
        bool _check = (_whileCount == 0) || (_maxRefData != null);
        int _next = this.refData.NextID;
        while (!_check)
        {
            _whileCount--;
            RefGem _temp = RefGem.GetRef(_next, false);
            if (_temp == null)
            {
                break;
            }
            if (_temp.NextID == -1)
            {
                _maxRefData = _temp;
                _exp = _maxRefData.BeseExp;
                break;
            }
            _next = _temp.NextID;
        }
        return _exp;
    }

    public int GetNextLevelNeedExp()
    {
        int _exp = 0;
        // The next level's BeseExp, the same total that GetUpgradeGem compares with accumulated
        // exp, or 0 when no row is found.
        RefGem _next = RefGem.GetRef(this.refData.NextID, true);
        if (_next != null)
        {
            _exp = _next.BeseExp;
        }
        return _exp;
    }

    public RefGem GetUpgradeGem(int _addExp)
    {
        RefGem _targetRefData = this.refData;
        // BeseExp is compared with the total exp: with exp 30 plus 50 and next levels needing 60
        // then 100, the result is the level needing 60.
        int _exp = this.exp + _addExp;
        int _whileCount = 50;
        while (_whileCount > 0)
        {
            _whileCount--;
            int _next = _targetRefData.NextID;
            if (_next == -1)
            {
                break;
            }
            RefGem _next_data = RefGem.GetRef(_next, true);
            if (_next_data == null)
            {
                break;
            }
            // When the total falls short, the loop neither advances nor breaks, so it runs until
            // the 50-step count ends and returns the current level.
            if (_exp >= _next_data.BeseExp && _next_data.Level > _targetRefData.Level)
            {
                _targetRefData = _next_data;
                _next = _next_data.NextID;
            }
        }
        return _targetRefData;
    }

    public bool IsMixGem() { return this.refData.IsMixGem(); }
    public bool IsChaosGem() { return this.refData.IsChaosGem(); }

    //排序
    public static int Sort(GemInfo x, GemInfo y)
    {
        // Descending: equipped before unequipped, then higher level, more exp, higher ID.
        int _result = ((y.equipedCardSid != 0).CompareTo(x.equipedCardSid != 0));
        if (_result == 0)
        {
            _result = y.Level.CompareTo(x.Level);
            if (_result == 0)
            {
                _result = y.exp.CompareTo(x.exp);
                if (_result == 0)
                {
                    _result = y.refData.ID.CompareTo(x.refData.ID);
                }
            }
        }
        return _result;
    }

    public string GetSpendSortName()
    {
        // int.MaxValue minus ID makes smaller IDs give larger strings; ID 100, level 3 gives
        // "21474835470003".
        return (int.MaxValue - this.refData.ID).ToString("D4") + this.refData.Level.ToString("D4");
    }

    public static int CompareSpendGem(GemInfo x, GemInfo y)
    {
        // Ascending, unlike Sort: first element type, then level, exp and ID.
        int _result = x.refData.Type[0].CompareTo(y.refData.Type[0]);
        if (_result == 0)
        {
            _result = x.Level.CompareTo(y.Level);
            if (_result == 0)
            {
                _result = x.exp.CompareTo(y.exp);
                if (_result == 0)
                {
                    _result = x.refData.ID.CompareTo(y.refData.ID);
                }
            }
        }
        return _result;
    }

    public static int CompareSpendMixGem(GemInfo x, GemInfo y)
    {
        // Gems with fewer element types come first.
        int _result = x.refData.Type.Count - y.refData.Type.Count;     //元素等級
        if (_result == 0)
        {
            _result = x.refData.Type[0].CompareTo(y.refData.Type[0]);    //元素類型
            if (_result == 0)
            {
                _result = x.Level.CompareTo(y.Level);   //能量球階級
                if (_result == 0)
                {
                    _result = x.exp.CompareTo(y.exp);   //能量球經驗
                    if (_result == 0)
                    {
                        _result = x.refData.ID.CompareTo(y.refData.ID); //能量球ID
                    }
                }
            }
        }
        return _result;
    }
}
