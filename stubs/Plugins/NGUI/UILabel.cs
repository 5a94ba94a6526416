// Stand-in for NGUI's UILabel: keeps its text (and font size and effect colour); nothing is drawn.
using UnityEngine;

public class UILabel : UIWidget
{
    string mText = "";
    int mFontSize = 16;
    Color mEffectColor = Color.black;

    public virtual string text { get { return mText; } set { mText = value ?? ""; } }
    public int fontSize { get { return mFontSize; } set { mFontSize = value; } }
    public Color effectColor { get { return mEffectColor; } set { mEffectColor = value; } }
}
