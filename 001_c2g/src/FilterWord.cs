using System.Collections.Generic;

/// <summary>
/// The banned words of names and chat: the keys of the RefKeywords table.
/// </summary>
public class FilterWord : PluginSingleton<FilterWord>
{
    private IEnumerable<string> Words
    {
        get { return SQLDataBase<string, RefKeywords>.cacheMap.Keys; }
    }

    /// <summary>
    /// Whether the text holds a banned word (case ignored). Both callers check names and pass
    /// false for _isChat.
    /// </summary>
    public bool CheckInvaild(string _text, bool _isChat)
    {
        foreach (string word in Words)
        {
            if (!string.IsNullOrEmpty(word) && _text.IndexOf(word, System.StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The text with each banned word replaced by as many _mask characters.
    /// </summary>
    public string FilterContent(string _text, char _mask)
    {
        foreach (string word in Words)
        {
            if (!string.IsNullOrEmpty(word))
            {
                _text = System.Text.RegularExpressions.Regex.Replace(_text, System.Text.RegularExpressions.Regex.Escape(word),
                    new string(_mask, word.Length), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
        }
        return _text;
    }
}
