/*
 * Shows or hides up to 32 prefabs named in objectList, using the bitmask objectActive. SetField
 * compares the new mask with the old one. For each changed bit it loads and parents the prefab on
 * first use, then animates it in or out through the Animator "activate" flag, or destroys it at
 * once when instant. Start must run first to allocate sourceObjects.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class EnvironmentMultiSwapper : MonoBehaviour
{
    public Transform holder;

    private GameObject[] sourceObjects;

    /// <summary>
    /// Bit i set means objectList[i] is shown.
    /// </summary>
    public int objectActive = 0;

    public string[] objectList;

    public virtual void Start()
    {
        sourceObjects = new UnityEngine.GameObject[objectList.Length];
    }

    public virtual int ActivateIndex(int index, object instant)
    {
        // The index wraps at 32, so index 33 sets bit 1. With objectActive 0b0101,
        // ActivateIndex(1) passes 0b0111 to SetField.
        SetField(objectActive | 1 << (index & 31), RuntimeServices.UnboxBoolean(instant));
        return objectActive;
    }

    public virtual int DeactivateIndex(int index, object instant)
    {
        SetField(objectActive & ~(1 << (index & 31)), RuntimeServices.UnboxBoolean(instant));
        return objectActive;
    }

    public virtual void SetField(int field, bool instant, bool focus)
    {
        // Old mask 0b0110 and new mask 0b0011 give changedBits 0b0101, so only bits 0 and 2 are
        // handled.
        var changedBits = objectActive ^ field;
        for (var i = 0; i < 32; ++i)
        {
            // Bits beyond objectList.Length are skipped here but are still stored in objectActive.
            if ((changedBits & (1 << (i & 31))) != 0 && i < objectList.Length)
            {
                if ((field & (1 << (i & 31))) != 0)
                {
                    // Unity's bool check is false for destroyed objects, so a prefab destroyed by
                    // an instant deactivation is loaded again.
                    if (!sourceObjects[i])
                    {
                        var spawned = ((GameObject) Instantiate((GameObject) Resources.Load(objectList[i], typeof(GameObject))) as GameObject);
                        // The local pose is read before reparenting and written back after it. The
                        // prefab's own offsets then apply relative to holder instead of being kept
                        // in world space.
                        var localPosition = spawned.transform.localPosition;
                        var localRotation = spawned.transform.localRotation;
                        var localScale = spawned.transform.localScale;
                        spawned.transform.parent = holder.transform;
                        spawned.transform.localScale = localScale;
                        spawned.transform.localRotation = localRotation;
                        spawned.transform.localPosition = localPosition;
                        sourceObjects[i] = spawned;
                    }

                    if (!instant)
                    {
                        // If the object has DestroyWhenFinished, it removes itself only after this
                        // flag later turns false.
                        sourceObjects[i].GetComponent<Animator>().SetBool("activate", true);
                        if (focus)
                        {
                            var controller = ((EnvironmentController) sourceObjects[i].GetComponent(typeof(EnvironmentController)));
                            if (controller && controller.IsMovable())
                            {
                                var worldPosition = controller.GetPosition();
                                // The depth is dropped, and the point is tested against the
                                // camera's viewport rect to see whether it is on screen.
                                var viewportPoint = (Vector2) StateControl.editorCamera.WorldToViewportPoint(worldPosition);
                                if (StateControl.activeBotControl.environmentActive)
                                {
                                    if (!StateControl.editorCamera.rect.Contains(viewportPoint))
                                    {
                                        StateControl.cameraController.PanTo(worldPosition, 2.4f, true);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (!instant)
                {
                    if (sourceObjects[i] != null)
                    {
                        sourceObjects[i].GetComponent<Animator>().SetBool("activate", false);
                    }
                }
                else
                {
                    UnityEngine.Object.Destroy((UnityEngine.Object) sourceObjects[i]);
                }
            }
        }
        objectActive = field;
    }

    /// <summary>
    /// Defaults focus to true, so the camera may pan to newly shown movable objects.
    /// </summary>
    public virtual void SetField(int field, bool instant)
    {
        SetField(field, instant, true);
    }
}
