/*
 * A MonoBehaviour for one selectable tile: a thumbnail quad, an action button, an optional buy
 * button with a price label, and a frame with a "Back" child. Input code calls Hit with a screen
 * point to ray-test the thumbnail and button colliders through StateControl.editorCamera.
 * Coroutines shrink the tile, swap its texture and grow it back, or fade a detached copy of the
 * frame in or out. A fade-in hands its copy to the destroyClone field, and the next Update
 * destroys it. Static Get/Set and Invoke members expose the fields and methods as long handles and
 * raw argument slots for the WinRTBridge layer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.Serialization;
using WinRTBridge;

[Serializable]
public class SelectorCube : MonoBehaviour, IUnitySerializable
{
    /// <summary>
    /// Start sets this object's x and y scale to thumbnailSize. Hit raycasts against its collider,
    /// and SetThumbnail and SwapTexture change its material's texture.
    /// </summary>
    public GameObject thumbnailObject;
    public GameObject buttonObject;
    /// <summary>
    /// buyButton and buyText are optional: every use except BuyButtonOn tests them with Unity's
    /// object-to-bool check before touching them.
    /// </summary>
    public GameObject buyButton;
    public TextMesh buyText;
    public GameObject frameObject;
    public GameObject backObject;
    public float thumbnailSize;
    public float thumbnailMinScale;
    /// <summary>
    /// Not shown in the Inspector, but Unity_Serialize and Unity_Deserialize still write and read
    /// it.
    /// </summary>
    [HideInInspector]
    public Vector3 targetPosition;
    [HideInInspector]
    public bool swapping;
    private List<GameObject> gridCubes;
    private bool isEnabled;
    private Vector3 thumbnailPosition;
    /// <summary>
    /// A frame clone left behind by a finished FadeThumbnailIn. Update destroys it and clears this
    /// field.
    /// </summary>
    private GameObject destroyClone;
    /// <summary>
    /// These three scales stay at Vector3.one until Start records the real ones, so a ButtonOn call
    /// made before Start scales from one.
    /// </summary>
    private Vector3 origButtonScale;
    private Vector3 origBuyButtonScale;
    private Vector3 origBuyTextScale;
    public SelectorCube()
    {
        gridCubes = new List<GameObject>();
        origButtonScale = Vector3.one;
        origBuyButtonScale = Vector3.one;
        origBuyTextScale = Vector3.one;
    }
    public virtual void Start()
    {
        thumbnailPosition = thumbnailObject.transform.position;
        // localScale returns a Vector3 copy, so each axis is changed on a local and written back.
        // x and y both become thumbnailSize and z keeps its value.
        Vector3 scale = thumbnailObject.transform.localScale;
        scale.x = thumbnailSize;
        thumbnailObject.transform.localScale = scale;
        scale = thumbnailObject.transform.localScale;
        scale.y = thumbnailSize;
        thumbnailObject.transform.localScale = scale;
        // The base scales are captured once here so each ButtonOn or BuyButtonOn scale is applied
        // to the original size, not the last one. Example: a base of (2,2,1) with scale 0.5 gives
        // (1,1,1), and a later scale of 1 restores (2,2,1).
        origButtonScale = buttonObject.transform.localScale;
        if (buyButton)
        {
            origBuyButtonScale = buyButton.transform.localScale;
        }

        if (buyText)
        {
            origBuyTextScale = buyText.gameObject.transform.localScale;
        }
    }
    
    public virtual void Update()
    {
        // Update runs only while this behaviour is active and enabled, so a clone handed over by a
        // fade-in stays in the scene until the tile's next active frame.
        if (destroyClone != null)
        {
            UnityEngine.Object.Destroy(destroyClone);
            destroyClone = null;
        }
    }
    
    /// <summary>
    /// Hit returns false at once when the tile or any parent is inactive, so hidden tiles never
    /// take input. Otherwise it builds a ray through the screen point from
    /// StateControl.editorCamera.
    /// </summary>
    public virtual bool Hit(Vector2 position, bool buttonOnly)
    {
        bool result;
        if (!gameObject.activeInHierarchy)
        {
            result = false;
        }
        else
        {
            Ray ray = StateControl.editorCamera.ScreenPointToRay(position);
            RaycastHit hitInfo = new RaycastHit();
            // Collider.Raycast tests only that one collider and only up to 1000 units along the
            // ray. With buttonOnly set, a touch on the thumbnail is ignored.
            if (buttonOnly)
            {
                result = buttonObject.collider.Raycast(ray, out hitInfo, 1000f);
            }
            else
            {
                // The thumbnail is tested first and the button only on a miss. The result is true
                // if either collider is hit.
                result = thumbnailObject.collider.Raycast(ray, out hitInfo, 1000f);
                if (!result)
                {
                    result = buttonObject.collider.Raycast(ray, out hitInfo, 1000f);
                }
            }
        }

        return result;
    }
    
    public virtual bool Hit(Vector2 position)
    {
        return Hit(position, false);
    }
    
    /// <summary>
    /// Changes the texture in one step, with no animation, and assigns only when the new texture
    /// differs from the current one.
    /// </summary>
    public virtual void SetThumbnail(Texture2D thumbnail)
    {
        if (thumbnailObject.renderer.material.mainTexture == null || thumbnailObject.renderer.material.mainTexture != thumbnail)
        {
            thumbnailObject.renderer.material.mainTexture = thumbnail;
        }
    }
    
    /// <summary>
    /// Each call builds a new generator and enumerator, so every coroutine started this way runs
    /// from its first step.
    /// </summary>
    public virtual System.Collections.IEnumerator SwapTexture(Texture2D texture, bool swapButton)
    {
        return new SwapTextureGenerator(texture, swapButton, this).GetEnumerator();
    }
    
    /// <summary>
    /// SetActive changes activeInHierarchy, so after Disable both Hit and Update stop for this tile
    /// until Enable.
    /// </summary>
    public virtual void Enable()
    {
        gameObject.SetActive(true);
        isEnabled = true;
    }
    
    public virtual void Disable()
    {
        gameObject.SetActive(false);
        isEnabled = false;
    }
    
    public virtual System.Collections.IEnumerator FadeThumbnailOut(float time)
    {
        return new FadeThumbnailOutGenerator(time, this).GetEnumerator();
    }
    
    public virtual System.Collections.IEnumerator FadeThumbnailIn(float time)
    {
        return new FadeThumbnailInGenerator(time, this).GetEnumerator();
    }
    
    /// <summary>
    /// Each part is null-checked, so a tile without a buy button or buttonObject can still call
    /// this.
    /// </summary>
    public virtual void ButtonOff()
    {
        if (buttonObject)
        {
            buttonObject.SetActive(false);
        }

        if (buyButton)
        {
            buyButton.SetActive(false);
        }

        if (buyText)
        {
            buyText.gameObject.SetActive(false);
        }
    }
    
    /// <summary>
    /// Only x and y are scaled; z keeps the value recorded in Start. The buy button and price label
    /// are hidden, so the action button and the buy button never show at the same time.
    /// </summary>
    public virtual void ButtonOn(Texture2D texture, float scale)
    {
        buttonObject.renderer.material.mainTexture = texture;
        buttonObject.transform.localScale = new Vector3(origButtonScale.x * scale, origButtonScale.y * scale, origButtonScale.z);
        buttonObject.SetActive(true);
        if (buyButton)
        {
            buyButton.SetActive(false);
        }

        if (buyText)
        {
            buyText.gameObject.SetActive(false);
        }
    }
    
    public virtual void ButtonOn(float scale)
    {
        buttonObject.SetActive(true);
        buttonObject.transform.localScale = new Vector3(origButtonScale.x * scale, origButtonScale.y * scale, origButtonScale.z);
        if (buyButton)
        {
            buyButton.SetActive(false);
        }

        if (buyText)
        {
            buyText.gameObject.SetActive(false);
        }
    }
    
    /// <summary>
    /// Unlike ButtonOn and ButtonOff, this uses buyButton and buyText without a null check, so it
    /// needs both to be set. It scales both from their Start sizes, sets the price string on the
    /// label, and hides the action button.
    /// </summary>
    public virtual void BuyButtonOn(string price, float scale)
    {
        buyButton.SetActive(true);
        buyButton.transform.localScale = new Vector3(origBuyButtonScale.x * scale, origBuyButtonScale.y * scale, origBuyButtonScale.z);
        buyText.gameObject.SetActive(true);
        buyText.gameObject.transform.localScale = new Vector3(origBuyTextScale.x * scale, origBuyTextScale.y * scale, origBuyTextScale.z);
        buyText.text = price;
        if (buttonObject)
        {
            buttonObject.SetActive(false);
        }
    }
    
    public virtual void FrameOff()
    {
        frameObject.SetActive(false);
    }
    
    public virtual void FrameOn()
    {
        frameObject.SetActive(true);
    }
    
    public virtual void Main()
    {
    }
    
    /// <summary>
    /// Writes fields in a fixed order that Unity_Deserialize reads back in the same order: six
    /// object references, two floats, the target position, then the swapping flag. Adding, removing
    /// or reordering a field means changing both methods together.
    /// </summary>
    public virtual void Unity_Serialize(int depth)
    {
        // The references are written only while depth is 7 or less. The reader applies the same
        // test, so both sides skip the same entries.
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(thumbnailObject);
        }

        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(buttonObject);
        }

        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(buyButton);
        }

        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(buyText);
        }

        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(frameObject);
        }

        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(backObject);
        }

        // The two floats are written at every depth, unlike the references above.
        SerializedStateWriter.Instance.WriteSingle(thumbnailSize);
        SerializedStateWriter.Instance.WriteSingle(thumbnailMinScale);
        if (depth <= 7)
        {
            // The nested Vector3 is serialized at depth + 1, so the same depth limit applies
            // inside it.
            targetPosition.Unity_Serialize(depth+1);
        }

        // Align is called before and after the one-byte boolean. The reader makes the same calls
        // at the same points so the two stay in step.
        SerializedStateWriter.Instance.Align();
        SerializedStateWriter.Instance.WriteBoolean(swapping);
        SerializedStateWriter.Instance.Align();
    }
    
    /// <summary>
    /// Mirror of Unity_Serialize: same order, same depth test and same Align calls. The as-casts
    /// turn a stored object of the wrong type into null instead of throwing.
    /// </summary>
    public virtual void Unity_Deserialize(int depth)
    {
        if (depth <= 7)
        {
            thumbnailObject = SerializedStateReader.Instance.ReadUnityEngineObject() as GameObject;
        }

        if (depth <= 7)
        {
            buttonObject = SerializedStateReader.Instance.ReadUnityEngineObject() as GameObject;
        }

        if (depth <= 7)
        {
            buyButton = SerializedStateReader.Instance.ReadUnityEngineObject() as GameObject;
        }

        if (depth <= 7)
        {
            buyText = SerializedStateReader.Instance.ReadUnityEngineObject() as TextMesh;
        }

        if (depth <= 7)
        {
            frameObject = SerializedStateReader.Instance.ReadUnityEngineObject() as GameObject;
        }

        if (depth <= 7)
        {
            backObject = SerializedStateReader.Instance.ReadUnityEngineObject() as GameObject;
        }

        thumbnailSize = SerializedStateReader.Instance.ReadSingle();
        thumbnailMinScale = SerializedStateReader.Instance.ReadSingle();
        if (depth <= 7)
        {
            targetPosition.Unity_Deserialize(depth+1);
        }

        SerializedStateReader.Instance.Align();
        swapping = SerializedStateReader.Instance.ReadBoolean();
        SerializedStateReader.Instance.Align();
    }
    
    /// <summary>
    /// ReferenceEquals skips UnityEngine.Object's overloaded null test, so a reference to a
    /// destroyed object is still passed to the remapper. Only real C# nulls are skipped.
    /// </summary>
    public virtual void Unity_RemapPPtrs(int depth)
    {
        if (!ReferenceEquals(thumbnailObject, null))
        {
            thumbnailObject = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(thumbnailObject) as GameObject;
        }

        if (!ReferenceEquals(buttonObject, null))
        {
            buttonObject = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(buttonObject) as GameObject;
        }

        if (!ReferenceEquals(buyButton, null))
        {
            buyButton = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(buyButton) as GameObject;
        }

        if (!ReferenceEquals(buyText, null))
        {
            buyText = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(buyText) as TextMesh;
        }

        if (!ReferenceEquals(frameObject, null))
        {
            frameObject = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(frameObject) as GameObject;
        }

        if (!ReferenceEquals(backObject, null))
        {
            backObject = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(backObject) as GameObject;
        }
    }

    /// <summary>
    /// The UIntPtr constructor only passes its argument to the base constructor and sets no fields,
    /// so the defaults set in the parameterless constructor are not applied here.
    /// </summary>
    protected internal SelectorCube(UIntPtr dummy) : base(dummy)
    {
    }

    /// <summary>
    /// Each Get/Set pair converts a reference field to a long handle and back through
    /// GCHandledObjects. The setters use a hard cast, so a handle to the wrong type throws
    /// InvalidCastException.
    /// </summary>
    public static long GetThumbnailObjectHandle(object instance)
    {
        return GCHandledObjects.ObjectToGCHandle(((SelectorCube) instance).thumbnailObject);
    }

    public static void SetThumbnailObjectHandle(object instance, long value)
    {
        ((SelectorCube) instance).thumbnailObject = (GameObject) GCHandledObjects.GCHandleToObject(value);
    }

    public static long GetButtonObjectHandle(object instance)
    {
        return GCHandledObjects.ObjectToGCHandle(((SelectorCube) instance).buttonObject);
    }

    public static void SetButtonObjectHandle(object instance, long value)
    {
        ((SelectorCube) instance).buttonObject = (GameObject) GCHandledObjects.GCHandleToObject(value);
    }

    public static long GetBuyButtonHandle(object instance)
    {
        return GCHandledObjects.ObjectToGCHandle(((SelectorCube) instance).buyButton);
    }

    public static void SetBuyButtonHandle(object instance, long value)
    {
        ((SelectorCube) instance).buyButton = (GameObject) GCHandledObjects.GCHandleToObject(value);
    }

    public static long GetBuyTextHandle(object instance)
    {
        return GCHandledObjects.ObjectToGCHandle(((SelectorCube) instance).buyText);
    }

    public static void SetBuyTextHandle(object instance, long value)
    {
        ((SelectorCube) instance).buyText = (TextMesh) GCHandledObjects.GCHandleToObject(value);
    }

    public static long GetFrameObjectHandle(object instance)
    {
        return GCHandledObjects.ObjectToGCHandle(((SelectorCube) instance).frameObject);
    }

    public static void SetFrameObjectHandle(object instance, long value)
    {
        ((SelectorCube) instance).frameObject = (GameObject) GCHandledObjects.GCHandleToObject(value);
    }

    public static long GetBackObjectHandle(object instance)
    {
        return GCHandledObjects.ObjectToGCHandle(((SelectorCube) instance).backObject);
    }

    public static void SetBackObjectHandle(object instance, long value)
    {
        ((SelectorCube) instance).backObject = (GameObject) GCHandledObjects.GCHandleToObject(value);
    }

    public static float GetThumbnailSize(object instance)
    {
        return ((SelectorCube) instance).thumbnailSize;
    }

    public static void SetThumbnailSize(object instance, float value)
    {
        ((SelectorCube) instance).thumbnailSize = value;
    }

    public static float GetThumbnailMinScale(object instance)
    {
        return ((SelectorCube) instance).thumbnailMinScale;
    }

    public static void SetThumbnailMinScale(object instance, float value)
    {
        ((SelectorCube) instance).thumbnailMinScale = value;
    }

    /// <summary>
    /// Index 0, 1 and 2 select x, y and z; any other index throws ArgumentOutOfRangeException.
    /// </summary>
    public static float GetTargetPositionComponent(object instance, int index)
    {
        // A ref local is used because Vector3 is a struct: the setter below writes into the field
        // itself, not into a copy.
        ref Vector3 position = ref ((SelectorCube) instance).targetPosition;
        switch (index)
        {
            case 0:
                return position.x;
            case 1:
                return position.y;
            case 2:
                return position.z;
            default:
                throw new ArgumentOutOfRangeException("index");
        }
    }

    public static void SetTargetPositionComponent(object instance, float value, int index)
    {
        ref Vector3 position = ref ((SelectorCube) instance).targetPosition;
        switch (index)
        {
            case 0:
                position.x = value;
                return;
            case 1:
                position.y = value;
                return;
            case 2:
                position.z = value;
                return;
            default:
                throw new ArgumentOutOfRangeException("index");
        }
    }

    public static bool GetSwapping(object instance)
    {
        return ((SelectorCube) instance).swapping;
    }

    public static void SetSwapping(object instance, bool value)
    {
        ((SelectorCube) instance).swapping = value;
    }

    /// <summary>
    /// Each Invoke entry point gets the instance as a handle and its arguments as an array of
    /// 64-bit slots, each read by reinterpreting the slot's bits. Entry points for void methods
    /// return -1; the rest return a handle to their result.
    /// </summary>
    public static unsafe long InvokeButtonOff(long instance, long* args)
    {
        ((SelectorCube) GCHandledObjects.GCHandleToObject(instance)).ButtonOff();
        return -1;
    }

    public static unsafe long InvokeButtonOnScale(long instance, long* args)
    {
        ((SelectorCube) GCHandledObjects.GCHandleToObject(instance)).ButtonOn(*(float*) args);
        return -1;
    }

    /// <summary>
    /// Slot 0 holds the texture handle and slot 1 the float scale, read from the low bytes of that
    /// slot.
    /// </summary>
    public static unsafe long InvokeButtonOnTexture(long instance, long* args)
    {
        ((SelectorCube) GCHandledObjects.GCHandleToObject(instance)).ButtonOn((Texture2D) GCHandledObjects.GCHandleToObject(*args), *(float*) (args + 1));
        return -1;
    }

    /// <summary>
    /// Slot 0 is a pointer to a UTF-16 string, copied into a managed string by
    /// Marshal.PtrToStringUni.
    /// </summary>
    public static unsafe long InvokeBuyButtonOn(long instance, long* args)
    {
        ((SelectorCube) GCHandledObjects.GCHandleToObject(instance)).BuyButtonOn(Marshal.PtrToStringUni(*(IntPtr*) args), *(float*) (args + 1));
        return -1;
    }

    public static unsafe long InvokeDisable(long instance, long* args)
    {
        ((SelectorCube) GCHandledObjects.GCHandleToObject(instance)).Disable();
        return -1;
    }

    public static unsafe long InvokeEnable(long instance, long* args)
    {
        ((SelectorCube) GCHandledObjects.GCHandleToObject(instance)).Enable();
        return -1;
    }

    /// <summary>
    /// The returned handle refers to the coroutine enumerator, so the caller can step it.
    /// </summary>
    public static unsafe long InvokeFadeThumbnailIn(long instance, long* args)
    {
        return GCHandledObjects.ObjectToGCHandle(((SelectorCube) GCHandledObjects.GCHandleToObject(instance)).FadeThumbnailIn(*(float*) args));
    }

    public static unsafe long InvokeFadeThumbnailOut(long instance, long* args)
    {
        return GCHandledObjects.ObjectToGCHandle(((SelectorCube) GCHandledObjects.GCHandleToObject(instance)).FadeThumbnailOut(*(float*) args));
    }

    public static unsafe long InvokeFrameOff(long instance, long* args)
    {
        ((SelectorCube) GCHandledObjects.GCHandleToObject(instance)).FrameOff();
        return -1;
    }

    public static unsafe long InvokeFrameOn(long instance, long* args)
    {
        ((SelectorCube) GCHandledObjects.GCHandleToObject(instance)).FrameOn();
        return -1;
    }

    /// <summary>
    /// Slot 0 holds a pointer to a Vector2, not the vector itself. The bool result is returned as a
    /// handle, not as -1 or 0.
    /// </summary>
    public static unsafe long InvokeHitPosition(long instance, long* args)
    {
        return GCHandledObjects.ObjectToGCHandle(((SelectorCube) GCHandledObjects.GCHandleToObject(instance)).Hit(*(Vector2*) (*(IntPtr*) args).ToPointer()));
    }

    /// <summary>
    /// The flag in slot 1 is read as one signed byte, and any nonzero value means true.
    /// </summary>
    public static unsafe long InvokeHitPositionButtonOnly(long instance, long* args)
    {
        return GCHandledObjects.ObjectToGCHandle(((SelectorCube) GCHandledObjects.GCHandleToObject(instance)).Hit(*(Vector2*) (*(IntPtr*) args).ToPointer(), *(sbyte*) (args + 1) != 0));
    }

    public static unsafe long InvokeMain(long instance, long* args)
    {
        ((SelectorCube) GCHandledObjects.GCHandleToObject(instance)).Main();
        return -1;
    }

    public static unsafe long InvokeSetThumbnail(long instance, long* args)
    {
        ((SelectorCube) GCHandledObjects.GCHandleToObject(instance)).SetThumbnail((Texture2D) GCHandledObjects.GCHandleToObject(*args));
        return -1;
    }

    public static unsafe long InvokeStart(long instance, long* args)
    {
        ((SelectorCube) GCHandledObjects.GCHandleToObject(instance)).Start();
        return -1;
    }

    public static unsafe long InvokeSwapTexture(long instance, long* args)
    {
        return GCHandledObjects.ObjectToGCHandle(((SelectorCube) GCHandledObjects.GCHandleToObject(instance)).SwapTexture((Texture2D) GCHandledObjects.GCHandleToObject(*args), *(sbyte*) (args + 1) != 0));
    }

    /// <summary>
    /// Slot 0 holds the depth as a 32-bit int.
    /// </summary>
    public static unsafe long InvokeUnityDeserialize(long instance, long* args)
    {
        ((SelectorCube) GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*) args);
        return -1;
    }

    public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
    {
        ((SelectorCube) GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*) args);
        return -1;
    }

    public static unsafe long InvokeUnitySerialize(long instance, long* args)
    {
        ((SelectorCube) GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*) args);
        return -1;
    }

    public static unsafe long InvokeUpdate(long instance, long* args)
    {
        ((SelectorCube) GCHandledObjects.GCHandleToObject(instance)).Update();
        return -1;
    }

    /// <summary>
    /// A generator that stores the SwapTexture arguments. Each GetEnumerator call starts a new
    /// enumerator from the first step.
    /// </summary>
    [Serializable]
    internal sealed class SwapTextureGenerator : Boo.Lang.GenericGenerator<object>
    {
        internal Texture2D Texture;

        internal bool SwapButton;

        internal SelectorCube Owner;

        public SwapTextureGenerator(Texture2D texture, bool swapButton, SelectorCube owner)
        {
            Texture = texture;
            SwapButton = swapButton;
            Owner = owner;
        }

        public override IEnumerator<object> GetEnumerator()
        {
            return new SwapTextureEnumerator(Texture, SwapButton, Owner);
        }

        internal SwapTextureGenerator(UIntPtr dummy) : base(dummy)
        {
        }

        public static unsafe long InvokeGetEnumerator(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((SwapTextureGenerator) GCHandledObjects.GCHandleToObject(instance)).GetEnumerator());
        }

        /// <summary>
        /// A state machine for the swap animation. _state picks the phase: case 1 is finished, 2 is
        /// shrinking, 3 is growing, and any other value is the first call.
        /// </summary>
        [Serializable]
        internal sealed class SwapTextureEnumerator : Boo.Lang.GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Speed is scale units per second: at 3, a full shrink from 1 to 0 takes about a third
            /// of a second, and the regrowth about the same.
            /// </summary>
            internal float Speed;

            internal float Scale;

            internal Texture2D Texture;

            internal bool SwapButton;

            internal SelectorCube Owner;

            public SwapTextureEnumerator(Texture2D texture, bool swapButton, SelectorCube owner)
            {
                Texture = texture;
                SwapButton = swapButton;
                Owner = owner;
            }

            public override bool MoveNext()
            {
                // The first call sets swapping and Speed before any scaling. Later calls resume in
                // the phase saved by the last yield.
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                    case 3:
                        break;
                    default:
                        Owner.swapping = true;
                        Speed = 3;
                        break;
                }

                if (_state != 3)
                {
                    // Shrinking reads only the x scale and writes a uniform scale. Example with
                    // deltaTime 0.1: 1 becomes 0.7, then 0.4, then 0.1, and the next step gives
                    // -0.2, which ends the shrink.
                    Scale = Owner.transform.localScale.x - Time.deltaTime * Speed;
                    if (Scale > 0)
                    {
                        Owner.transform.localScale = Vector3.one * Scale;
                        return YieldDefault(2);
                    }

                    // When the scale falls to 0 or below it is set to exactly zero and the texture
                    // is swapped while the tile is invisible. The same call then runs on into the
                    // growth step.
                    Owner.transform.localScale = Vector3.zero;
                    Owner.thumbnailObject.renderer.material.mainTexture = Texture;
                    // With swapButton, the buy button and label are hidden and the action button
                    // is shown. Its scale is left as it is.
                    if (SwapButton)
                    {
                        if (Owner.buyButton)
                        {
                            Owner.buyButton.SetActive(false);
                        }

                        if (Owner.buyText)
                        {
                            Owner.buyText.gameObject.SetActive(false);
                        }

                        Owner.buttonObject.SetActive(true);
                    }
                }

                // Growth continues from the current x scale. From zero with deltaTime 0.1 it gives
                // 0.3, 0.6, 0.9, then 1.2, which ends the animation.
                Scale = Owner.transform.localScale.x + Time.deltaTime * Speed;
                if (Scale < 1)
                {
                    Owner.transform.localScale = Vector3.one * Scale;
                    return YieldDefault(3);
                }

                // The scale is set to exactly one so an overshoot such as 1.2 is never left on the
                // tile, and swapping is cleared only at this point.
                Owner.transform.localScale = Vector3.one;
                Owner.swapping = false;
                YieldDefault(1);
                return false;
            }

            internal SwapTextureEnumerator(UIntPtr dummy) : base(dummy)
            {
            }

            public static unsafe long InvokeMoveNext(long instance, long* args)
            {
                return GCHandledObjects.ObjectToGCHandle(((SwapTextureEnumerator) GCHandledObjects.GCHandleToObject(instance)).MoveNext());
            }
        }
    }

    /// <summary>
    /// A generator that stores the fade-out duration and creates a new enumerator on each
    /// GetEnumerator call.
    /// </summary>
    [Serializable]
    internal sealed class FadeThumbnailOutGenerator : Boo.Lang.GenericGenerator<object>
    {
        internal float Duration;

        internal SelectorCube Owner;

        public FadeThumbnailOutGenerator(float time, SelectorCube owner)
        {
            Duration = time;
            Owner = owner;
        }

        public override IEnumerator<object> GetEnumerator()
        {
            return new FadeThumbnailOutEnumerator(Duration, Owner);
        }

        internal FadeThumbnailOutGenerator(UIntPtr dummy) : base(dummy)
        {
        }

        public static unsafe long InvokeGetEnumerator(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((FadeThumbnailOutGenerator) GCHandledObjects.GCHandleToObject(instance)).GetEnumerator());
        }

        /// <summary>
        /// Fades a detached copy of the frame from opaque to transparent and then destroys it. The
        /// real frameObject is not changed.
        /// </summary>
        [Serializable]
        internal sealed class FadeThumbnailOutEnumerator : Boo.Lang.GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
        {
            internal GameObject ClonedFrame;

            internal GameObject BackChild;

            internal float Elapsed;

            internal float Duration;

            internal float BackStartAlpha;

            internal float FrameAlpha;

            internal Color FrameColor;

            internal float BackAlpha;

            internal Color BackColor;

            /// <summary>
            /// FadeTime keeps the constructor argument. Duration is copied from it on the first
            /// MoveNext and used by the fade steps.
            /// </summary>
            internal float FadeTime;

            internal SelectorCube Owner;

            public FadeThumbnailOutEnumerator(float time, SelectorCube owner)
            {
                FadeTime = time;
                Owner = owner;
            }

            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        break;
                    default:
                        // The first call clones the frame. Accessing renderer.material on the
                        // clone gives it its own material instance, so changing its color leaves
                        // the original frame unchanged.
                        ClonedFrame = (GameObject) UnityEngine.Object.Instantiate(Owner.frameObject);
                        ClonedFrame.transform.position = Owner.frameObject.transform.position;
                        ClonedFrame.transform.rotation = Owner.frameObject.transform.rotation;
                        // The clone is parented under the frame's parent so localScale matches the
                        // frame's local scale. Setting parent to null then detaches it and keeps
                        // that world size.
                        ClonedFrame.transform.parent = Owner.frameObject.transform.parent;
                        ClonedFrame.transform.localScale = Owner.frameObject.transform.localScale;
                        ClonedFrame.transform.parent = null;
                        // Find needs a child named "Back" on the clone; without one, reading its
                        // gameObject throws.
                        BackChild = ClonedFrame.transform.Find("Back").gameObject;
                        Elapsed = 0;
                        Duration = FadeTime;
                        // The Back child's starting alpha is saved so it fades in proportion to
                        // its own opacity, while the frame's alpha always starts from 1.
                        BackStartAlpha = BackChild.renderer.material.color.a;
                        break;
                }

                // With a duration of zero or less, no fade step runs and the clone is destroyed on
                // the first call.
                if (Elapsed < Duration)
                {
                    Elapsed += Time.deltaTime;
                    // Alpha falls linearly with elapsed time. With duration 0.5 and deltaTime 0.2
                    // it is 0.6, 0.2, then -0.2, because Elapsed can pass Duration on the last
                    // step.
                    FrameAlpha = (Duration - Elapsed) / Duration;
                    FrameColor = ClonedFrame.renderer.material.color;
                    FrameColor.a = FrameAlpha;
                    ClonedFrame.renderer.material.color = FrameColor;
                    // Back fades from its saved alpha: a start of 0.5 at the halfway point gives
                    // 0.25.
                    BackAlpha = BackStartAlpha * (Duration - Elapsed) / Duration;
                    BackColor = BackChild.renderer.material.color;
                    BackColor.a = BackAlpha;
                    BackChild.renderer.material.color = BackColor;
                    return YieldDefault(2);
                }

                // The clone is destroyed on the call after the fade, when Elapsed has reached
                // Duration.
                UnityEngine.Object.Destroy(ClonedFrame);
                YieldDefault(1);
                return false;
            }

            internal FadeThumbnailOutEnumerator(UIntPtr dummy) : base(dummy)
            {
            }

            public static unsafe long InvokeMoveNext(long instance, long* args)
            {
                return GCHandledObjects.ObjectToGCHandle(((FadeThumbnailOutEnumerator) GCHandledObjects.GCHandleToObject(instance)).MoveNext());
            }
        }
    }

    /// <summary>
    /// A generator that stores the fade-in duration and creates a new enumerator on each
    /// GetEnumerator call.
    /// </summary>
    [Serializable]
    internal sealed class FadeThumbnailInGenerator : Boo.Lang.GenericGenerator<object>
    {
        internal float Duration;

        internal SelectorCube Owner;

        public FadeThumbnailInGenerator(float time, SelectorCube owner)
        {
            Duration = time;
            Owner = owner;
        }

        public override IEnumerator<object> GetEnumerator()
        {
            return new FadeThumbnailInEnumerator(Duration, Owner);
        }

        internal FadeThumbnailInGenerator(UIntPtr dummy) : base(dummy)
        {
        }

        public static unsafe long InvokeGetEnumerator(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((FadeThumbnailInGenerator) GCHandledObjects.GCHandleToObject(instance)).GetEnumerator());
        }

        /// <summary>
        /// Fades in a detached copy of the frame, the reverse of the fade-out. The clone's removal
        /// is left to the owner's Update, not done here.
        /// </summary>
        [Serializable]
        internal sealed class FadeThumbnailInEnumerator : Boo.Lang.GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
        {
            internal GameObject ClonedFrame;

            internal GameObject BackChild;

            internal float Elapsed;

            internal float Duration;

            internal float BackStartAlpha;

            internal float FrameAlpha;

            internal Color FrameColor;

            internal float BackAlpha;

            internal Color BackColor;

            internal float FadeTime;

            internal SelectorCube Owner;

            public FadeThumbnailInEnumerator(float time, SelectorCube owner)
            {
                FadeTime = time;
                Owner = owner;
            }

            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        break;
                    default:
                        // The setup matches the fade-out: a clone with the frame's world position,
                        // rotation and scale, its own material, and a required "Back" child.
                        ClonedFrame = (GameObject) UnityEngine.Object.Instantiate(Owner.frameObject);
                        ClonedFrame.transform.position = Owner.frameObject.transform.position;
                        ClonedFrame.transform.rotation = Owner.frameObject.transform.rotation;
                        ClonedFrame.transform.parent = Owner.frameObject.transform.parent;
                        ClonedFrame.transform.localScale = Owner.frameObject.transform.localScale;
                        ClonedFrame.transform.parent = null;
                        BackChild = ClonedFrame.transform.Find("Back").gameObject;
                        // The clone is activated so it shows even if frameObject itself was turned
                        // off with FrameOff.
                        ClonedFrame.SetActive(true);
                        Elapsed = 0;
                        Duration = FadeTime;
                        BackStartAlpha = BackChild.renderer.material.color.a;
                        break;
                }

                if (Elapsed < Duration)
                {
                    Elapsed += Time.deltaTime;
                    // Alpha rises linearly from 0 toward 1. With duration 0.5 and deltaTime 0.2 it
                    // is 0.4, 0.8, then 1.2 on the last step.
                    FrameAlpha = Elapsed / Duration;
                    FrameColor = ClonedFrame.renderer.material.color;
                    FrameColor.a = FrameAlpha;
                    ClonedFrame.renderer.material.color = FrameColor;
                    BackAlpha = BackStartAlpha * Elapsed / Duration;
                    BackColor = BackChild.renderer.material.color;
                    BackColor.a = BackAlpha;
                    BackChild.renderer.material.color = BackColor;
                    return YieldDefault(2);
                }

                // The clone is not destroyed here. It is stored in the owner's destroyClone, and
                // the owner's next Update destroys it.
                Owner.destroyClone = ClonedFrame;
                YieldDefault(1);
                return false;
            }

            internal FadeThumbnailInEnumerator(UIntPtr dummy) : base(dummy)
            {
            }

            public static unsafe long InvokeMoveNext(long instance, long* args)
            {
                return GCHandledObjects.ObjectToGCHandle(((FadeThumbnailInEnumerator) GCHandledObjects.GCHandleToObject(instance)).MoveNext());
            }
        }
    }
}
