/*
 * Shows a scrollable grid of GUITexture thumbnails, one per model ID, as children of this object.
 * Three lists share indices: thumbnails, modelIDs and dirtyFlags. Every add and remove changes the
 * same index in all three, then recomputes each thumbnail's pixel position and the scroll limits.
 * Thumbnails are loaded through ThumbnailLoader, created from an empty texture or copied, and
 * written as PNGs under the persistent data path. Scroll clamps drags to the limits and shifts
 * containerPosition, which UpdateCameraPosition turns into the transform's x.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

// This is how we display thumbnails
[Serializable]
public class ThumbnailContainer : MonoBehaviour
{
    // Thumbnail container settings
    float topMargin = 0.15f;
    /// <summary>
    /// GetPosition scales both the left and the top margin by the screen width, not the height.
    /// </summary>
    float bottomMargin = 0.20f;
    float leftMargin = 0.10f;
    float rightMargin = 0.30f;
    /// <summary>
    /// Gaps between slots, as fractions of screen width, added once per slot step in GetPosition
    /// and SetScrollLimits.
    /// </summary>
    float verticalPadding;
    float horizontalPadding;
    public Texture2D defaultThumbnail;

    // thumbnail settings
    int thumbnailCount = 10;
    /// <summary>
    /// Fraction of screen width used for both the width and the height of each thumbnail, so on a
    /// 1000 px wide screen each one is a 250 px square.
    /// </summary>
    float thumbnailSize = 0.25f;
    /// <summary>
    /// With fillColumns, indices run down the rows and then start the next column: with rows = 2,
    /// indices 0 and 1 form column 0 and indices 2 and 3 form column 1.
    /// </summary>
    int rows = 2;
    int columns = 0;
    bool fillColumns = true;

    // containers
    List<GUITexture> thumbnails = new List<GUITexture>();
    /// <summary>
    /// Must stay the same length and order as thumbnails and dirtyFlags, because an index into one
    /// list names the same model in all three.
    /// </summary>
    public List<string> modelIDs = new List<string>();
    /// <summary>
    /// Set by MarkThumbnailDirty, then passed to ThumbnailCamera.GetThumbnail by the
    /// UpdateThumbnail coroutine, which clears it.
    /// </summary>
    List<bool> dirtyFlags = new List<bool>();

    // other
    string thumbnailPath = "Thumbnails";
    /// <summary>
    /// Creation files are persistentDataPath/Thumbnails/creation + ID + .png, so ID "7" gives
    /// creation7.png.
    /// </summary>
    string creationThumbnailPrefix = "creation";
    int thumbnailPNGSize = 512;
    /// <summary>
    /// Scroll range in screen widths; maxX stays at its default 0 and SetScrollLimits derives minX
    /// from it.
    /// </summary>
    float minX;
    float maxX;
    /// <summary>
    /// containerPosition also takes Move offsets, while scrollPosition holds only scrolling, so the
    /// clamp in Scroll ignores Move.
    /// </summary>
    float containerPosition;
    float scrollPosition;
    string activeLayer = "SelectorGUI";
    string inactiveLayer = "Ignore";
    /// <summary>
    /// Starts true, so the first MakeActive returns at once.
    /// </summary>
    bool isActive = true;

    public SelectorCamera selectorCamera;

    public Texture2D[] references;

    #region runtime

    public virtual void Start()
    {
        // Shifts the container by -1 in the same units Scroll uses, screen widths.
        Move(-1);
    }

    public virtual void UpdateCameraPosition()
    {
        // Divides by the camera width to get the transform x; y and z are kept.
        var x = containerPosition / selectorCamera.GetWidth();
        Vector3 position = transform.position;
        transform.position = new Vector3(x, position.y, position.z);
    }

    #endregion

    #region Thumbnails

    public virtual void LoadThumbnails(List<int> modelIDList, bool loadFromResources)
    {
        // Converts each int ID to a string, so int 5 and string "5" name the same thumbnail.
        foreach (var modelID in modelIDList)
            LoadThumbnail(modelID.ToString(), loadFromResources);
    }

    public virtual void LoadThumbnails(List<string> modelIDList, bool loadFromResources)
    {
        foreach (var modelID in modelIDList)
            LoadThumbnail(modelID, loadFromResources);
    }

    public virtual void LoadThumbnails(List<string> modelIDList)
    {
        LoadThumbnails(modelIDList, false);
    }

    public virtual int LoadThumbnail(string modelID, bool loadFromResources)
    {
        // The returned index is where the thumbnail was appended.
        var thumbnail = ThumbnailLoader.GetThumbnail(modelID, loadFromResources);
        return AddThumbnail(thumbnail, modelID);
    }

    public virtual int LoadThumbnail(string modelID)
    {
        return LoadThumbnail(modelID, false);
    }

    public virtual void NewThumbnail(string modelID, int index)
    {
        // Saves the shared empty texture to disk first, then inserts it at index, where -1
        // appends.
        var persistentDataPath = Application.persistentDataPath;
        string thumbnailPath = Path.Combine(persistentDataPath, this.thumbnailPath);
        string file = creationThumbnailPrefix + modelID + ".png";

        file = Path.Combine(thumbnailPath, file);
        Util.Save(StateControl.emptyThumbnail, file);
        AddThumbnail(StateControl.emptyThumbnail, modelID, index);
    }

    public virtual void CopyThumbnail(string modelID, int index, string copyID)
    {
        // Reads the source texture before the insert; the new entry holds the same Texture2D
        // object, and it is saved under the new ID's file name.
        var texture = thumbnails[GetIndex(copyID)].texture;
        AddThumbnail((Texture2D)texture, modelID, index);

        var persistentDataPath = Application.persistentDataPath;
        string thumbnailPath = Path.Combine(persistentDataPath, this.thumbnailPath);
        string file = creationThumbnailPrefix + modelID + ".png";

        file = Path.Combine(thumbnailPath, file);
        Util.Save((UnityEngine.Texture2D)texture, file);
    }

    public virtual int AddThumbnail(Texture2D texture, string modelID, int index)
    {
        // -1 means append; any other index shifts the later thumbnails on by one.
        if (index == -1)
            index = thumbnails.Count;

        GameObject thumbnailGameObject = new GameObject("thumbnail");
        thumbnailGameObject.layer = gameObject.layer;
        // Scale and position are zero so that size and placement come only from pixelInset, in
        // pixels.
        thumbnailGameObject.transform.localScale = Vector3.zero;
        thumbnailGameObject.transform.parent = transform;
        thumbnailGameObject.transform.localPosition = Vector3.zero;

        thumbnails.Insert(index, (GUITexture)thumbnailGameObject.AddComponent("GUITexture"));
        var thumbnail = thumbnails[index];
        thumbnail.texture = texture;

        // Rect is a struct, so each pixelInset field is read, changed and written back.
        Rect pixelInset = thumbnail.pixelInset;
        pixelInset.width = thumbnailSize * Util.screen.width;
        thumbnail.pixelInset = pixelInset;
        float width = thumbnail.pixelInset.width;
        Rect pixelInset2 = thumbnail.pixelInset;
        pixelInset2.height = width;
        thumbnail.pixelInset = pixelInset2;
        var position = GetPosition(index);
        float x = position.x;
        Rect pixelInset3 = thumbnail.pixelInset;
        pixelInset3.x = x;
        thumbnail.pixelInset = pixelInset3;
        var y = position.y;
        Rect pixelInset4 = thumbnail.pixelInset;
        pixelInset4.y = y;
        thumbnail.pixelInset = pixelInset4;
        this.modelIDs.Insert(index, modelID);
        dirtyFlags.Insert(index, false);
        // Thumbnails after the insert move one slot on. The scroll range depends on the thumbnail
        // count, so it is refreshed after each add and remove.
        UpdatePositions();
        SetScrollLimits();
        return index;
    }

    public virtual int AddThumbnail(Texture2D texture, string modelID)
    {
        return AddThumbnail(texture, modelID, -1);
    }

    public virtual IEnumerator UpdateThumbnail(string modelID)
    {
        // The index is looked up before the wait.
        var index = GetIndex(modelID);
        string file = Path.Combine(Application.persistentDataPath, thumbnailPath);
        file = Path.Combine(file, creationThumbnailPrefix + modelID + ".png");
        // WaitForEndOfFrame makes the capture run after the current frame has rendered.
        yield return new WaitForEndOfFrame();
        thumbnails[index].texture = ThumbnailCamera.GetThumbnail(dirtyFlags[index], file);
        dirtyFlags[index] = false;
    }

    public virtual void UpdateThumbnail(string modelID, Texture2D texture)
    {
        var index = GetIndex(modelID);
        thumbnails[index].texture = texture;
        dirtyFlags[index] = false;
    }

    /// <summary>
    /// An unknown ID gives -1 and leaves everything unchanged; the GameObject is destroyed after
    /// its entries leave all three lists.
    /// </summary>
    public virtual void RemoveThumbnail(string modelID)
    {
        var index = GetIndex(modelID);
        if(index != -1)
        {
            var thumbnailGO = thumbnails[index].gameObject;
            thumbnails.RemoveAt(index);
            modelIDs.RemoveAt(index);
            dirtyFlags.RemoveAt(index);

            UnityEngine.Object.Destroy(thumbnailGO);
            UpdatePositions();
            SetScrollLimits();
        }
    }

    public virtual void MarkThumbnailDirty(string modelID)
    {
        var index = GetIndex(modelID);
        dirtyFlags[index] = true;
    }

    #endregion

    #region StructureBrowsing

    /// <summary>
    /// Returns -1 when the ID is absent, and the first match when it appears more than once.
    /// </summary>
    public virtual int GetIndex(string modelID)
    {
        return modelIDs.IndexOf(modelID);
    }

    public virtual void SetActiveStructure(string modelID)
    {
        var index = GetIndex(modelID);
        var thumbnail = thumbnails[index];
        var dirty = dirtyFlags[index];
    }

    public virtual void UpdatePositions()
    {
        for (int i = 0; i < thumbnails.Count; i++)
        {
            var position = GetPosition(i);
            var x = position.x;
            Rect pixelInset = thumbnails[i].pixelInset;
            pixelInset.x = x;
            thumbnails[i].pixelInset = pixelInset;
            var y = position.y;
            Rect pixelInset2 = thumbnails[i].pixelInset;
            pixelInset2.y = y;
            thumbnails[i].pixelInset = pixelInset2;
        }
    }

    /// <summary>
    /// y is the bottom edge of the first slot: screen height minus the top margin minus one
    /// thumbnail. For a 1000x800 screen, size 250, rows 2 and no padding, index 3 gives x = 100 +
    /// (3 / 2 = 1) * 250 = 350 and y = 400 - (3 % 2 = 1) * 250 = 150.
    /// </summary>
    public virtual Vector2 GetPosition(int index)
    {
        float size = thumbnailSize * Util.screen.width;
        Vector2 position = new Vector2(Util.screen.width * leftMargin, Util.screen.height - topMargin * Util.screen.width - size);

        if (fillColumns)
        {
            if (rows == 0)
                position.y -= index * size + index * verticalPadding * Util.screen.width;
            else
            {
                // index / rows is integer division, done before the cast, so index 3 with 2 rows
                // gives column 1.
                position.x += Mathf.Floor((float)(index / rows)) * size + Mathf.Floor((float)(index / rows)) * horizontalPadding * Util.screen.width;
                position.y -= index % rows * size + index % rows * verticalPadding * Util.screen.width;
            }
        }
        else if (columns == 0)
        {
            // Without fillColumns and with columns at 0, every thumbnail sits in one row.
            position.x += index * size + index * horizontalPadding * Util.screen.width;
        }
        else
        {
            position.x += index % columns * size + index % columns * horizontalPadding * Util.screen.width;
            position.y -= Mathf.Floor((float)(index / columns)) * size + Mathf.Floor((float)(index / columns)) * verticalPadding * Util.screen.width;
        }
        return position;
    }

    public virtual string ModelAtPosition(Vector2 position, Camera camera)
    {
        // Returns the first hit in list order, or an empty string when nothing is hit.
        for (int i = 0; i < thumbnails.Count; i++)
        {
            if (thumbnails[i].HitTest(position, camera))
                return modelIDs[i];
        }
        return string.Empty;
    }

    public virtual void Move(float delta)
    {
        containerPosition += delta;
    }

    public virtual void Scroll(Vector2 deltaPosition)
    {
        // Converts the pixel drag into screen widths. From scrollPosition -0.5 with minX -0.8, a
        // -400 px drag on a 1000 px screen gives -0.4; -0.9 passes minX, so it is cut to -0.3.
        float test = deltaPosition.x / Util.screen.width;

        if (scrollPosition + test < minX)
            test = minX - scrollPosition;

        if (scrollPosition + test > maxX)
            test = maxX - scrollPosition;

        // Both positions move by the same clamped amount, so they stay in step.
        containerPosition += test;
        scrollPosition += test;
    }

    public virtual void SetScrollLimits()
    {
        // Starts from maxX (0) and subtracts the width of every column, then adds 0.75 back so the
        // last 0.75 screen width stays in view. Ten thumbnails, two rows and size 0.25 give 5
        // columns, 1.25, so minX = -0.5.
        minX = maxX;
        if (rows != 0)
        {
            float count = thumbnails.Count;
            float divisor = rows;
            float division = count / divisor;
            // This local columns is a column count derived from the thumbnail count, separate from
            // the field.
            int columns = Mathf.CeilToInt(division);
            float test = (columns * thumbnailSize * Util.screen.width + columns * horizontalPadding * Util.screen.width) / Util.screen.width;
            minX -= test;
        }
        else if (columns != 0)
        {
            // This local maxX is a column count, not the field.
            int maxX = Mathf.Min(thumbnails.Count, columns);
            float test = (maxX * thumbnailSize * Util.screen.width + maxX * horizontalPadding * Util.screen.width) / Util.screen.width;
            minX -= test;
        }
        // Capping at maxX means a grid narrower than 0.75 screen widths cannot scroll. Four
        // thumbnails give -0.5 + 0.75 = 0.25, capped to 0.
        minX = Mathf.Min(this.maxX, minX + 0.75f);
    }

    #endregion

    #region Utility

    public virtual void MakeActive()
    {
        // The guard avoids walking the hierarchy again when the layer is already set.
        if (isActive) 
            return;

        Util.SetLayerRecursively(gameObject, LayerMask.NameToLayer(activeLayer));
        isActive = true;
    }

    public virtual void MakeInactive()
    {
        if (!isActive)
            return;

        Util.SetLayerRecursively(gameObject, LayerMask.NameToLayer(inactiveLayer));
        isActive = false;
    }

    public virtual Texture2D GetTexture(string modelID)
    {
        return (Texture2D)thumbnails[GetIndex(modelID)].texture;
    }

    public virtual Texture2D GetReference(int modelID)
    {
        // The int is used directly as an index into references.
        return references[modelID];
    }

    public virtual List<Texture2D> GetThumbnails()
    {
        List<Texture2D> textures = new List<Texture2D>();
        foreach (var thumbnail in thumbnails)
            textures.Add((Texture2D)thumbnail.texture);
        return textures;
    }

    public virtual List<string> GetModelIDs()
    {
        // Returns a copy, so callers cannot change the order shared with thumbnails.
        return new List<string>(modelIDs);
    }

    public virtual void ClearThumbnails(bool blueprint)
    {
        // Always deletes the first entry; the loop ends once all three lists are empty.
        while (thumbnails.Count > 0)
            DeleteThumbnail(modelIDs[0], blueprint);
    }

    public virtual void DeleteThumbnail(string modelID, bool blueprint)
    {
        var persistentDataPath = Application.persistentDataPath;

        string thumbnailPath = Path.Combine(persistentDataPath, this.thumbnailPath);
        string file;
        // Blueprint files have no creation prefix.
        if (blueprint)
            file = string.Concat(modelID, ".png");
        else
            file = string.Concat(creationThumbnailPrefix, modelID, ".png");
        file = Path.Combine(thumbnailPath, file);

        // The file is deleted before the entry leaves the lists.
        UnityEngine.Windows.File.Delete(file);

        int index = GetIndex(modelID);
        UnityEngine.Object.Destroy(thumbnails[index].gameObject);
        thumbnails.RemoveAt(index);
        modelIDs.RemoveAt(index);
        dirtyFlags.RemoveAt(index);

        UpdatePositions();
        SetScrollLimits();
    }

    public virtual void Main()
    {
    }

    #endregion

    public ThumbnailContainer()
    {
    }

    protected internal ThumbnailContainer(System.UIntPtr dummy) : base(dummy)
    {
    }
}
