/*
 * Shows a horizontally swipeable strip of images inside the rectangle of this object's GUITexture,
 * with page dots marking the current page. Init builds one child GUITexture per image, placed side
 * by side at multiples of the rectangle width, and fits the crop camera's pixel rect to that
 * rectangle. The Touch, Move and End callbacks drag xPosition, with resistance past either end,
 * and then choose a target page. Update then eases xPosition toward that target while no finger
 * drags, repositions every image and refreshes the dots. Destroy removes the children and shows
 * the single texture again.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(GUITexture))]
public class ImagePaginator : Controller
{
    public Texture2D[] images;
    public GUITexture[] pageDots;
    public Texture2D pageDotOn;
    public Texture2D pageDotOff;
    public Camera cropCamera;
    public string layer;
    private Rect guiRect;
    private GUITexture[] imageTextures;
    private Finger dragFinger;
    private float xPosition;
    private float targetXPosition;
    private float minXPosition;
    private float maxXPosition;
    private bool hasInit;
    private float swipeVelocity = 10;
    private int startIndex;

    public virtual void Start()
    {
        StateControl.touchControl.AddFirst(this);
    }

    public virtual void Init()
    {
        Debug.Log("Init");
        // The component's own pixelInset sets the page size and screen position, and every page
        // offset and the drag hit area come from it.
        guiRect = guiTexture.pixelInset;
        imageTextures = new GUITexture[images.Length];
        for (var i = 0; i < images.Length; i++)
        {

            if (imageTextures[i] != null)
            {
                Destroy(imageTextures[i].gameObject);
            }

            var imageHolder = new GameObject("ImageObject " + i);
            imageHolder.transform.position = transform.position;
            imageHolder.transform.parent = transform;
            imageHolder.transform.localScale = Vector3.zero;
            imageHolder.layer = LayerMask.NameToLayer(layer);
            imageTextures[i] = imageHolder.AddComponent(typeof(GUITexture)) as GUITexture;

            imageTextures[i].texture = images[i];
            imageTextures[i].pixelInset = guiRect;
            // Page i starts i widths to the right, so with a 200-pixel width page 2 starts at x
            // 400.
            var startPos = i * guiRect.width;
            imageTextures[i].pixelInset = new Rect(startPos, imageTextures[i].pixelInset.y, imageTextures[i].pixelInset.width, imageTextures[i].pixelInset.height);
        }
        cropCamera.pixelRect = new Rect(guiRect.x, cropCamera.pixelRect.y, guiRect.width, cropCamera.pixelRect.height);
        xPosition = 0;
        targetXPosition = 0;
        maxXPosition = 0;
        // Scrolling runs from 0, where the first page shows, down to -(n-1) widths; with 3 images
        // 200 wide, minXPosition is -400.
        minXPosition = -1 * (images.Length - 1) * guiRect.width;
        // Only the page children stay visible from here on, and Destroy turns this placeholder
        // texture back on.
        guiTexture.enabled = false;
        hasInit = true;
    }

    public virtual void SetImage(Texture2D texture, int index)
    {
        if (index < 0 || index >= images.Length) {
            Debug.Log("Invalid image index: " + index);
            return;
        }
        images[index] = texture;
    }

    public virtual void Destroy()
    {
        Debug.Log("Destroy");
        if (imageTextures != null)
        {
            for (var i = 0; i < imageTextures.Length; i++)
            {
                if (imageTextures[i] != null)
                {
                    Destroy(imageTextures[i].gameObject);
                }
            }
        }
        guiTexture.enabled = true;
        hasInit = false;
    }

    public virtual void Update()
    {
        // Before Init, imageTextures is null, so nothing may run here.
        if (!hasInit) return;
        if (dragFinger == null)
        {
            // Each frame closes about deltaTime*10 of the remaining gap, roughly a sixth at 60
            // fps, so the strip slows as it nears the target.
            xPosition = Mathf.Lerp(xPosition, targetXPosition, Time.deltaTime * 10);
        }
        for (var i = 0; i < imageTextures.Length; i++)
        {
            var startPos = xPosition + i * guiRect.width;
            imageTextures[i].pixelInset = new Rect(startPos, imageTextures[i].pixelInset.y, imageTextures[i].pixelInset.width, imageTextures[i].pixelInset.height);
        }
        var index = GetActiveIndex();
        // Dragging can push xPosition past either end, which would give -1 or n, so the index is
        // clamped before the dots are set.
        index = Mathf.Clamp(index, 0, images.Length - 1);
        for (var i = 0; i < pageDots.Length; i++)
        {
            if (i == index)
            {
                pageDots[i].texture = pageDotOn;
            }
            else
            {
                pageDots[i].texture = pageDotOff;
            }
        }
    }

    public override bool Touch(Finger finger, int catchOrder)
    {
        // A drag starts only for catch order 0, with no drag running and the finger inside the
        // page rectangle; startIndex keeps the page for the flick test in End.
        if (hasInit && catchOrder == 0 && dragFinger == null && guiRect.Contains(finger.position))
        {
            dragFinger = finger;
            startIndex = GetActiveIndex();
            return true;
        }
        // Otherwise a tap on dot i sets page i as the target, and Update eases there.
        for (var i = 0; i < pageDots.Length; i++)
        {
            if (pageDots[i].HitTest(finger.position))
            {
                targetXPosition = -i * guiRect.width;
                return true;
            }
        }
        return false;
    }

    public override bool Move(Finger finger, int catchOrder)
    {
        if (finger == dragFinger)
        {
            var dragInc = finger.deltaPosition.x;
            // Past either end the step shrinks linearly with the overshoot, reaching zero at 10%
            // of screen width; on a 1000-pixel screen, a step ending 50 pixels past maxXPosition
            // is halved.
            var edgeViolation = 0.1f * Screen.width;
            if (xPosition + dragInc > maxXPosition)
            {
                dragInc *= Mathf.Max(1 - (xPosition + dragInc - maxXPosition) / edgeViolation, 0);
            }
            if (xPosition + dragInc < minXPosition)
            {
                dragInc *= Mathf.Max(1 - (minXPosition - (xPosition + dragInc)) / edgeViolation, 0);
            }
            xPosition += dragInc;
            return true;
        }
        return false;
    }

    public override bool Stationary(Finger finger, int catchOrder)
    {
        return Move(finger, catchOrder);
    }

    public override bool End(Finger finger, int catchOrder)
    {
        if (finger == dragFinger)
        {
            dragFinger = null;
            var index = GetActiveIndex();
            // A drag that stays on its starting page can still turn one page if the finger's
            // horizontal travel, in centimetres per second since it touched down, exceeds
            // swipeVelocity.
            if (index == startIndex)
            {
                var velocity = Util.PixelsToCm((int)(finger.position.x - finger.startPosition.x)) / (Time.time - finger.startTime);
                if (Mathf.Abs(velocity) > swipeVelocity)
                {
                    // A rightward flick has positive velocity and goes back one page; a leftward
                    // one goes forward, clamped to the valid range.
                    var indexInc = (int)-Mathf.Sign(velocity);
                    index = Mathf.Clamp(index + indexInc, 0, images.Length - 1);
                }
            }
            targetXPosition = -index * guiRect.width;
            return true;
        }
        return false;
    }

    public virtual bool Cancelled(Finger finger, int catchOrder)
    {
        // A cancelled finger ends its drag exactly as a released one.
        return End(finger, catchOrder);
    }

    public virtual int GetActiveIndex()
    {
        // Adds half a width before flooring, which rounds to the nearest page: with width 200,
        // xPosition -250 gives floor(350/200) = 1 and -310 gives floor(410/200) = 2.
        return (int)Mathf.Floor((-xPosition + guiRect.width * 0.5f) / guiRect.width);
    }
}
