/*
 * Mail templates keyed by MailID, whose title and body are stored as language keys that the
 * getters resolve through RefLanguage.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class RefMail : SQLDataBase<int, RefMail>
{

    [PrimaryKey]
    public int MailID;

    public MailType MailType;

    public string Title;

    public string MessageContent;

    public int PrizeID;

    public int PickUpTimeLimit;

    public int ReadRemainTime;

    public override string GetFirstKeyName()
    {
        return "MailID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);

        this.MailID = this.GetInt("MailID");
        this.MailType = (MailType)(int)this.GetEnum("MailType", typeof(MailType));
        this.Title = this.GetString("Title");
        this.MessageContent = this.GetString("MessageContent");
        this.PrizeID = this.GetInt("PrizeID");
        this.PickUpTimeLimit = this.GetInt("PickUpTimeLimit");
        this.ReadRemainTime = this.GetInt("ReadRemainTime");
    }

    /// <summary>
    /// Returns null for a missing ID but also logs an error naming the key, so any lookup of an
    /// absent mail adds to the error log.
    /// </summary>
    public static RefMail GetRef(int _MailID)
    {
        RefMail retRef = null;
        retRef = GetDataByKey(_MailID);
        if (retRef == null)
        {
            UnityEngine.Debug.LogError("GetRef : " + _MailID + "不存在这个key");
        }

        return retRef;
    }

    /// <summary>
    /// Resolves the stored key at call time, so the text follows the current language rather than
    /// being fixed at load.
    /// </summary>
    public string GetTitle()
    {
        return RefLanguage.GetLang(Title);
    }

    public string GetMessageContent()
    {
        return RefLanguage.GetLang(MessageContent);
    }
}
