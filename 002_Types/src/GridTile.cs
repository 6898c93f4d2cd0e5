/*
 * Moves one tile between an unbuilt and a built pose through coroutines that a caller such as
 * GridAnim runs. Start hides the tile. Anim and Fly each show it again, record its current
 * position and rotation, and wait startWait seconds. They then step a time counter each frame up
 * to animLength and interpolate toward builtPosition or unBuiltPosition. Anim also scales between
 * zero and size, while Fly bends the path through ctrlPosition and then runs an optional callback.
 * The remaining members serialize the pose fields, expose their components by index, and forward
 * calls that arrive as handles and parameter slots.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class GridTile : UnityEngine.MonoBehaviour, UnityEngine.IUnitySerializable
{
    public GridTile()
    {
    }

    /// <summary>
    /// Hides the tile as soon as it starts; it stays hidden until Anim or Fly shows it again.
    /// </summary>
    public virtual void Start()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Position and rotation interpolate from the pose held when the coroutine starts, so a
    /// reversal midway continues from the current spot. Scale always restarts from zero or from
    /// size. Example: animLength 0.5 with frames of 0.2 seconds gives time 0.2, 0.4, then 0.5 after
    /// clamping, so the fractions are 0.4, 0.8 and 1.0. If animLength is zero or less, the loop
    /// never runs and nothing moves or scales.
    /// </summary>
    public virtual System.Collections.IEnumerator Anim(bool build, float startWait, float animLength)
    {
        // Shown before the delay, so during the wait the tile sits at its current pose and scale.
        gameObject.SetActive(true);
        startPosition = transform.localPosition;
        startRotation = transform.localRotation;
        yield return new WaitForSeconds(startWait);
        time = 0;
        while (time < animLength)
        {
            time += Time.deltaTime;
            // Clamping makes the final fraction exactly 1, so the end pose is reached even when
            // the last frame overshoots.
            if (time > animLength)
            {
                time = animLength;
            }
            if (build)
            {
                transform.localScale = Vector3.Lerp(Vector3.zero, new Vector3(size, size, size), time / animLength);
                transform.localPosition = Vector3.Lerp(startPosition, builtPosition, time / animLength);
                // Rotation is driven only when the two stored rotations differ; otherwise the tile
                // keeps the orientation it already has.
                if (builtRotation != unBuiltRotation)
                {
                    transform.localRotation = Quaternion.Lerp(startRotation, builtRotation, time / animLength);
                }
            }
            else
            {
                transform.localScale = Vector3.Lerp(new Vector3(size, size, size), Vector3.zero, time / animLength);
                transform.localPosition = Vector3.Lerp(startPosition, unBuiltPosition, time / animLength);
                if (builtRotation != unBuiltRotation)
                {
                    transform.localRotation = Quaternion.Lerp(startRotation, unBuiltRotation, time / animLength);
                }
            }
            // Waits one frame between steps.
            yield return null;
        }
    }

    /// <summary>
    /// Moves along a quadratic Bézier curve. Lerping start to ctrl and ctrl to target by the same
    /// fraction, then lerping between those two, gives (1-t)²·start + 2t(1-t)·ctrl + t²·target. At
    /// t 0.5 that is a quarter of start, half of ctrl and a quarter of target, so the path bends
    /// toward ctrlPosition without reaching it. Unlike Anim, scale is left unchanged.
    /// </summary>
    public virtual System.Collections.IEnumerator Fly(bool build, float startWait, float animLength, ICallable onFinish)
    {
        gameObject.SetActive(true);
        startPosition = transform.localPosition;
        startRotation = transform.localRotation;
        yield return new WaitForSeconds(startWait);
        time = 0;
        while (time < animLength)
        {
            time += Time.deltaTime;
            if (time > animLength)
            {
                time = animLength;
            }
            if (build)
            {
                Vector3 firstLerp = Vector3.Lerp(startPosition, ctrlPosition, time / animLength);
                Vector3 secondLerp = Vector3.Lerp(ctrlPosition, builtPosition, time / animLength);
                transform.localPosition = Vector3.Lerp(firstLerp, secondLerp, time / animLength);
                if (builtRotation != unBuiltRotation)
                {
                    transform.localRotation = Quaternion.Lerp(startRotation, builtRotation, time / animLength);
                }
            }
            else
            {
                Vector3 firstLerp = Vector3.Lerp(startPosition, ctrlPosition, time / animLength);
                Vector3 secondLerp = Vector3.Lerp(ctrlPosition, unBuiltPosition, time / animLength);
                transform.localPosition = Vector3.Lerp(firstLerp, secondLerp, time / animLength);
                if (builtRotation != unBuiltRotation)
                {
                    transform.localRotation = Quaternion.Lerp(startRotation, unBuiltRotation, time / animLength);
                }
            }
            yield return null;
        }
        // onFinish runs once the target is reached, or straight after the delay if animLength is
        // zero or less. It is called with an empty argument array.
        if (onFinish != null)
        {
            onFinish.Call(new object[0]);
        }
    }

    public virtual void Main()
    {
    }

    /// <summary>
    /// Writes the three positions, the two rotations and flyCurve, each at depth + 1 and each
    /// followed by an alignment step that runs at any depth, then size. Unity_Deserialize reads the
    /// same sequence, so the two must change together.
    /// </summary>
    public virtual void Unity_Serialize(int depth)
    {
        if (depth <= 7)
        {
            unBuiltPosition.Unity_Serialize(depth + 1);
        }
        global::UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
        if (depth <= 7)
        {
            builtPosition.Unity_Serialize(depth + 1);
        }
        global::UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
        if (depth <= 7)
        {
            ctrlPosition.Unity_Serialize(depth + 1);
        }
        global::UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
        if (depth <= 7)
        {
            unBuiltRotation.Unity_Serialize(depth + 1);
        }
        global::UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
        if (depth <= 7)
        {
            builtRotation.Unity_Serialize(depth + 1);
        }
        global::UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
        if (depth <= 7)
        {
            // flyCurve is created when null, so its data is always present in the stream at this
            // depth for the reader to consume.
            if (null == (object)flyCurve)
            {
                flyCurve = new global::FlyBetweenCurve(default(global::UnityEngine.IUnitySerializable));
            }
            flyCurve.Unity_Serialize(depth + 1);
        }
        global::UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(size);
    }

    public virtual void Unity_Deserialize(int depth)
    {
        if (depth <= 7)
        {
            unBuiltPosition.Unity_Deserialize(depth + 1);
        }
        global::UnityEngine.Serialization.SerializedStateReader.Instance.Align();
        if (depth <= 7)
        {
            builtPosition.Unity_Deserialize(depth + 1);
        }
        global::UnityEngine.Serialization.SerializedStateReader.Instance.Align();
        if (depth <= 7)
        {
            ctrlPosition.Unity_Deserialize(depth + 1);
        }
        global::UnityEngine.Serialization.SerializedStateReader.Instance.Align();
        if (depth <= 7)
        {
            unBuiltRotation.Unity_Deserialize(depth + 1);
        }
        global::UnityEngine.Serialization.SerializedStateReader.Instance.Align();
        if (depth <= 7)
        {
            builtRotation.Unity_Deserialize(depth + 1);
        }
        global::UnityEngine.Serialization.SerializedStateReader.Instance.Align();
        if (depth <= 7)
        {
            // Creates flyCurve when null so there is an object to read into, matching the writer.
            if (null == (object)flyCurve)
            {
                flyCurve = new global::FlyBetweenCurve(default(global::UnityEngine.IUnitySerializable));
            }
            flyCurve.Unity_Deserialize(depth + 1);
        }
        size = global::UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
    }

    /// <summary>
    /// Only flyCurve is passed on for remapping; the positions, rotations and size hold no
    /// references, and a null flyCurve is skipped.
    /// </summary>
    public virtual void Unity_RemapPPtrs(int depth)
    {
        if (depth <= 7)
        {
            if (null != (object)flyCurve)
            {
                flyCurve.Unity_RemapPPtrs(depth + 1);
            }
        }
    }

    /// <summary>
    /// Index 0, 1 and 2 select x, y and z; any other index throws ArgumentOutOfRangeException. The
    /// same mapping holds for every position accessor below.
    /// </summary>
    public static Single GetUnBuiltPositionAxis(object instance, int index)
    {
        switch (index)
        {
            case 0:
                return ((global::GridTile)instance).unBuiltPosition.x;
            case 1:
                return ((global::GridTile)instance).unBuiltPosition.y;
            case 2:
                return ((global::GridTile)instance).unBuiltPosition.z;
        }
        throw new System.ArgumentOutOfRangeException("index");
    }

    /// <summary>
    /// The component is changed in place because unBuiltPosition is a field, not a property
    /// returning a copy.
    /// </summary>
    public static void SetUnBuiltPositionAxis(object instance, Single value, int index)
    {
        switch (index)
        {
            case 0:
                ((global::GridTile)instance).unBuiltPosition.x = value;
                return;
            case 1:
                ((global::GridTile)instance).unBuiltPosition.y = value;
                return;
            case 2:
                ((global::GridTile)instance).unBuiltPosition.z = value;
                return;
        }
        throw new System.ArgumentOutOfRangeException("index");
    }

    public static Single GetBuiltPositionAxis(object instance, int index)
    {
        switch (index)
        {
            case 0:
                return ((global::GridTile)instance).builtPosition.x;
            case 1:
                return ((global::GridTile)instance).builtPosition.y;
            case 2:
                return ((global::GridTile)instance).builtPosition.z;
        }
        throw new System.ArgumentOutOfRangeException("index");
    }

    public static void SetBuiltPositionAxis(object instance, Single value, int index)
    {
        switch (index)
        {
            case 0:
                ((global::GridTile)instance).builtPosition.x = value;
                return;
            case 1:
                ((global::GridTile)instance).builtPosition.y = value;
                return;
            case 2:
                ((global::GridTile)instance).builtPosition.z = value;
                return;
        }
        throw new System.ArgumentOutOfRangeException("index");
    }

    public static Single GetCtrlPositionAxis(object instance, int index)
    {
        switch (index)
        {
            case 0:
                return ((global::GridTile)instance).ctrlPosition.x;
            case 1:
                return ((global::GridTile)instance).ctrlPosition.y;
            case 2:
                return ((global::GridTile)instance).ctrlPosition.z;
        }
        throw new System.ArgumentOutOfRangeException("index");
    }

    public static void SetCtrlPositionAxis(object instance, Single value, int index)
    {
        switch (index)
        {
            case 0:
                ((global::GridTile)instance).ctrlPosition.x = value;
                return;
            case 1:
                ((global::GridTile)instance).ctrlPosition.y = value;
                return;
            case 2:
                ((global::GridTile)instance).ctrlPosition.z = value;
                return;
        }
        throw new System.ArgumentOutOfRangeException("index");
    }

    /// <summary>
    /// Rotations use four components: 0 to 3 select x, y, z and w, and other indices throw. Setting
    /// one component does not renormalize the quaternion.
    /// </summary>
    public static Single GetUnBuiltRotationComponent(object instance, int index)
    {
        switch (index)
        {
            case 0:
                return ((global::GridTile)instance).unBuiltRotation.x;
            case 1:
                return ((global::GridTile)instance).unBuiltRotation.y;
            case 2:
                return ((global::GridTile)instance).unBuiltRotation.z;
            case 3:
                return ((global::GridTile)instance).unBuiltRotation.w;
        }
        throw new System.ArgumentOutOfRangeException("index");
    }

    public static void SetUnBuiltRotationComponent(object instance, Single value, int index)
    {
        switch (index)
        {
            case 0:
                ((global::GridTile)instance).unBuiltRotation.x = value;
                return;
            case 1:
                ((global::GridTile)instance).unBuiltRotation.y = value;
                return;
            case 2:
                ((global::GridTile)instance).unBuiltRotation.z = value;
                return;
            case 3:
                ((global::GridTile)instance).unBuiltRotation.w = value;
                return;
        }
        throw new System.ArgumentOutOfRangeException("index");
    }

    public static Single GetBuiltRotationComponent(object instance, int index)
    {
        switch (index)
        {
            case 0:
                return ((global::GridTile)instance).builtRotation.x;
            case 1:
                return ((global::GridTile)instance).builtRotation.y;
            case 2:
                return ((global::GridTile)instance).builtRotation.z;
            case 3:
                return ((global::GridTile)instance).builtRotation.w;
        }
        throw new System.ArgumentOutOfRangeException("index");
    }

    public static void SetBuiltRotationComponent(object instance, Single value, int index)
    {
        switch (index)
        {
            case 0:
                ((global::GridTile)instance).builtRotation.x = value;
                return;
            case 1:
                ((global::GridTile)instance).builtRotation.y = value;
                return;
            case 2:
                ((global::GridTile)instance).builtRotation.z = value;
                return;
            case 3:
                ((global::GridTile)instance).builtRotation.w = value;
                return;
        }
        throw new System.ArgumentOutOfRangeException("index");
    }

    public static Single GetSize(object instance)
    {
        return ((global::GridTile)instance).size;
    }

    public static void SetSize(object instance, Single value)
    {
        ((global::GridTile)instance).size = value;
    }

    /// <summary>
    /// Reads build from the first byte of slot 0, where non-zero means true. startWait comes from
    /// slot 1 at offset 8 and animLength from slot 2 at offset 16. Because Anim is an iterator,
    /// this call only creates the enumerator and returns it as a handle; none of its body runs
    /// until the caller steps it.
    /// </summary>
    public static unsafe long AnimNative(long instance, long* PParms)
    {
        var arg0 = (*(sbyte*)PParms) != 0;
        var arg1 = *(float*)(PParms + 1);
        var arg2 = *(float*)((byte*)PParms + 16);
        var results = ((global::GridTile)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Anim(arg0, arg1, arg2);
        return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(results);
    }

    public static unsafe long FlyNative(long instance, long* PParms)
    {
        var arg0 = (*(sbyte*)PParms) != 0;
        var arg1 = *(float*)(PParms + 1);
        var arg2 = *(float*)((byte*)PParms + 16);
        // Slot 3, at offset 24, holds a handle to the callback object.
        var arg3 = (global::Boo.Lang.ICallable)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((byte*)PParms + 24));
        var results = ((global::GridTile)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Fly(arg0, arg1, arg2, arg3);
        return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(results);
    }

    public static unsafe long MainNative(long instance, long* PParms)
    {
        ((global::GridTile)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Main();
        return -1;
    }

    public static unsafe long StartNative(long instance, long* PParms)
    {
        ((global::GridTile)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Start();
        return -1;
    }

    public static unsafe long UnityDeserializeNative(long instance, long* PParms)
    {
        ((global::GridTile)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)PParms);
        return -1;
    }

    public static unsafe long UnityRemapPPtrsNative(long instance, long* PParms)
    {
        ((global::GridTile)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)PParms);
        return -1;
    }

    public static unsafe long UnitySerializeNative(long instance, long* PParms)
    {
        ((global::GridTile)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)PParms);
        return -1;
    }

    protected internal GridTile(System.UIntPtr dummy) : base(dummy)
    {
    }

    /// <summary>
    /// Position that Anim and Fly move toward when build is false.
    /// </summary>
    public UnityEngine.Vector3 unBuiltPosition;
    /// <summary>
    /// Position that Anim and Fly move toward when build is true.
    /// </summary>
    public UnityEngine.Vector3 builtPosition;
    /// <summary>
    /// Control point used only by Fly; the path bends toward it.
    /// </summary>
    public UnityEngine.Vector3 ctrlPosition;
    /// <summary>
    /// Rotation that Anim and Fly turn toward when build is false. Rotation is animated only when
    /// this differs from builtRotation.
    /// </summary>
    public UnityEngine.Quaternion unBuiltRotation;
    public UnityEngine.Quaternion builtRotation;
    public global::FlyBetweenCurve flyCurve;
    /// <summary>
    /// Uniform scale that Anim reaches with build true and shrinks from with build false.
    /// </summary>
    public float size;
    /// <summary>
    /// Captured at the start of each Anim or Fly as the fixed start of the interpolation.
    /// </summary>
    Vector3 startPosition;
    Quaternion startRotation;
    /// <summary>
    /// Elapsed animation time. It is a field, so every Anim or Fly running on this tile at once
    /// shares it.
    /// </summary>
    float time;
}
