using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Array = UnityScript.Lang.Array;

/// <summary>
/// Help overlay. Start computes the layout once, InitHelp builds one video and one dot per page,
/// and DeleteHelp destroys them. The layout is not recomputed if the screen size changes
/// afterwards.
/// </summary>
[System.Serializable]
public class HelpController : MonoBehaviour
{
    public GUITexture helpWindow;
    public Camera helpCamera;
    public GameObject videoPlayer;
    public GameObject helpDot;
    public Texture2D helpDotOff;
    public Texture2D helpDotOn;
    public GUITexture aboutButton;
    public GUITexture supportButton;
    public int numberOfVideos;
    public AboutPane aboutGUI;
	
	private bool aboutGUIWasOpen;
	
    private float bgAlpha;
    private float dotSpacing;
    private float dotSize;
    private Vector2 helpWindowSize;
    //normalized distances 
    private float videoYPos;
    [NonSerialized]
    public static bool helpActive;
    Array helpVideo = new Array();
    Array helpDots = new Array();
    HelpVideoControl videoControl;
    //aspect ratio of screen
    float playerDisplayRatio;
    //original aspect ratio of video
    float videoDisplayRatio;
    float panelPixelWidth;
    float xLowerBounds;
    float xUpperBounds;
    float yLowerBounds;
    float yUpperBounds;
    float closePadding;
    bool moving = false;
    int activeVideo;
    bool mouseButtonDown;
    Vector2 oldMousePos;
    float mouseDeltaX;
    float minVideoPos;
    float maxVideoPos;
    bool autoMove = false;
    float lastXPosition;

    // Adjust layout for larger screens
    // We only change the help window width and the adjustment is in terms of the screen's
    // dpi, since that's what usually determines how big UI elements are in relation to
    // the physical screen
    float scaleFactor = 1f;

    public virtual void  Start ()
    {
        // Define aspect ratios of video player and original video
        // Actually this is onlt the aspect ratio of the original digit 2 video, but our new videos
        // should have the same one.
        videoDisplayRatio = 1.33333333333f;
        playerDisplayRatio = Util.screen.width / ((Util.screen.height * 1.0f));

        // How much of a 4:3 player the screen can spare. On a 16:9 screen this is 1.3333 / 1.7778
        // = 0.75.
        float videoDisplayFillFactor = videoDisplayRatio / playerDisplayRatio;

        // Scale the help window to force everything to fit the screen (PHONE and TABLET).
        // Determine scale factor from screen dpi. Normalize to 72 if there is no dpi setting
        float calculatedDpi = (Screen.dpi <= 0) ? 72.0f / 25.4f : Screen.dpi / 25.4f;
        // #cm of screen (heightwise)
        float calculatedCms = 60f * calculatedDpi / Util.screen.height;
        // Clamp max cms to .85 to prevent extremely large screens from becoming a problem
        calculatedCms = Mathf.Min(calculatedCms, 0.85f);
        // This is our default size in cms for the help window
        float defaultCms = 0.65f;
        // Get new window size
        scaleFactor = Mathf.Max(1f, calculatedCms / defaultCms);

        // Apply a conversion factor between cms and screen size.
        float originalScale = defaultCms * scaleFactor;
        // Fraction of the screen width used by one video page, which is also the help camera's
        // viewport width. scaleFactor is never below 1. At 326 dpi and 960 pixels high: 326 / 25.4
        // = 12.83, then 60 * 12.83 / 960 = 0.80, and 0.80 / 0.65 = 1.23. The 0.85 cap holds it to
        // about 1.31. With scaleFactor 1 on 16:9 this gives 0.45 * 0.75 = 0.3375.
        float screenScale = 0.45f * videoDisplayFillFactor * scaleFactor;

        // Help window padding in pixels
        float helpWindowFramePadding = 28;
        
        float movingMaxAmountFactor = 0.05f;
        videoYPos = -0.05f * scaleFactor;

        helpWindowSize.x = ((screenScale * Screen.width) + helpWindowFramePadding * 2);
        helpWindowSize.y = ((originalScale * Screen.height) + helpWindowFramePadding * 2);

        //size of help window when open
        helpWindow.guiTexture.pixelInset = new Rect((Screen.width - helpWindowSize.x) * 0.5f, (Screen.height - helpWindowSize.y) * 0.5f, helpWindowSize.x, helpWindowSize.y);

        //viewing area of video
        //rect describes viewpoint. first two are coord of x and y, last two are width and height
        helpCamera.rect = new Rect(0.5f - (screenScale / 2), 0, screenScale, 1);

        // Width in pixels of one video page. Video i starts at x = i * panelPixelWidth.
        panelPixelWidth = screenScale * Util.screen.width;

        xLowerBounds = (Util.screen.width / 2) - panelPixelWidth / 2;
        xUpperBounds = (Util.screen.width / 2) + panelPixelWidth / 2;
        yLowerBounds = (Util.screen.height / 2) - panelPixelWidth / 2;
        yUpperBounds = (Util.screen.height / 2) + panelPixelWidth / 2;
        closePadding = 0.05f;

        playerDisplayRatio = Util.screen.width / ((Util.screen.height * 1.0f));

        //current offset for videoplayer position relative to window
        float maxVideoPosPercInWindow = movingMaxAmountFactor;
        // Drag stops in video coordinates, where x 0 puts a video exactly in the panel. A 1920
        // wide screen and screenScale 0.3375 give a 648 pixel panel, minVideoPos 96 and
        // maxVideoPos 552. The strip can therefore overshoot either end by 96 pixels.
        minVideoPos = maxVideoPosPercInWindow * Util.screen.width;
        maxVideoPos = (screenScale * Util.screen.width) - minVideoPos;

        dotSize = 0.0085f;
        dotSpacing = 0.05f;

        // Sized up front so InitHelp can assign every index.
        helpVideo.length = numberOfVideos;
        helpDots.length = numberOfVideos;

        // About and Support share size and height. They sit mirrored 13% of the window width
        // either side of the screen centre.
        float aboutButtonWidth = 0.1089f * scaleFactor * videoDisplayFillFactor * (float)Util.screen.width;
        float aboutButtonHeight = 0.045f * scaleFactor * (float)Util.screen.height;
        //normalized distance between buttons and lower edge of help window
        float aboutButtonDistanceToHelpWindow = (helpWindow.guiTexture.pixelInset.y + helpWindowFramePadding + Screen.height * 0.04f);

        //help window coords are coords of modle in center of window
        // Button size of help window when open
        aboutButton.pixelInset = new Rect(((Util.screen.width * 0.5f) - (helpWindowSize.x * 0.13f)) - (aboutButtonWidth * 0.5f),
            aboutButtonDistanceToHelpWindow,
            aboutButtonWidth, 
            aboutButtonHeight);


        //move just in front of helpWindow
        Vector3 abouthButtonPos = helpWindow.transform.localPosition;
        // Button z is one above the window's z so the button draws in front of it.
        float z = abouthButtonPos.z + 1.0f;
        abouthButtonPos = aboutButton.transform.localPosition;
        abouthButtonPos.z = z;
        aboutButton.transform.localPosition = abouthButtonPos;

        float supportButtonWidth = 0.1089f * scaleFactor * videoDisplayFillFactor * (float)Util.screen.width;
        float supportButtonHeight = 0.045f * scaleFactor * (float)Util.screen.height;
        float supportButtonDistanceToHelpWindow = (helpWindow.guiTexture.pixelInset.y + helpWindowFramePadding + Screen.height * 0.04f);

        //help window coords are coords of modle in center of window
        // Button size of help window when open
        supportButton.pixelInset = new Rect(((Util.screen.width * 0.5f) + (helpWindowSize.x * 0.13f)) - (supportButtonWidth * 0.5f),
            supportButtonDistanceToHelpWindow,
            supportButtonWidth, 
            supportButtonHeight);

        //move just in front of helpWindow
        Vector3 supportButtonPos = helpWindow.transform.localPosition;
        float supportButtonZ = supportButtonPos.z + 1.0f;
        supportButtonPos = supportButton.transform.localPosition;
        supportButtonPos.z = supportButtonZ;
        supportButton.transform.localPosition = supportButtonPos;
    }
    
    public virtual void  InitHelp ()
    {
        // Guards against building a second set of videos and dots while open.
        if (helpActive)
        {
            return;
        }
        
        Mixpanel.LogHomeScreenClick(MixpanelHomeScreenClicks.Help);

        // Each opening starts on the first video.
        activeVideo = 0;

        helpWindow.guiTexture.enabled = true;
        aboutButton.enabled = true;
        supportButton.enabled = true;

        for (int curVideo = 0; curVideo < numberOfVideos; curVideo++)
        {
            //helpVideo is an array with instances of the video player
            helpVideo[curVideo] = (GameObject)Instantiate(videoPlayer, transform.position, transform.rotation);
            //same for dots
            helpDots[curVideo] = (GameObject)Instantiate(helpDot, transform.position, transform.rotation);

            //this component is used to control the video playback
            videoControl = (HelpVideoControl)(helpVideo[curVideo] as GameObject).GetComponent(typeof(HelpVideoControl));

            //positions of helpVideo
            (helpVideo[curVideo] as GameObject).guiTexture.pixelInset = new Rect(panelPixelWidth * curVideo,
                ((Util.screen.height - panelPixelWidth / videoDisplayRatio) * .5f) - Util.screen.height * videoYPos,
                panelPixelWidth,
                (panelPixelWidth / videoDisplayRatio));
            //positions of dots

            //CALCULATE Y POSITION
            float dotYSpace = ((numberOfVideos - 1) * dotSpacing * panelPixelWidth);
            // Dots are centred across the panel. Four videos at 5% spacing on a 648 pixel panel
            // span 0.15 * 648 = 97.2 pixels, starting about 48.6 pixels left of centre.
            float dotYPos = (panelPixelWidth / 2) - (dotYSpace / 2) - (helpDots[curVideo] as GameObject).guiTexture.pixelInset.width / 2;
            // Dots sit 4% of screen height, scaled, below the bottom edge of their video.
            float exactDotPosY = (helpVideo[curVideo] as GameObject).guiTexture.pixelInset.y - Util.screen.height * 0.04f * scaleFactor;
            (helpDots[curVideo] as GameObject).guiTexture.pixelInset = new Rect(dotYPos + curVideo * dotSpacing * panelPixelWidth,
                exactDotPosY,
                (dotSize * Util.screen.width),
                (dotSize * Util.screen.width));

                (helpVideo[curVideo] as GameObject).guiTexture.enabled = true;

                //play active video, stop others
                if (curVideo == activeVideo)
                {
                    videoControl.PlayVideo(curVideo);
                    (helpDots[curVideo] as GameObject).guiTexture.texture = helpDotOn;
                }
                else
                {
                    videoControl.StopVideo(curVideo);
                    (helpDots[curVideo] as GameObject).guiTexture.texture = helpDotOff;
                }

                (helpDots[curVideo] as GameObject).guiTexture.enabled = true;
        }

        // Set only after every video and dot exists, since Update indexes them while helpActive is
        // true.
        helpActive = true;
        //z of helpWindow plus something and then transformed to world coords because sizes are changing with z value
        StateControl.SetOverlay(1, transform.position.z-1, gameObject.layer);
    }
    
    public virtual void  DeleteHelp ()
    {
        if (!helpActive)
        {
            return;
        }
        
        for (int curVideo = 0; curVideo < numberOfVideos; curVideo++)
        {
            Destroy(helpVideo[curVideo] as UnityEngine.Object);
            Destroy(helpDots[curVideo] as UnityEngine.Object);
        }
        helpVideo.length = 0;
        
        videoControl = null;

        //disable displayed help things
        helpWindow.guiTexture.enabled = false;
        aboutButton.enabled = false;
        supportButton.enabled = false;
        // Cleared so a drag or snap state does not carry into the next opening.
        moving = false;
        autoMove = false;
        helpActive = false;

        // Runs after the Destroy calls so the assets the videos held can be released.
        Resources.UnloadUnusedAssets();
		
		StateControl.HideOverlay();

		// Reset the touch for this overlay so that
		// on-rotation-touches are not permanently discarded.

		Debug.Log ("Ending all!");
		TouchControl.instance.EndAll ();
    }
    
    public virtual void  Update ()
    {
        if (helpActive)
        {
            // Input is ignored while the snap animation runs. autoMove is cleared only when it
            // ends.
            if (Input.touchCount > 0 && !autoMove)
            {
                Touch touch = Input.GetTouch(0);
                if (touch.phase == TouchPhase.Began)
                {
                    touchStart(touch.position);
                }
                else if (touch.phase == TouchPhase.Moved)
                {
                    //if the player starts a touch on the video itself, thus moving = true, only then moving happens
                    if (moving)
                    {
                        moveVideo(touch.position.x - lastXPosition);
                    }
                }
                else if (touch.phase == TouchPhase.Ended)
                {
                    // Unlike the mouse path, every touch release snaps and re-applies play states,
                    // even after a tap on a button.
                    touchEnd();
                }
                // Updated after the phase handling so each Moved delta is measured from the
                // previous frame. It is also set on Began, so the first Moved delta starts at the
                // touch point.
                lastXPosition = touch.position.x;
            }
            else if (Input.touchCount == 0)
            {
                //for testing with mouse clicks
                if (Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.MetroPlayerX86 || Application.platform == RuntimePlatform.MetroPlayerX64)
                {
                    if (!autoMove)
                    {
                        if (Input.GetMouseButtonDown(0))
                        {
                            touchStart(Input.mousePosition);
                            // Seeds the drag origin for the first GetMouseButton frame.
                            oldMousePos.x = Input.mousePosition.x;
                        }
                        else if (Input.GetMouseButton(0))
                        {
                            if (moving)
                            {
                                mouseDeltaX = Input.mousePosition.x - oldMousePos.x;
                                moveVideo(mouseDeltaX);
                                oldMousePos.x = Input.mousePosition.x;
                            }
                        }
                        else if (Input.GetMouseButtonUp(0))
                        {
                            // A mouse release snaps only if the press began a drag inside the
                            // window.
                            if (moving)
                            {
                                touchEnd();
                            }
                        }
                    }
                }
            }
        }

        // Stored after input handling, so touchStart, moveVideo and touchEnd see the About pane
        // state from the previous frame. The tap that opens the pane still completes, and later
        // touches are ignored until the frame after it closes.
        aboutGUIWasOpen = aboutGUI.open;
    }
    
    // Note : This only occurs when helpWindow is open
    public virtual void  touchStart(Vector2 pos)
    {
        // The buttons below are tested before the window because they lie inside its frame.
        // Testing the window first would turn a button tap into a drag.
        if ( aboutGUIWasOpen )
			return;
		
		//if helpWindow is open and About button got hit, close helpWindow and open about panel
        if (aboutButton.HitTest(pos))
        {
            aboutGUI.open = true;
            Mixpanel.LogAHelpPageInteraction(MixpanelHelpWindowButton.AboutButton);
        }
        //if dev wiki support button gets hit open support website
        else if (supportButton.HitTest(pos))
        {
            Application.OpenURL("http://support.example");
            Mixpanel.LogAHelpPageInteraction(MixpanelHelpWindowButton.SupportButton);
        }
        //if the touch is outside the help window, close helpWindow
        else if (!helpWindow.HitTest(pos))
        {
            // After this helpActive is false, so Update handles no more input for this overlay.
            DeleteHelp();
            Debug.Log("DeleteHelp");
        }
        //if none of listed cases happen moving is allowed
        else
        {
            // Dragging is enabled only for a press inside the window that hit neither button.
            moving = true;
        }
    }
    
    // Note : This only occurs when helpWindow is open
    public virtual void  moveVideo(float deltaPos)
    {
        if ( aboutGUIWasOpen )
			return;
		
		//allows for moving of video
		//if your are moving to the right and the left bounds of the video would nt exceed the bounds of the visible area
		//then you can move
		int curVideo = 0;
        if ( deltaPos > 0 )
		{
			// The check runs before the move and deltaPos is not clamped, so one large step can
			// carry the first video past minVideoPos. The snap in touchEnd puts it back on a page.
			if ( (helpVideo[0] as GameObject).guiTexture.pixelInset.x < minVideoPos ) //has not reached rightmost stop yet
			{
				for (curVideo = 0; curVideo < numberOfVideos; curVideo++)
				{
					//positions of helpVideo and move them according to deltaPos
					Rect videoRect = (helpVideo[curVideo] as GameObject).guiTexture.pixelInset;
					videoRect.x = videoRect.x + deltaPos;
					(helpVideo[curVideo] as GameObject).guiTexture.pixelInset = videoRect;
				}
			}
		}
		//if you are moving to the left and the end of the lase video has not been reached yet
        else if ( deltaPos < 0 ) 
		{
			// Mirror of the check above. A left drag continues while the last video's right edge
			// is still past maxVideoPos. A deltaPos of exactly 0 moves nothing.
			if ( (helpVideo[numberOfVideos-1] as GameObject).guiTexture.pixelInset.x + panelPixelWidth > maxVideoPos ) //has not reached rightmost stop yet
			{
				for (curVideo = 0; curVideo < numberOfVideos; curVideo++)
				{
					//positions of helpVideo and move them according to deltaPos
					Rect videoRect = (helpVideo[curVideo] as GameObject).guiTexture.pixelInset;
					videoRect.x = videoRect.x + deltaPos;
					(helpVideo[curVideo] as GameObject).guiTexture.pixelInset = videoRect;
				}
			}
		}
    }
    
    // Note : This only occurs when helpWindow is open
    public virtual void  touchEnd()
    {
        //if player let go while moving was active, stop moving
        if ( aboutGUIWasOpen )
			return;
		
		moving = false;

        //if nothing happens activeVideo stays the same and we can start with calculating the rest


        float videoMiddle = 0;
        float distanceToCenter = 0;
        // Seed above any expected distance. With the strict comparison a tie keeps the lower
        // index, and if no video is closer than 10000 the first one is chosen.
        float smallestDistance = 10000;
        int newActiveVideo = 0;

        for (int curVideo = 0; curVideo < numberOfVideos; curVideo++)
        {
            //middle of a video position
            videoMiddle = (helpVideo[curVideo] as GameObject).guiTexture.pixelInset.x + panelPixelWidth / 2;
            //distance between that and the middle of the window
            distanceToCenter = Mathf.Abs(videoMiddle - panelPixelWidth / 2);
            //compare that distance to the one of the video before
            //winning video gets into next video loop as active video until only one stays
            if (distanceToCenter < smallestDistance)
            {
                newActiveVideo = curVideo;
                smallestDistance = distanceToCenter;
            }
        }

        //the remaining activeVideo gets passed on so that program knows which video showed the strongest fit at the end
        activeVideo = newActiveVideo;

        StartCoroutine(AutoMoveVideos());
    }

    /// <summary>
    /// Slides every video to its page position, then sets play states and dots. Input stays blocked
    /// until it finishes.
    /// </summary>
    public virtual IEnumerator AutoMoveVideos()
    {
        autoMove = true;
        //calculation of all the moving in this coroutine

        Array _currentPos = new Array() ;
        Array _finalPos = new Array() ;

        //x position of each video, x position of resting space
        for (int curVideo = 0; curVideo < numberOfVideos; curVideo++)
        {
            _currentPos[curVideo] = (helpVideo[curVideo] as GameObject).guiTexture.pixelInset.x;
            // Target x places the chosen video at 0 and the rest one panel apart on either side.
            _finalPos[curVideo] = ((curVideo - activeVideo)*panelPixelWidth);
        }       
        
        //autoMoveValBetween0And1
        float _t = 0;
        int _direction = 1;

        // Travel is measured on the first video only, rounded to whole pixels, since every video
        // moves by the same amount. If it rounds to 0 the step below becomes infinite, Mathf.Lerp
        // clamps t to 1, and the strip lands in one frame.
        int _dist = Mathf.Abs(System.Convert.ToInt32(_currentPos[0]) - System.Convert.ToInt32(_finalPos[0]));

        //move each video
        while (_t < 1)
        {
            //speed stable over all resolutions
            _t += Time.deltaTime * _direction * panelPixelWidth / _dist;

            for (int curVideo = 0; curVideo < numberOfVideos; curVideo++)
            {
                //linearly interpolates from a start value over to an end value over a 0-1 range (it's like a stretchy ruler that gets stretched out over time)
                float exactPos = Mathf.Lerp(Convert.ToSingle(_currentPos[curVideo]), Convert.ToSingle(_finalPos[curVideo]), _t);
                Rect videoRect = (helpVideo[curVideo] as GameObject).guiTexture.pixelInset;
                videoRect.x = exactPos;
                (helpVideo[curVideo] as GameObject).guiTexture.pixelInset = videoRect;
            }
            yield return null;
        }                                                                       
        
        //after loop is over the right play/pause status has to be set
        for (int curVideo = 0; curVideo < numberOfVideos; curVideo++)
        {
            // videoControl is left pointing at the last video's component once this loop ends.
            videoControl = (HelpVideoControl)(helpVideo[curVideo] as GameObject).GetComponent(typeof(HelpVideoControl));

            if (curVideo == activeVideo)
            {
                // Only started when not already playing, so snapping back to the same page does
                // not restart it.
                if (!videoControl.isPlaying) //if active video is not yet played to be played
                {
                    videoControl.PlayVideo(curVideo);
                }
                
                (helpDots[curVideo] as GameObject).guiTexture.texture = helpDotOn;
            }
            else
            {
                videoControl.StopVideo(curVideo);
                (helpDots[curVideo] as GameObject).guiTexture.texture = helpDotOff;
            }
        }

        autoMove = false;
    }
    
    public virtual void Main(){}
}
