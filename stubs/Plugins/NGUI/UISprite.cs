// Stand-in for NGUI's UIBasicSprite, UISprite, UITexture and UIAtlas: sprites keep their sprite name,
// atlas, fill and texture; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public abstract class UIBasicSprite : UIWidget
{
    public enum Type { Simple, Sliced, Tiled, Filled, Advanced }
    public enum Flip { Nothing, Horizontally, Vertically, Both }

    protected Type mType = Type.Simple;
    protected Flip mFlip = Flip.Nothing;
    protected float mFillAmount = 1f;

    public virtual Type type { get { return mType; } set { mType = value; } }
    public Flip flip { get { return mFlip; } set { mFlip = value; } }
    public float fillAmount { get { return mFillAmount; } set { mFillAmount = Mathf.Clamp01(value); } }
}

public class UISprite : UIBasicSprite
{
    UIAtlas mAtlas;
    string mSpriteName;

    public UIAtlas atlas { get { return mAtlas; } set { mAtlas = value; } }
    public string spriteName { get { return mSpriteName; } set { mSpriteName = value; } }
}

public class UITexture : UIBasicSprite
{
    Texture mTexture;
    Material mMat;
    Shader mShader;

    public override Texture mainTexture { get { return mTexture; } set { mTexture = value; } }
    public override Material material { get { return mMat; } set { mMat = value; } }
    public Shader shader { get { return mShader; } set { mShader = value; } }
}

// An atlas and the sprites it holds; a blank placeholder atlas holds none.
public class UIAtlas : MonoBehaviour
{
    public List<UISpriteData> spriteList = new List<UISpriteData>();

    public UISpriteData GetSprite(string name)
    {
        return spriteList.Find(s => s.name == name);
    }
}

public class UISpriteData
{
    public string name;
}
