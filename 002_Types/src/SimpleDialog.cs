/*
 * Draws a wrapped-text box with Ok and Cancel buttons through Unity's immediate-mode GUI; Dialog
 * must run each frame in a GUI pass and reports a click by its return value.
 */
using System;

[Serializable()]
public class SimpleDialog : UnityEngine.MonoBehaviour, UnityEngine.IUnitySerializable
{
    public SimpleDialog()
    {
    }

    protected internal SimpleDialog(System.UIntPtr dummy) : base(dummy)
    {
    }

    /// <summary>
    /// Fraction of the box width used for spacing; it also sizes the buttons.
    /// </summary>
    [NonSerialized()] private static float padding = 0.1f;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    /// <summary>
    /// Returns 1 for Ok, -1 for Cancel, 0 if neither was clicked; every input is a fraction of
    /// screen width, y and height included.
    /// </summary>
    public static int Dialog(float x, float y, float width, float height, string text)
    {
        int posX = (int)(x*UnityEngine.Screen.width);
        int posY = (int)(y*UnityEngine.Screen.width);
        int wide = (int)(width*UnityEngine.Screen.width);
        int high = (int)(height*UnityEngine.Screen.width);
        UnityEngine.GUIStyle boxStyle = new UnityEngine.GUIStyle(UnityEngine.GUI.skin.box);
        boxStyle.fontSize = (int)(0.02f*UnityEngine.Screen.width);
        boxStyle.wordWrap = true;
        UnityEngine.GUI.Box(new UnityEngine.Rect(posX, posY, wide, high), text, boxStyle);
        // A 400 px wide box gives pad 40 and two 160 by 60 px buttons, their top 80 px above the
        // box bottom.
        int pad = (int)(padding*wide);
        int buttonY = posY + high - pad*2;
        int buttonWide = wide/2 - pad;
        int buttonHigh = (int)(pad*1.5f);
        UnityEngine.GUIStyle buttonStyle = new UnityEngine.GUIStyle(UnityEngine.GUI.skin.button);
        buttonStyle.fontSize = (int)(0.02f*UnityEngine.Screen.width);
        // Ok returns early, so Cancel is not drawn in a frame where Ok was clicked.
        if(UnityEngine.GUI.Button(new UnityEngine.Rect(posX + pad/2, buttonY, buttonWide, buttonHigh), "Ok", buttonStyle))
        {
            return 1;
        }

        if(UnityEngine.GUI.Button(new UnityEngine.Rect(posX + wide/2 + pad/2, buttonY, buttonWide, buttonHigh), "Cancel", buttonStyle))
        {
            return -1;
        }

        return 0;
    }

    public virtual void Main()
    {
    }

    public virtual void Unity_Serialize(int depth)
    {
    }

    public virtual void Unity_Deserialize(int depth)
    {
    }

    public virtual void Unity_RemapPPtrs(int depth)
    {
    }
}
