/*
 * Downloads one picture from a URL and shows it in a closable window. The texture is cleared on
 * every open and set only when the download ends without an error; an error is logged instead.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// The rules of an event as a picture, downloaded from the event's address.
/// </summary>
public class RulePicWindow : BaseWindowWrapper<RulePicWindow>
{
    UITexture texRule;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        texRule = uiPrefab.GetChildControl<UITexture>("Tex_Rule");
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, DoClose);
    }

    public void OpenWindow(string _url)
    {
        // Cleared before opening so the previous picture never shows while the new one downloads.
        texRule.mainTexture = null;
        DoOpen();
        uiWindow.StartCoroutine(LoadPicture(_url));
    }

    IEnumerator LoadPicture(string _url)
    {
        WWW www = new WWW(_url);
        yield return www;
        if (www.error != null)
        {
            Debug.LogError("RulePicWindow: " + _url + ": " + www.error);
            yield break;
        }
        texRule.mainTexture = www.texture;
    }
}
