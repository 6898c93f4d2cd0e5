/*
 * Builds an open box of tiles around the origin: five faces (back, floor, ceiling and two side
 * walls), each gridSize by gridSize clones of tileObject. Each clone is handed to its CubeBuild
 * component to animate from an offset, zero-size start to its place at full size after a random
 * delay. Every clone is appended to backTiles, whatever face it belongs to. Releasing space then
 * alternates between Delete and Build, which both replay each tile's animation with the start and
 * end values read from its CubeBuild swapped.
 */
using UnityEngine;

[System.Serializable]
public class ControlBuild : MonoBehaviour
{
    public GameObject tileObject;
    /// <summary>
    /// Tiles per face edge. Positions use gridSize / 2 in integer division, so odd sizes centre on
    /// the origin and even sizes sit one half row toward negative.
    /// </summary>
    public int gridSize;
    /// <summary>
    /// Distance each tile starts outward from its face, along that face's normal.
    /// </summary>
    public float tileOffset;
    public float animLength;
    /// <summary>
    /// Upper bound of each tile's start delay, which is startWait * Random.value.
    /// </summary>
    public float startWait;
    public Camera cameraMain;
    /// <summary>
    /// Holds the tiles of all five faces; Build and Delete walk it, and backCounter is the next
    /// free index.
    /// </summary>
    private UnityScript.Lang.Array backTiles;
    private int backCounter;
    private UnityScript.Lang.Array floorTiles;
    private int floorCounter;
    private UnityScript.Lang.Array ceilingTiles;
    private int ceilingCounter;
    private UnityScript.Lang.Array rightTiles;
    private int rightCounter;
    /// <summary>
    /// True after Start and after Build; Update uses it to choose whether space runs Delete or
    /// Build.
    /// </summary>
    private bool built;
    private GameObject newObject;
    private CubeBuild buildScript;
    private Vector3 startPos;
    private Vector3 endPos;
    private Vector3 startScale;
    private Vector3 endScale;
    private int i;
    private int i2;
    private Vector3 endTileSize;

    public ControlBuild()
    {
        backTiles = new UnityScript.Lang.Array();
        floorTiles = new UnityScript.Lang.Array();
        ceilingTiles = new UnityScript.Lang.Array();
        rightTiles = new UnityScript.Lang.Array();
    }

    public virtual void Start()
    {
        // Tiles end at scale 1 by 1 by 0.02, thin along their local z.
        endTileSize = new Vector3(1f, 1f, 0.02f);
        backCounter = 0;
        backTiles.length = 0;
        for (int a = 0; a < gridSize; a++)
        {
            for (int b = 0; b < gridSize; b++)
            {
                // For gridSize 5 and tileOffset 3, gridSize / 2 is 2, so a spans x from -2 to 2,
                // and the tile starts at z 5 and ends at z 2.
                startPos = new Vector3(a - gridSize / 2, b - gridSize / 2, gridSize / 2 + tileOffset);
                endPos = new Vector3(a - gridSize / 2, b - gridSize / 2, gridSize / 2);
                startScale = new Vector3(0f, 0f, 0f);
                endScale = endTileSize;
                newObject = (GameObject) Object.Instantiate(tileObject, startPos, transform.rotation);
                buildScript = (CubeBuild) newObject.GetComponent(typeof(CubeBuild));
                // The coroutine runs on this component rather than on the tile, so disabling or
                // destroying this object stops every tile animation it started.
                StartCoroutine_Auto(buildScript.Build(startPos, endPos, startScale, endScale, startWait * Random.value, animLength));
                backTiles[backCounter] = newObject;
                backCounter++;
            }
        }
        floorCounter = 0;
        floorTiles.length = 0;
        for (int c = 0; c < gridSize; c++)
        {
            for (int f = 0; f < gridSize; f++)
            {
                // Floor face at y = -gridSize / 2, entered from below; the 90 degree x rotation
                // turns the thin axis vertical so the tile lies flat.
                startPos = new Vector3(c - gridSize / 2, -gridSize / 2 - tileOffset, f - gridSize / 2);
                endPos = new Vector3(c - gridSize / 2, -gridSize / 2, f - gridSize / 2);
                startScale = new Vector3(0f, 0f, 0f);
                endScale = endTileSize;
                newObject = (GameObject) Object.Instantiate(tileObject, startPos, transform.rotation);
                newObject.transform.eulerAngles = new Vector3(90f, 0f, 0f);
                buildScript = (CubeBuild) newObject.GetComponent(typeof(CubeBuild));
                StartCoroutine_Auto(buildScript.Build(startPos, endPos, startScale, endScale, startWait * Random.value, animLength));
                backTiles[backCounter] = newObject;
                backCounter++;
            }
        }
        ceilingCounter = 0;
        ceilingTiles.length = 0;
        for (int g = 0; g < gridSize; g++)
        {
            for (int k = 0; k < gridSize; k++)
            {
                // Ceiling mirrors the floor at y = gridSize / 2, entered from above, with the same
                // rotation.
                startPos = new Vector3(g - gridSize / 2, gridSize / 2 + tileOffset, k - gridSize / 2);
                endPos = new Vector3(g - gridSize / 2, gridSize / 2, k - gridSize / 2);
                startScale = new Vector3(0f, 0f, 0f);
                endScale = endTileSize;
                newObject = (GameObject) Object.Instantiate(tileObject, startPos, transform.rotation);
                newObject.transform.eulerAngles = new Vector3(90f, 0f, 0f);
                buildScript = (CubeBuild) newObject.GetComponent(typeof(CubeBuild));
                StartCoroutine_Auto(buildScript.Build(startPos, endPos, startScale, endScale, startWait * Random.value, animLength));
                backTiles[backCounter] = newObject;
                backCounter++;
            }
        }
        ceilingCounter = 0;
        ceilingTiles.length = 0;
        for (int n = 0; n < gridSize; n++)
        {
            for (int p = 0; p < gridSize; p++)
            {
                // Left wall at x = -gridSize / 2; the 90 degree y rotation turns the thin axis
                // onto x.
                startPos = new Vector3(-gridSize / 2 - tileOffset, n - gridSize / 2, p - gridSize / 2);
                endPos = new Vector3(-gridSize / 2, n - gridSize / 2, p - gridSize / 2);
                startScale = new Vector3(0f, 0f, 0f);
                endScale = endTileSize;
                newObject = (GameObject) Object.Instantiate(tileObject, startPos, transform.rotation);
                newObject.transform.eulerAngles = new Vector3(0f, 90f, 0f);
                buildScript = (CubeBuild) newObject.GetComponent(typeof(CubeBuild));
                StartCoroutine_Auto(buildScript.Build(startPos, endPos, startScale, endScale, startWait * Random.value, animLength));
                backTiles[backCounter] = newObject;
                backCounter++;
            }
        }
        ceilingCounter = 0;
        ceilingTiles.length = 0;
        for (int r = 0; r < gridSize; r++)
        {
            for (int s = 0; s < gridSize; s++)
            {
                // Right wall mirrors the left at x = gridSize / 2. No face is built at negative z,
                // so the box stays open on that side.
                startPos = new Vector3(gridSize / 2 + tileOffset, r - gridSize / 2, s - gridSize / 2);
                endPos = new Vector3(gridSize / 2, r - gridSize / 2, s - gridSize / 2);
                startScale = new Vector3(0f, 0f, 0f);
                endScale = endTileSize;
                newObject = (GameObject) Object.Instantiate(tileObject, startPos, transform.rotation);
                newObject.transform.eulerAngles = new Vector3(0f, 90f, 0f);
                buildScript = (CubeBuild) newObject.GetComponent(typeof(CubeBuild));
                StartCoroutine_Auto(buildScript.Build(startPos, endPos, startScale, endScale, startWait * Random.value, animLength));
                backTiles[backCounter] = newObject;
                backCounter++;
            }
        }
        built = true;
    }

    public virtual void Update()
    {
        // GetKeyUp fires once per release, so holding space toggles only once.
        if (Input.GetKeyUp("space"))
        {
            if (built)
            {
                Delete();
                built = false;
            }
            else
            {
                Build();
                built = true;
            }
        }
    }

    /// <summary>
    /// Replays every tile's animation using the values its CubeBuild exposes: endP and endS become
    /// the start, and startP and startS the target, each with a fresh random delay.
    /// </summary>
    public virtual void Build()
    {
        // i is a field rather than a local, shared by Build and Delete.
        for (i = 0; i < backTiles.length; i++)
        {
            object tile = backTiles[i];
            if (!(tile is GameObject))
            {
                // Elements come back untyped from the UnityScript array; Coerce converts any that
                // are not already a GameObject before the cast.
                tile = Boo.Lang.Runtime.RuntimeServices.Coerce(tile, typeof(GameObject));
            }
            newObject = (GameObject) tile;
            buildScript = (CubeBuild) newObject.GetComponent(typeof(CubeBuild));
            startPos = buildScript.endP;
            endPos = buildScript.startP;
            startScale = buildScript.endS;
            endScale = buildScript.startS;
            StartCoroutine_Auto(buildScript.Build(startPos, endPos, startScale, endScale, startWait * Random.value, animLength));
        }
    }

    /// <summary>
    /// Has the same body as Build, so the direction each call produces depends on what the tile's
    /// CubeBuild holds in startP, endP, startS and endS at that moment.
    /// </summary>
    public virtual void Delete()
    {
        for (i = 0; i < backTiles.length; i++)
        {
            object tile = backTiles[i];
            if (!(tile is GameObject))
            {
                tile = Boo.Lang.Runtime.RuntimeServices.Coerce(tile, typeof(GameObject));
            }
            newObject = (GameObject) tile;
            buildScript = (CubeBuild) newObject.GetComponent(typeof(CubeBuild));
            startPos = buildScript.endP;
            endPos = buildScript.startP;
            startScale = buildScript.endS;
            endScale = buildScript.startS;
            StartCoroutine_Auto(buildScript.Build(startPos, endPos, startScale, endScale, startWait * Random.value, animLength));
        }
    }
}
