// Stand-ins for the NGUI widgets the scripts use: plain state holders (no drawing or layout).
// Written from the scripts' calls and NGUI's public documentation.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public float alpha = 1f;
    public Color color = new Color(1, 1, 1);
    public int depth;
}
public class UISprite : UIWidget { }
public class UI2DSprite : UIWidget
{
    public Sprite sprite2D;
}
public class UILabel : UIWidget
{
    public string text = "";
}
public class UITexture : UIWidget
{
    public Texture mainTexture;
}
public class UISlider : MonoBehaviour
{
    public float value;
}
public class UIToggle : MonoBehaviour
{
    public bool value;
}
public class UIInput : MonoBehaviour
{
    public string value = "";
}
public class UIGrid : MonoBehaviour { }
public static class Localization
{
    public static string language;
}
