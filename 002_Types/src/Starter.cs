/*
 * Awake points Util.screen at Util.LandscapeScreen() and logs a message when any splash reference
 * is unassigned. While splashCam is set, Update shows the splash camera in portrait and hides it
 * in landscape. splashVisible remembers the current state, so SetActive is called only when the
 * orientation class changes.
 */
using System;
using UnityEngine;

[Serializable]
public class Starter : MonoBehaviour
{
    public Camera splashCam;
    public GUITexture splashTex;
    public Texture iphone6Image;
    public Texture iphone6PlusImage;
    private bool splashVisible;

    public void  Awake()
    {
        Util.screen = Util.LandscapeScreen();

        if (!splashCam || !splashTex || !iphone6Image || !iphone6PlusImage)
        {
            Debug.Log("Starter: one or more of my variables not set, fix it or remove me.");
            splashCam = null;
        }
        else
        {
            splashCam = null;
        }
    }

    public void  Update()
    {
        if (splashCam)
        {
            // Only LandscapeLeft and LandscapeRight count as landscape; every other orientation
            // takes the portrait branch.
            bool isLandscape = Screen.orientation == ScreenOrientation.LandscapeLeft;
            isLandscape = isLandscape || Screen.orientation == ScreenOrientation.LandscapeRight;

            // Check for landscape
            if (isLandscape && splashVisible)
            {
                splashCam.gameObject.SetActive(false);
                splashVisible = false;
            }
            // Portrait
            else if (!isLandscape && !splashVisible)
            {
                splashCam.gameObject.SetActive(true);
                splashVisible = true;
            }
        }
    }

    public virtual void Main()
    {
    }
    
    public Starter()
    {
    }

    protected internal Starter(System.UIntPtr dummy) : base(dummy)
    {
    }
}
