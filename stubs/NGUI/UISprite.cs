/*
 * Stand-ins for NGUI's sprite atlas and sprite widget: a sprite shows the picture of its name in
 * its atlas. No art is drawn, so an atlas holds no pictures.
 */
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
}

public class UISprite : UIBasicSprite
{
    public UIAtlas atlas;
    public string spriteName;
}
