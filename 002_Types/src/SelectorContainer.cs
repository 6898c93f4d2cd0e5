using System;
using System.Linq;
using UnityEngine;

[Serializable]
public class SelectorContainer : MonoBehaviour
{
    public int structureCount;

    public string layer;

    private Vector3 firstPosition = new Vector3(0, 0, 0);
    private float minX;
    private float maxX;
    private float scrollSpeed;
    private float scrollDrag = 5.0f;
    private float verticalSpacing = -3;
    private float horizontalSpacing = 3;
    private int columns;
    private int rows = 2;

    /// <summary>
    /// Limits are reduced by this span, so scrolling starts only once content is wider than two
    /// columns.
    /// </summary>
    private float paneWidth = 2 * 3; // two columns of horizontal spacing

    private bool fillColumns = true;


    private bool moved;

    // Use this for initialization
    /// <summary>
    /// Set the initial scroll limits to this container's original position.
    /// </summary>
    public void Awake()
    {
        //set initial scroll limits
        if (horizontalSpacing > 0)
        {
            // Items grow towards +x, so the start position is the right limit. Equal limits mean
            // no scrolling while empty.
            this.maxX = this.transform.position.x;
            this.minX = this.maxX;
        }
        else
        {
            this.minX = this.transform.position.x;
            this.maxX = this.minX;
        }
    }

    // Update is called once per frame
    /// <summary>
    /// Decays scroll speed by drag each frame until the speed is 0.
    /// </summary>
    public void Update()
    {
        if (moved)
        {
            moved = false;
        }
        else
        {
            //decay scrollSpeed
            Scroll(scrollSpeed * Time.deltaTime);
        }
        if (scrollSpeed != 0)
        {
            // Speed is multiplied by (1 - drag*dt) each frame. At 60 fps it loses about 8% per
            // frame. If dt is 0.2 or more, t clamps to 1 and the speed drops to 0 at once.
            scrollSpeed = Mathf.Lerp(scrollSpeed, 0, scrollDrag * Time.deltaTime);
        }
    }

    /// <summary>
    /// Removes and destroys all selectable blueprints, if any, and resets the scroll limits.
    /// </summary>
    public void ClearContainer()
    {
        //destroy all blueprints already selected
        BotControl[] selectables = this.GetComponentsInChildren<BotControl>(true);
        foreach (Component selectable in selectables)
        {
            // GetComponentsInChildren(true) includes inactive items. Destroy takes effect at the
            // end of the frame.
            GameObject.Destroy(selectable.gameObject);
        }
        structureCount = 0;
        //reinitialize scroll limits
        SetScrollLimits();
        // Cleared limits collapse to the start, so this snaps the strip back.
        this.transform.position = new Vector3(this.minX, this.transform.position.y, this.transform.position.z);
    }

    /// <summary>
    /// Adds the selectable blueprint to this container and sets its position relative to this container.
    /// </summary>
    /// <param name="botControl">Bot control.</param>
    public void AddStructure(BotControl botControl)
    {
        // The count must rise before GetNextPosition and SetScrollLimits, which both read it.
        structureCount++;
        botControl.transform.parent = this.transform;
        botControl.transform.localPosition = GetNextPosition();
        //save local position so it can be checked when selected
        botControl.selectorPosition = botControl.transform.localPosition;
        botControl.inSelector = true;
        // NameToLayer returns -1 when layer names no defined layer.
        Util.SetLayerRecursively(botControl.gameObject, LayerMask.NameToLayer(this.layer));
        SetScrollLimits();
    }

    /// <summary>
    /// Sets the scroll limits based on the current structure count and fill mode.
    /// </summary>
    public void SetScrollLimits()
    {
        if (horizontalSpacing > 0)
        {
            if (fillColumns)
            {
                if (rows != 0)
                {
                    // structureCount / rows is integer division. For example, 7 items in 2 rows
                    // gives 3 columns: maxX - 9, then +6, so maxX - 3. With 5 items the result is
                    // maxX, so there is no scrolling.
                    minX = maxX - (Mathf.Floor(structureCount / rows) * horizontalSpacing);
                    //no need to be able to scroll unless there are a lot of items (more than fit on screen)
                    minX = Mathf.Min(maxX, (minX + paneWidth));
                }
            }
            else
            {
                if (columns != 0)
                {
                    minX = maxX - Mathf.Min(structureCount, columns) * horizontalSpacing;
                }
                else
                {
                    minX = maxX - structureCount * horizontalSpacing;
                }
                minX = Mathf.Min(maxX, (minX + paneWidth));
            }
        }
        else
        {
            if (fillColumns)
            {
                if (rows != 0)
                {
                    maxX = minX + (Mathf.Floor(structureCount / rows) * horizontalSpacing);
                    //no need to be able to scroll unless there are a lot of items (more than fit on screen)
                    maxX = Mathf.Max(minX, (maxX - paneWidth));
                }
            }
            else
            {
                if (columns != 0)
                {
                    maxX = minX - Mathf.Min(structureCount, columns) * horizontalSpacing;
                }
                else
                {
                    maxX = minX - structureCount * horizontalSpacing;
                }
                maxX = Mathf.Max(minX, (maxX - paneWidth));
            }
        }
    }

    /// <summary>
    /// Calculates the position of the next item.
    /// </summary>
    /// <returns>The next position.</returns>
    public Vector3 GetNextPosition()
    {
        Vector3 result = firstPosition;

        // The index is zero-based because the count was already raised. With 2 rows, index 3 lands
        // at x 3, y -3.
        int index = structureCount - 1;
        if (fillColumns)
        {
            if (rows == 0)
            {
                result.y += index * verticalSpacing;
            }
            else
            {
                result.x += Mathf.Floor(index / rows) * horizontalSpacing;
                result.y += index % rows * verticalSpacing;
            }
        }
        else
        {
            if (columns == 0)
            {
                result.x += index * horizontalSpacing;
            }
            else
            {
                result.x += (index % columns) * horizontalSpacing;
                result.y += Mathf.Floor(index / columns) * verticalSpacing;
            }
        }

        return result;
    }

    /// <summary>
    /// Scroll handler for swipe input. The swipe is not converted to a distance, so the container scrolls by zero.
    /// </summary>
    /// <param name="position">Ignored param.</param>
    /// <param name="deltaPosition">Ignored param.</param>
    public void Scroll(Vector2 position, Vector2 deltaPosition)
    {
        Plane xyPlane = new Plane(-Vector3.forward, Vector3.zero);
        float distance = 0;

        distance *= .5f; //scroll at half finger pace
        Scroll(distance);

    }

    /// <summary>
    /// Moves the container by the distance specified. Negative values move to the left (further away) while
    /// positive values moves to the right (closer). This function will ignore moving past the starting and
    /// minimum scroll limits.
    /// </summary>
    /// <param name="distance">Factor to scroll by, in Unity world units.</param>
    public void Scroll(float distance)
    {
        // Speed is kept even when the move clamps, so momentum keeps pressing on the limit until
        // it decays.
        this.scrollSpeed = distance / Time.deltaTime;
        if (distance > 0)
        {
            // A move past a limit snaps to the limit instead of moving part of the way.
            if (this.transform.position.x + distance > this.maxX)
            {
                this.transform.position = new Vector3(maxX, this.transform.position.y, this.transform.position.z);
                return;
            }
        }
        else if (distance < 0)
        {
            if (this.transform.position.x + distance < this.minX)
            {
                this.transform.position = new Vector3(minX, this.transform.position.y, this.transform.position.z);
                return;
            }
        }
        this.transform.position = new Vector3(this.transform.position.x + distance, this.transform.position.y, this.transform.position.z);
    }

    public SelectorContainer()
    {
    }

    protected internal SelectorContainer(System.UIntPtr dummy) : base(dummy)
    {
    }
}
