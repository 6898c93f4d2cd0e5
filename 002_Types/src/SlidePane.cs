/*
 * Animates a GUITexture panel and its child GUITexture and GUIText elements between an open layout
 * and a closed one that can slide off screen, collapse and fade. Start converts the authored pixel
 * insets into fractions of a virtual screen, enlarges them to meet a minimum physical size,
 * records each child's normalized rect in elemSize, and builds interpolators for the pane rect,
 * slide offset and the two alpha levels. Update compares open and elemsVisible with their last
 * seen values, retargets those interpolators when they change, and each frame turns the current
 * values back into pixels on the actual screen. Touch hit-tests the recorded children through
 * hitHandler, and Start must have run before Update or Touch, since both read state that only
 * Start builds. The static Invoke methods unpack handle and pointer arguments and forward them to
 * the instance methods.
 */
using System;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class SlidePane : Controller, IUnitySerializable
{
    /// <summary>
    /// Used when Screen.dpi reports zero or less; 96 / 25.4 gives about 3.78 pixels per millimetre.
    /// </summary>
    [NonSerialized]
    public static float DEFAULT_DPI = 96f;

    /// <summary>
    /// Looks up a descendant of this pane by game object name and component type; CompByName throws
    /// UnityException when nothing matches.
    /// </summary>
    public virtual Component Comp(string name, Type type)
    {
        return CompByName(this, name, type);
    }

    /// <summary>
    /// yScale times the ratio of actual to virtual screen height; e.g. virtual height 768 shown on
    /// a 1536-pixel screen with yScale 1 gives 2.
    /// </summary>
    public virtual float FontSizeFactor
    {
        get
        {
            return ((float) this.yScale) * ((((float) Util.screen.height) * 1f) / ((float) this.virtualHeight));
        }
    }

    public virtual void Start()
    {
        // Without a pane texture Start only logs, so elemSize stays empty and the interpolators
        // and rects below are never built.
        if (base.guiTexture == null)
        {
            global::UnityEngine.Debug.Log("SlidePane needs a GUITexture on its parent object");
        }
        else
        {
            if (this.registerForTouch)
            {
                // Adds the pane to StateControl.touchControl, positioned relative to
                // SelectorController, so Touch, Move and Stationary receive fingers.
                StateControl.touchControl.AddAfter(typeof(SelectorController), this);
            }
            // The constructor's -1 defaults land here; falling back to the real screen size makes
            // aspectFactor exactly 1.
            if ((this.virtualHeight <= 1) || (this.virtualWidth <= 1))
            {
                this.virtualWidth = (int) Util.screen.width;
                this.virtualHeight = (int) Util.screen.height;
                global::UnityEngine.Debug.Log("*** Virtual screen size not set, defaulting to current screen size.");
            }
            float screenAspect = (((float) Util.screen.width) * 1f) / ((float) Util.screen.height);
            // Screen aspect over virtual aspect; e.g. virtual 1024x768 (1.333) on a 1920x1080
            // screen (1.778) gives 1.333, and ScaleRect uses it to correct aspect-locked rects.
            this.aspectFactor = screenAspect / ((1f * ((float) this.virtualWidth)) / ((float) this.virtualHeight));
            Rect pixelInset = base.guiTexture.pixelInset;
            RectOffset border = base.guiTexture.border;
            // The border is removed so paneOpenRect describes the inner area; Update adds it back
            // when writing pixelInset, keeping the two in step.
            pixelInset.x += border.left;
            pixelInset.width -= border.horizontal;
            pixelInset.y += border.top;
            pixelInset.height -= border.vertical;
            // Normalizes against the virtual size, so an inset x of 512 in a 1024-wide virtual
            // screen becomes 0.5 and is later multiplied by the real width.
            this.paneOpenRect = new Rect(pixelInset.x / ((float) this.virtualWidth), pixelInset.y / ((float) this.virtualHeight), pixelInset.width / ((float) this.virtualWidth), pixelInset.height / ((float) this.virtualHeight));
            // 25.4 millimetres per inch turns dots per inch into pixels per millimetre.
            float pixelsPerMm = (global::UnityEngine.Screen.dpi <= 0f) ? (DEFAULT_DPI / 25.4f) : (global::UnityEngine.Screen.dpi / 25.4f);
            // minPhysWidth and minPhysHeight are millimetres; e.g. 50 mm at 160 dpi is about 315
            // px, which on a 1280-wide screen is a fraction of about 0.246.
            float minWidth = (this.minPhysWidth * pixelsPerMm) / Util.screen.width;
            float minHeight = (this.minPhysHeight * pixelsPerMm) / Util.screen.height;
            // maxWidth and maxHeight cap the minimum as screen fractions, 1 meaning the whole
            // screen.
            minWidth = Mathf.Min(minWidth, this.maxWidth);
            minHeight = Mathf.Min(minHeight, this.maxHeight);
            // Max with 1 means the pane is only ever enlarged; e.g. an open width of 0.1 against a
            // minimum of 0.246 gives xScale 2.46.
            this.xScale = Mathf.Max(1f, minWidth / this.paneOpenRect.width);
            this.yScale = Mathf.Max(1f, minHeight / this.paneOpenRect.height);
            // The origin is taken from the unscaled rect, and the same origin is reused for every
            // child so they scale together with the pane.
            Vector2 origin = ScalePoint(this.paneOpenRect, this.scaleOrigin);
            this.paneOpenRect = this.ScaleRect(this.paneOpenRect, (float) this.xScale, (float) this.yScale, origin, this.paneAspect, false);
            // For aspect-locked panes the text x scale is divided by aspectFactor, pulling text
            // offsets back toward the origin on wider screens.
            float textAspect = (this.paneAspect != AspectRatio.Free) ? this.aspectFactor : 1f;
            // Passing true includes inactive children, so elements hidden at Start still get a
            // layout entry.
            Component[] componentsInChildren = base.GetComponentsInChildren(typeof(Transform), true);
            int index = 0;
            int length = componentsInChildren.Length;
            while (index < length)
            {
                Transform transform = (Transform) componentsInChildren[index];
                // The pane's own texture is excluded; child rects are stored already scaled, with
                // the aspect fix centred on each child.
                if (transform.guiTexture && (transform.guiTexture != base.guiTexture))
                {
                    Rect rect = transform.guiTexture.pixelInset;
                    Rect r = new Rect(rect.x / ((float) this.virtualWidth), rect.y / ((float) this.virtualHeight), rect.width / ((float) this.virtualWidth), rect.height / ((float) this.virtualHeight));
                    this.elemSize[transform.guiTexture] = this.ScaleRect(r, (float) this.xScale, (float) this.yScale, origin, this.childAspect, true);
                }
                if (transform.guiText)
                {
                    Vector2 pixelOffset = transform.guiText.pixelOffset;
                    float x = pixelOffset.x;
                    float y = transform.guiText.pixelOffset.y;
                    float fontSize = transform.guiText.fontSize;
                    // A zero font size would give a zero-height entry and Update would set
                    // fontSize 0, so 13 is used instead.
                    if (fontSize == 0)
                    {
                        global::UnityEngine.Debug.Log("Warning: guiText fontsize is zero, using 13");
                        fontSize = 13;
                    }
                    // A text entry has zero width and stores the font size as height; e.g. size 16
                    // over virtual height 768 is 0.0208, which Update turns into 32 on a
                    // 1536-pixel screen.
                    Rect textRect = new Rect(x / ((float) this.virtualWidth), y / ((float) this.virtualHeight), 0f, ((float) fontSize) / ((float) this.virtualHeight));
                    this.elemSize[transform.guiText] = this.ScaleRect(textRect, ((float) this.xScale) / textAspect, (float) this.yScale, origin, this.childAspect, true);
                }
                index++;
            }
            this.paneClosedRect = this.paneOpenRect;
            // Expand values below 2 collapse that axis to zero size; ThreeWay puts the collapse
            // point at the low edge for negative, the centre for zero and the high edge for
            // positive values, while 2 or more keep the full size.
            if (this.horizExpand < 2)
            {
                this.paneClosedRect.x = this.paneOpenRect.x + ThreeWay(this.horizExpand, 0f, ((float) 0.5f) * this.paneOpenRect.width, this.paneOpenRect.width);
                this.paneClosedRect.width = 0f;
            }
            if (this.vertExpand < 2)
            {
                this.paneClosedRect.y = this.paneOpenRect.y + ThreeWay(this.vertExpand, 0f, ((float) 0.5f) * this.paneOpenRect.height, this.paneOpenRect.height);
                this.paneClosedRect.height = 0f;
            }
            // The interpolators start at the values matching open, and lastOpen is set to match
            // below, so the first Update does not animate.
            this.paneRect = new RectInterpol(!this.open ? this.paneClosedRect : this.paneOpenRect);
            this.paneRect.end = this.expandTime;
            float vertMarginFrac = (1f * this.verticalMargin) / ((float) this.virtualHeight);
            float horizMarginFrac = (1f * this.horizontalMargin) / ((float) this.virtualWidth);
            // Anchor sign picks the slide direction: negative moves the pane past the low edge by
            // its far edge plus the margin, zero means no slide, positive moves its near edge to 1
            // plus the margin; e.g. x 0.2, width 0.3, margin 10/1024 gives -0.51.
            this.paneClosedOffs = new Vector2(ThreeWay(this.horizAnchor, -(((this.paneOpenRect.x + this.paneOpenRect.width) + horizMarginFrac)), 0f, (1f - this.paneOpenRect.x) + horizMarginFrac), ThreeWay(this.vertAnchor, -(((this.paneOpenRect.y + this.paneOpenRect.height) + vertMarginFrac)), 0f, (1f - this.paneOpenRect.y) + vertMarginFrac));
            this.paneOffs = new LinearInterpol(!this.open ? this.paneClosedOffs : Vector2.zero);
            this.paneOffs.end = this.anchorTime;
            // The slide offset eases through SineSlowEnd instead of moving linearly.
            this.paneOffs.timeWarp = new TimeWarpFunc(Interpol.SineSlowEnd);
            // 0.5 is the fully visible level for textures; Update doubles element alpha for text
            // and overlay so 0.5 becomes 1.
            this.paneAlpha = new LinearInterpol(!this.open ? ((float) 0f) : ((float) 0.5f));
            this.paneAlpha.end = this.paneFadeTime;
            // Seeding the last values with 0.5 means the first Update writes colours only when the
            // interpolated alpha differs from 0.5.
            this.lastPaneAlpha = 0.5f;
            this.elemAlpha = new LinearInterpol(!this.open || !this.elemsVisible ? 0f : 0.5f);
            this.elemAlpha.end = this.elemFadeTime;
            this.lastElemAlpha = 0.5f;
            this.lastOpen = this.open;
            this.lastElemsVisible = this.elemsVisible;
        }
    }

    public virtual void Update()
    {
        // A pane without a texture does nothing per frame.
        if (!base.guiTexture)
        {
            return;
        }
        float time = Time.time;
        if (this.lastOpen != this.open)
        {
            this.lastOpen = this.open;
            if (this.open)
            {
                // On opening, the rect grows from wherever it currently is, and element fade-in is
                // delayed by 80% of expandTime so children appear as the pane finishes growing.
                this.paneOffs.Set(Vector2.zero);
                this.paneRect.Set(this.paneRect.VRect(), this.paneOpenRect, (float) this.expandTime, time);
                this.paneAlpha.Set(((float) 0.5f));
                if (this.elemsVisible)
                {
                    this.elemAlpha.Set(this.elemAlpha.V(), 0.5f, (float) this.elemFadeTime, time + (((float) this.expandTime) * 0.8f));
                }
            }
            else
            {
                // On closing, the collapse of the rect waits for the larger of half elemFadeTime
                // and 80% of paneFadeTime; e.g. 0.4 and 0.3 give a delay of 0.24 seconds, letting
                // children fade first.
                this.paneOffs.Set(this.paneClosedOffs);
                this.paneRect.Set(this.paneRect.VRect(), this.paneClosedRect, (float) this.expandTime, time + Mathf.Max((float) (((float) this.elemFadeTime) * 0.5f), (float) (((float) this.paneFadeTime) * 0.8f)));
                this.paneAlpha.Set(0.5f, (float) 0f, (float) this.paneFadeTime, time);
                this.elemAlpha.Set(this.elemAlpha.V(), 0f, (float) this.elemFadeTime, time);
                // timeLastClosed drives the idle check in the branch below.
                this.timeLastClosed = time;
            }
            this.timeLastUpdate = 0f;
        }
        else if (!this.open && ((time - this.timeLastClosed) > (Mathf.Max(new float[] { this.expandTime, this.anchorTime, this.paneFadeTime, this.elemFadeTime }) + 2f)))
        {
            // Once closed for longer than the longest duration plus 2 seconds (e.g. 0.4 + 2 = 2.4
            // s) nothing is still animating, so the per-frame layout is skipped.
            return;
        }
        if (this.elemsVisible != this.lastElemsVisible)
        {
            // Elements are visible only when the pane is both open and elemsVisible is set.
            this.elemAlpha.Set(!this.open || !this.elemsVisible ? 0f : 0.5f);
            this.lastElemsVisible = this.elemsVisible;
        }
        Vector2 screenSize = new Vector2((float) Util.screen.width, (float) Util.screen.height);
        Vector2 offset = this.paneOffs.VVector2();
        Rect area = this.paneRect.VRect();
        // Current normalized rect plus slide offset, scaled by the actual screen size, so the
        // layout stretches with the screen.
        Rect pixelRect = new Rect((area.x + offset.x) * screenSize.x, (offset.y + area.y) * screenSize.y, area.width * screenSize.x, area.height * screenSize.y);
        RectOffset border = base.guiTexture.border;
        // Re-adds the border removed in Start so the visible frame surrounds the animated inner
        // rect.
        pixelRect.x -= border.left;
        pixelRect.width += border.horizontal;
        pixelRect.y -= border.top;
        pixelRect.height += border.vertical;
        base.guiTexture.pixelInset = pixelRect;
        // Colour is written only when the alpha changed, avoiding a colour write every frame.
        if (this.paneAlpha.V() != this.lastPaneAlpha)
        {
            base.guiTexture.color = MeshUtils.AlphaColor(base.guiTexture.color, this.paneAlpha.V());
        }
        this.lastPaneAlpha = (float) this.paneAlpha.V();
        float alpha = this.elemAlpha.V();
        // Walks all children including inactive ones; elements with no elemSize entry from Start
        // are left untouched.
        foreach (object child in base.GetComponentsInChildren(typeof(Transform), true))
        {
            Transform transform = child as Transform;
            if (transform != base.transform)
            {
                if (transform.guiTexture && this.elemSize.TryGetValue(transform.guiTexture, out area))
                {
                    pixelRect = new Rect((area.x + offset.x) * screenSize.x, (offset.y + area.y) * screenSize.y, area.width * screenSize.x, area.height * screenSize.y);
                    transform.guiTexture.pixelInset = pixelRect;
                    if (alpha != this.lastElemAlpha)
                    {
                        transform.guiTexture.color = MeshUtils.AlphaColor(transform.guiTexture.color, alpha);
                    }
                }
                if (transform.guiText && this.elemSize.TryGetValue(transform.guiText, out area))
                {
                    // GUIText is positioned by pixelOffset, so only the rect origin is used and
                    // width is ignored.
                    transform.guiText.pixelOffset = new Vector2((offset.x + area.x) * screenSize.x, (offset.y + area.y) * screenSize.y);
                    if (alpha != this.lastElemAlpha)
                    {
                        // Text alpha is doubled so the 0.5 visible level maps to fully opaque
                        // text.
                        transform.guiText.color = MeshUtils.AlphaColor(transform.guiText.color, ((float) alpha) * 2f);
                    }
                    // Font size follows the stored normalized height each frame, truncated to an
                    // int.
                    transform.guiText.fontSize = (int) (area.height * screenSize.y);
                }
            }
        }
        if (this.useOverlay && (alpha != this.lastElemAlpha))
        {
            // The overlay follows element alpha doubled, at a z one less than the pane and on the
            // pane's layer.
            StateControl.SetOverlay(((float) alpha) * 2f, base.transform.position.z - 1f, base.gameObject.layer);
        }
        this.lastElemAlpha = alpha;
        // Runs after all layout for the frame, so the callback sees final positions and sizes.
        if (this.postUpdateFunc != null)
        {
            this.postUpdateFunc(this);
        }
    }

    /// <summary>
    /// Sets child colours directly, bypassing the interpolators; textures get half the given alpha
    /// and texts the full value, so 1 means fully visible for both, and Update overwrites this only
    /// once the animated alpha changes.
    /// </summary>
    public virtual void SetElemAlpha(float alpha)
    {
        int index = 0;
        Component[] componentsInChildren = base.GetComponentsInChildren(typeof(Transform), true);
        int length = componentsInChildren.Length;
        while (index < length)
        {
            if ((Transform) componentsInChildren[index] != base.transform)
            {
                if (((Transform) componentsInChildren[index]).guiTexture)
                {
                    ((Transform) componentsInChildren[index]).guiTexture.color = MeshUtils.AlphaColor(((Transform) componentsInChildren[index]).guiTexture.color, alpha * 0.5f);
                }
                if (((Transform) componentsInChildren[index]).guiText)
                {
                    ((Transform) componentsInChildren[index]).guiText.color = MeshUtils.AlphaColor(((Transform) componentsInChildren[index]).guiText.color, alpha);
                }
            }
            index++;
        }
    }

    public virtual void SetPaneAlpha(float alpha)
    {
        // Same convention as SetElemAlpha: 1 gives the texture's fully visible 0.5.
        base.guiTexture.color = MeshUtils.AlphaColor(base.guiTexture.color, alpha * 0.5f);
    }

    public virtual float GetPhysicalScaling()
    {
        // The larger of the two enlargement factors from Start, never below 1.
        return Mathf.Max((float) this.xScale, (float) this.yScale);
    }

    public override bool Touch(Finger finger, int catchOrder)
    {
        // A closed or inactive pane returns false so the finger can be offered elsewhere.
        if (!base.gameObject.activeInHierarchy || !this.open)
        {
            return false;
        }
        if ((this.hitHandler != null) && this.elemsVisible)
        {
            foreach (GUIElement element in this.elemSize.Keys)
            {
                // Disabled elements are skipped, as are textures below 0.49 alpha, meaning not
                // faded in; text elements with no texture of their own skip the alpha check.
                if (element.enabled && (!element.guiTexture || (element.guiTexture.color.a >= 0.49f)))
                {
                    Rect screenRect = element.GetScreenRect();
                    float x = finger.position.x;
                    float y = finger.position.y;
                    // Slack is 1% of screen width on both axes; e.g. 12.8 pixels on a 1280-wide
                    // screen makes small elements easier to hit.
                    float slack = 0.01f * Util.screen.width;
                    // The touch is consumed only when the finger is inside an element and
                    // hitHandler returns true for that element's name.
                    if ((((x >= (screenRect.xMin - slack)) && (x <= (screenRect.xMax + slack))) && ((y >= (screenRect.yMin - slack)) && (y <= (screenRect.yMax + slack)))) && this.hitHandler(this, element.name))
                    {
                        return true;
                    }
                }
            }
        }
        // Otherwise the pane claims touches landing on its own texture while elements are visible.
        return (this.elemsVisible && base.guiTexture.HitTest(finger.position));
    }

    /// <summary>
    /// Move and Stationary return true for any finger, with no position or open-state check.
    /// </summary>
    public override bool Move(Finger finger, int catchOrder)
    {
        return true;
    }

    public override bool Stationary(Finger finger, int catchOrder)
    {
        return true;
    }

    /// <summary>
    /// Picks by sign of v: exactly zero gives eq, negative gives lt, positive gives gt.
    /// </summary>
    private static float ThreeWay(float v, float lt, float eq, float gt)
    {
        return (v == 0f) ? eq : ((v < 0f) ? lt : gt);
    }

    /// <summary>
    /// First scales r about origin; then, for aspect-locked rects, rescales one axis so its
    /// proportion matches the other's scale corrected by aspectFactor.
    /// </summary>
    protected virtual Rect ScaleRect(Rect r, float xScale, float yScale, Vector2 origin, AspectRatio asp, bool centerFixAspect)
    {
        Rect rect = new Rect((r.x - origin.x) * xScale + origin.x, (r.y - origin.y) * yScale + origin.y, r.width * xScale, r.height * yScale);
        if (asp != AspectRatio.Free)
        {
            // Children recentre the aspect fix on their own scaled centre so they stay in place; a
            // pane named SnapshotPane keeps the shared origin.
            if (centerFixAspect && (base.name != "SnapshotPane"))
            {
                origin = new Vector2(rect.x + (0.5f * rect.width), rect.y + (0.5f * rect.height));
            }
            if (asp == AspectRatio.KeepHeight)
            {
                // KeepHeight keeps height and rescales width by (yScale / xScale) / aspectFactor;
                // e.g. xScale 1, yScale 2, aspectFactor 1.333 gives a width factor of 1.5.
                xScale = yScale / xScale;
                xScale /= this.aspectFactor;
                return new Rect((rect.x - origin.x) * xScale + origin.x, rect.y, rect.width * xScale, rect.height);
            }
            // Any other locked mode keeps width and rescales height by (xScale / yScale) *
            // aspectFactor.
            yScale = xScale / yScale;
            yScale *= this.aspectFactor;
            return new Rect(rect.x, (rect.y - origin.y) * yScale + origin.y, rect.width, rect.height * yScale);
        }
        return rect;
    }

    /// <summary>
    /// Returns the anchor point for scaling, with y growing upward so Top uses y + height; an
    /// undefined value gives the zero vector.
    /// </summary>
    protected static Vector2 ScalePoint(Rect r, ScaleOrigin so)
    {
        switch (so)
        {
            case ScaleOrigin.Center:
                return new Vector2(r.x + (0.5f * r.width), r.y + (0.5f * r.height));

            case ScaleOrigin.Left:
                return new Vector2(r.x, r.y + (0.5f * r.height));

            case ScaleOrigin.Right:
                return new Vector2(r.x + r.width, r.y + (0.5f * r.height));

            case ScaleOrigin.Top:
                return new Vector2(r.x + (0.5f * r.width), r.y + r.height);

            case ScaleOrigin.Bottom:
                return new Vector2(r.x + (0.5f * r.width), r.y);

            case ScaleOrigin.TopLeft:
                return new Vector2(r.x, r.y + r.height);

            case ScaleOrigin.BottomLeft:
                return new Vector2(r.x, r.y);

            case ScaleOrigin.TopRight:
                return new Vector2(r.x + r.width, r.y + r.height);

            case ScaleOrigin.BottomRight:
                return new Vector2(r.x + r.width, r.y);
        }
        return default(Vector2);
    }

    public static Component CompByName(Component parent, string name, Type type)
    {
        // Includes inactive objects and the parent's own object, and returns the first name match
        // in the order Unity returns them.
        Component[] componentsInChildren = parent.gameObject.GetComponentsInChildren(type, true);
        for (int i = 0; i < componentsInChildren.Length; i++)
        {
            if (componentsInChildren[i].gameObject.name == name)
            {
                return componentsInChildren[i];
            }
        }
        throw new UnityException(parent.name + " is missing '" + name + "' child (of type " + type + ")");
    }

    /// <summary>
    /// Empty method; InvokeMain forwards to it.
    /// </summary>
    public virtual void Main()
    {
    }

    /// <summary>
    /// Writes fields in a fixed order with an Align after each bool; Unity_Deserialize must read
    /// them in exactly this order and types.
    /// </summary>
    public virtual void Unity_Serialize(int depth)
    {
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(this.expandTime);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(this.anchorTime);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(this.paneFadeTime);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(this.elemFadeTime);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(this.vertAnchor);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(this.horizAnchor);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(this.vertExpand);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(this.horizExpand);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(this.open);
        UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(this.elemsVisible);
        UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(this.virtualHeight);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(this.virtualWidth);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(this.verticalMargin);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(this.horizontalMargin);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(this.useOverlay);
        UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(this.minPhysHeight);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(this.minPhysWidth);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(this.maxHeight);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(this.maxWidth);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32((int) this.scaleOrigin);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32((int) this.paneAspect);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32((int) this.childAspect);
    }

    /// <summary>
    /// Mirrors Unity_Serialize field for field; reordering either method alone shifts every later
    /// value.
    /// </summary>
    public virtual void Unity_Deserialize(int depth)
    {
        this.expandTime = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
        this.anchorTime = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
        this.paneFadeTime = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
        this.elemFadeTime = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
        this.vertAnchor = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
        this.horizAnchor = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
        this.vertExpand = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
        this.horizExpand = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
        this.open = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
        UnityEngine.Serialization.SerializedStateReader.Instance.Align();
        this.elemsVisible = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
        UnityEngine.Serialization.SerializedStateReader.Instance.Align();
        this.virtualHeight = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
        this.virtualWidth = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
        this.verticalMargin = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
        this.horizontalMargin = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
        this.useOverlay = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
        UnityEngine.Serialization.SerializedStateReader.Instance.Align();
        this.minPhysHeight = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
        this.minPhysWidth = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
        this.maxHeight = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
        this.maxWidth = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
        this.scaleOrigin = (SlidePane.ScaleOrigin) UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
        this.paneAspect = (SlidePane.AspectRatio) UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
        this.childAspect = (SlidePane.AspectRatio) UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
    }

    public virtual void Unity_RemapPPtrs(int depth)
    {
    }

    /// <summary>
    /// paneFadeTime and elemFadeTime stay at 0, so fades are instant unless set; -1 virtual sizes
    /// trigger the screen-size fallback in Start.
    /// </summary>
    public SlidePane()
    {
        this.expandTime = 0.2f;
        this.anchorTime = 0.2f;
        this.elemsVisible = true;
        this.virtualHeight = -1;
        this.virtualWidth = -1;
        this.verticalMargin = 10;
        this.horizontalMargin = 10;
        this.maxHeight = 1f;
        this.maxWidth = 1f;
        this.scaleOrigin = ScaleOrigin.Center;
        this.paneAspect = AspectRatio.Free;
        this.childAspect = AspectRatio.Free;
        this.elemSize = new Dictionary<GUIElement, Rect>();
        this.registerForTouch = true;
        this.xScale = 1f;
        this.yScale = 1f;
    }

    /// <summary>
    /// Handle-based constructor that only passes its argument to the base class and sets none of
    /// the defaults above.
    /// </summary>
    protected internal SlidePane(System.UIntPtr dummy) : base(dummy)
    {
    }

    /// <summary>
    /// Chooses the axis ScaleRect keeps: KeepHeight adjusts width, KeepWidth adjusts height, Free
    /// leaves the scaled rect as is.
    /// </summary>
    [Serializable]
    public enum AspectRatio
    {
        Free,
        KeepHeight,
        KeepWidth
    }

    /// <summary>
    /// Selects which point of the open rect ScalePoint returns as the fixed point for enlarging the
    /// pane.
    /// </summary>
    [Serializable]
    public enum ScaleOrigin
    {
        Center,
        Left,
        Right,
        Top,
        Bottom,
        TopLeft,
        BottomLeft,
        TopRight,
        BottomRight
    }


    public SlidePane.AspectRatio paneAspect;


    /// <summary>
    /// Invoked at the end of every Update that reaches layout, with this pane as argument.
    /// </summary>
    public PaneUpdateHandler postUpdateFunc;
    public float expandTime;
    public float anchorTime;
    public float paneFadeTime;
    public float elemFadeTime;
    /// <summary>
    /// Only the sign matters for anchors; expand values use sign below 2 and mean no collapse at 2
    /// or above.
    /// </summary>
    public int vertAnchor;
    public int horizAnchor;
    public int vertExpand;
    public int horizExpand;
    public bool open;
    public bool elemsVisible;
    /// <summary>
    /// Virtual screen size in pixels that authored insets are measured against; 1 or less means use
    /// the real screen.
    /// </summary>
    public int virtualHeight;
    public int virtualWidth;
    public int verticalMargin;
    public int horizontalMargin;
    public bool useOverlay;
    /// <summary>
    /// Minimum size in millimetres the open pane should occupy on the physical screen.
    /// </summary>
    public int minPhysHeight;
    public int minPhysWidth;
    /// <summary>
    /// Screen-fraction caps on the minimum physical size, 1 being the full screen.
    /// </summary>
    public float maxHeight;
    public float maxWidth;
    public SlidePane.ScaleOrigin scaleOrigin;
    public SlidePane.AspectRatio childAspect;
    /// <summary>
    /// Asked with the element's name on each candidate hit; returning true consumes the touch.
    /// </summary>
    public HitHandler hitHandler;
    /// <summary>
    /// Keyed by child GUITexture and GUIText; values are normalized rects, and for text the height
    /// holds the font size.
    /// </summary>
    protected Dictionary<GUIElement, Rect> elemSize;
    protected Vector2 paneClosedOffs;
    protected Rect paneOpenRect;
    protected Rect paneClosedRect;
    protected RectInterpol paneRect;
    protected LinearInterpol paneOffs;
    protected LinearInterpol paneAlpha;
    protected LinearInterpol elemAlpha;
    /// <summary>
    /// Last applied alphas, compared each frame so colours are written only on change.
    /// </summary>
    protected float lastElemAlpha;
    protected float lastPaneAlpha;
    protected bool lastOpen;
    protected float timeLastUpdate;
    protected float timeLastClosed;
    protected bool lastElemsVisible;
    protected bool registerForTouch;
    /// <summary>
    /// Screen aspect divided by virtual aspect, set once in Start.
    /// </summary>
    protected float aspectFactor;
    protected float xScale;
    protected float yScale;
    /// <summary>
    /// The static accessors cast their argument to SlidePane, so a non-SlidePane instance throws
    /// InvalidCastException.
    /// </summary>
    public static float GetExpandTime(object instance)
    {
        return ((SlidePane)instance).expandTime;
    }

    public static void SetExpandTime(object instance, float value)
    {
        ((SlidePane)instance).expandTime = value;
    }

    public static float GetAnchorTime(object instance)
    {
        return ((SlidePane)instance).anchorTime;
    }

    public static void SetAnchorTime(object instance, float value)
    {
        ((SlidePane)instance).anchorTime = value;
    }

    public static float GetPaneFadeTime(object instance)
    {
        return ((SlidePane)instance).paneFadeTime;
    }

    public static void SetPaneFadeTime(object instance, float value)
    {
        ((SlidePane)instance).paneFadeTime = value;
    }

    public static float GetElemFadeTime(object instance)
    {
        return ((SlidePane)instance).elemFadeTime;
    }

    public static void SetElemFadeTime(object instance, float value)
    {
        ((SlidePane)instance).elemFadeTime = value;
    }

    public static bool GetOpen(object instance)
    {
        return ((SlidePane)instance).open;
    }

    public static void SetOpen(object instance, bool value)
    {
        ((SlidePane)instance).open = value;
    }

    public static bool GetElemsVisible(object instance)
    {
        return ((SlidePane)instance).elemsVisible;
    }

    public static void SetElemsVisible(object instance, bool value)
    {
        ((SlidePane)instance).elemsVisible = value;
    }

    public static bool GetUseOverlay(object instance)
    {
        return ((SlidePane)instance).useOverlay;
    }

    public static void SetUseOverlay(object instance, bool value)
    {
        ((SlidePane)instance).useOverlay = value;
    }

    public static float GetMaxHeight(object instance)
    {
        return ((SlidePane)instance).maxHeight;
    }

    public static void SetMaxHeight(object instance, float value)
    {
        ((SlidePane)instance).maxHeight = value;
    }

    public static float GetMaxWidth(object instance)
    {
        return ((SlidePane)instance).maxWidth;
    }

    public static void SetMaxWidth(object instance, float value)
    {
        ((SlidePane)instance).maxWidth = value;
    }

    public unsafe static long InvokeComp(long instance, long* args)
    {
        // args[0] holds a pointer to a UTF-16 string and args[1] a handle to the Type; the found
        // component is returned as a handle.
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((SlidePane)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Comp(System.Runtime.InteropServices.Marshal.PtrToStringUni((System.IntPtr)(*(long*)args)), (System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(args[1])));
    }

    public unsafe static long InvokeCompByName(long instance, long* args)
    {
        // Static target, so instance is ignored: args[0] is the parent handle, args[1] the name
        // pointer, args[2] the Type handle.
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(SlidePane.CompByName((UnityEngine.Component)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), System.Runtime.InteropServices.Marshal.PtrToStringUni((System.IntPtr)args[1]), (System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 2))));
    }

    public unsafe static long InvokeFontSizeFactor(long instance, long* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((SlidePane)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FontSizeFactor);
    }

    public unsafe static long InvokeGetPhysicalScaling(long instance, long* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((SlidePane)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetPhysicalScaling());
    }

    public unsafe static long InvokeMain(long instance, long* args)
    {
        ((SlidePane)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Main();
        // Methods with no return value report -1 to the caller.
        return -1L;
    }

    public unsafe static long InvokeMove2(long instance, long* args)
    {
        // args[0] is a Finger handle and args[1] the catch order read as an int; the bool result
        // comes back as a handle.
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((SlidePane)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Move((Finger)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (int)(*(int*)(args + 1))));
    }

    public unsafe static long InvokeScalePoint(long instance, long* args)
    {
        // args[0] points to a Rect and args[1] carries the ScaleOrigin as an int.
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(SlidePane.ScalePoint(*((UnityEngine.Rect*)(*(long*)args)), (SlidePane.ScaleOrigin)(*(int*)(args + 1))));
    }

    public unsafe static long InvokeScaleRect(long instance, long* args)
    {
        // Six slots: a pointer to the Rect, two floats, a pointer to the origin Vector2, the
        // AspectRatio as an int and the bool flag.
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((SlidePane)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ScaleRect(*((UnityEngine.Rect*)(*(long*)args)), (float)(*(float*)(args + 1)), (float)(*(float*)(args + 2)), *((UnityEngine.Vector2*)(*(long*)(args + 3))), (SlidePane.AspectRatio)(*(int*)(args + 4)), *((bool*)(args + 5))));
    }

    public unsafe static long InvokeSetElemAlpha(long instance, long* args)
    {
        ((SlidePane)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetElemAlpha((float)(*(float*)args));
        // The alpha is read as a float from the first slot.
        return -1;
    }

    public unsafe static long InvokeSetPaneAlpha(long instance, long* args)
    {
        ((SlidePane)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetPaneAlpha((float)(*(float*)args));
        return -1;
    }

    public unsafe static long InvokeStart(long instance, long* args)
    {
        ((SlidePane)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Start();
        return -1L;
    }

    public unsafe static long InvokeStationary2(long instance, long* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((SlidePane)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Stationary((Finger)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (int)(*(int*)(args + 1))));
    }

    public unsafe static long InvokeThreeWay(long instance, long* args)
    {
        // Each of the four floats is read from its own slot in order.
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(SlidePane.ThreeWay((float)(*(float*)args), (float)(*(float*)(args + 1)), (float)(*(float*)(args + 2)), (float)(*(float*)(args + 3))));
    }

    public unsafe static long InvokeTouch2(long instance, long* args)
    {
        // Same layout as the Move and Stationary bridges: Finger handle then catch order.
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((SlidePane)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Touch((Finger)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (int)(*(int*)(args + 1))));
    }

    public unsafe static long InvokeUnityDeserialize2(long instance, long* args)
    {
        ((SlidePane)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize((int)(*(int*)args));
        // The depth argument is read as an int from the first slot.
        return -1;
    }

    public unsafe static long InvokeUnityRemapPPtrs2(long instance, long* args)
    {
        ((SlidePane)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs((int)(*(int*)args));
        return -1;
    }

    public unsafe static long InvokeUnitySerialize2(long instance, long* args)
    {
        ((SlidePane)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize((int)(*(int*)args));
        return -1;
    }

    public unsafe static long InvokeUpdate(long instance, long* args)
    {
        ((SlidePane)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update();
        return -1L;
    }

}
