using UnityEngine;

/// <summary>
/// The game's texts (from RefLanguage) and the ways they are shown to the player.
/// </summary>
public class GameMessage
{
    /// <summary>
    /// The text of a language key; with arguments, they fill its {0}, {1}... places.
    /// </summary>
    public static string GetLang(string _key, params object[] _args)
    {
        string text = RefLanguage.GetLang(_key);
        if (_args != null && _args.Length > 0)
        {
            text = string.Format(text, _args);
        }
        return text;
    }

    /// <summary>
    /// A message the server or the game sends by key, with its arguments.
    /// </summary>
    public static string GetSystemMessage(string _key, params object[] _args)
    {
        return GetLang(_key, _args);
    }

    /// <summary>
    /// Shows the text of a language key as a tip that fades out.
    /// </summary>
    public static void ShowMessage(string _key, params object[] _args)
    {
        ShowSystemNotice(GetLang(_key, _args), MessageWindowType.FlyUp);
    }

    /// <summary>
    /// Shows a text: as a prompt with a confirm button (SystemPrompt), in the log (Log, Warning),
    /// or as a tip that fades out (the rest).
    /// </summary>
    public static void ShowSystemNotice(string _text, MessageWindowType _type)
    {
        switch (_type)
        {
            case MessageWindowType.SystemPrompt:
                BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(_text);
                break;
            case MessageWindowType.Log:
                Debug.Log(_text);
                break;
            case MessageWindowType.Warning:
                Debug.LogWarning(_text);
                break;
            default:
                BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white, _text);
                break;
        }
    }

    /// <summary>
    /// ShowSystemNotice for the text of a language key.
    /// </summary>
    public static void ShowSystemNoticeEx(string _key, MessageWindowType _type)
    {
        ShowSystemNotice(GetLang(_key), _type);
    }
}
