/*
 * Builds animation curves at runtime for Transform position, rotation and scale, or for any named
 * float property, and attaches the finished clip to a GameObject's Animation component, optionally
 * playing it. Every curve comes from a caller-supplied Boo callable that receives a start time of
 * 0, the start value, the length and the end value; its result is coerced to an AnimationCurve and
 * set on the clip with an empty path. Rotation helpers turn Euler angles into quaternions and go
 * through RotationQuat, which writes one curve per quaternion component. The usual order is
 * Initialize, one or more curve builders on a clip, Finalize, then AddClip or AddClipAndPlay. The
 * Invoke methods unpack a raw buffer of 64-bit argument slots and GC handles so these methods can
 * be called across the bridge.
 */
using UnityEngine;    using Boo.Lang.Runtime;    using System; [System.Serializable] public class ProceduralAnimGen : UnityEngine.MonoBehaviour, UnityEngine.IUnitySerializable { public ProceduralAnimGen() {}    public static void RotationQuat(UnityEngine.AnimationClip animationClip, float length, UnityEngine.Quaternion startRotation, UnityEngine.Quaternion endRotation, Boo.Lang.ICallable animationCreation) {
		// Each component of the rotation is animated as its own number, from (0, start component)
		// to (length, end component). For example, RotateY from 0 to 90 gives x 0→0, y 0→0.7071, z
		// 0→0 and w 1→0.7071.
		object num1 = animationCreation.Call(new object[]{0, startRotation.x, length, endRotation.x});
		object num2 = animationCreation.Call(new object[]{0, startRotation.y, length, endRotation.y});
		object num3 = animationCreation.Call(new object[]{0, startRotation.z, length, endRotation.z});
		object num4 = animationCreation.Call(new object[]{0, startRotation.w, length, endRotation.w});
		UnityEngine.AnimationClip animationClip1 = animationClip;
		string empty = string.Empty;
		Type type = typeof (UnityEngine.Transform);
		string attribute1 = "localRotation.x";
		object animationCurve = num1;
		// A result that is already an AnimationCurve is used as is; anything else goes through
		// Boo's runtime coercion. If that cannot produce an AnimationCurve, the failure surfaces
		// as an exception from Coerce or from the cast below.
		if (!(num1 is UnityEngine.AnimationCurve)) {
			animationCurve = Boo.Lang.Runtime.RuntimeServices.Coerce(animationCurve, typeof(UnityEngine.AnimationCurve
			));
		}
		// An empty path binds the curve to the Transform of the object that plays the clip, not to
		// a child, so the clip only affects that object.
		animationClip1.SetCurve(empty, type, attribute1, (UnityEngine.AnimationCurve)animationCurve);
		UnityEngine.AnimationClip animationClip2 = animationClip;
		string empty1 = string.Empty;
		Type type1 = typeof (UnityEngine.Transform);
		string attribute2 = "localRotation.y";
		object animationCurve1 = num2;
		if (!(num2 is UnityEngine.AnimationCurve)) {
			animationCurve1 = Boo.Lang.Runtime.RuntimeServices.Coerce(animationCurve1, typeof(UnityEngine.AnimationCurve
			));
		}
		// The y component follows the same coerce-then-set steps as x, using the second callable
		// result.
		animationClip2.SetCurve(empty1, type1, attribute2, (UnityEngine.AnimationCurve)animationCurve1);
		UnityEngine.AnimationClip animationClip3 = animationClip;
		string empty2 = string.Empty;
		Type type2 = typeof (UnityEngine.Transform);
		string attribute3 = "localRotation.z";
		object animationCurve2 = num3;
		if (!(num3 is UnityEngine.AnimationCurve)) {
			animationCurve2 = Boo.Lang.Runtime.RuntimeServices.Coerce(animationCurve2, typeof(UnityEngine.AnimationCurve
			));
		}
		// The z component gets the same treatment, using the third callable result.
		animationClip3.SetCurve(empty2, type2, attribute3, (UnityEngine.AnimationCurve)animationCurve2);
		UnityEngine.AnimationClip animationClip4 = animationClip;
		string empty3 = string.Empty;
		Type type3 = typeof (UnityEngine.Transform);
		string attribute4 = "localRotation.w";
		object animationCurve3 = num4;
		if (!(num4 is UnityEngine.AnimationCurve)) {
			animationCurve3 = Boo.Lang.Runtime.RuntimeServices.Coerce(animationCurve3, typeof(UnityEngine.AnimationCurve)
			);
		}
		// With all four components set, the clip holds a full quaternion track. Finalize is there
		// to run after this, so that Unity can align the signs of the quaternion keys before
		// playback.
		animationClip4.SetCurve(empty3, type3, attribute4, (UnityEngine.AnimationCurve)animationCurve3);
	}
    /// <summary>
    /// Angles are in degrees and are converted by Quaternion.Euler, so the clip holds quaternion
    /// curves rather than Euler ones.
    /// </summary>
    public static void RotateXYZ(UnityEngine.AnimationClip animationClip, float length, UnityEngine.Vector3 startRotation, UnityEngine.Vector3 endRotation, Boo.Lang.ICallable animationCreation) {
		ProceduralAnimGen.RotationQuat(animationClip, length, UnityEngine.Quaternion.Euler(startRotation), UnityEngine.Quaternion.Euler(endRotation), animationCreation);
	}
    public static void RotateX(UnityEngine.AnimationClip animationClip, float length, float startX, float endX, Boo.Lang.ICallable animationCreation) {
		// The other two axes are fixed at 0. For example, RotateX from 0 to 180 gives a start of
		// (0,0,0,1) and an end of about (1,0,0,0), and both pass through RotationQuat's four
		// curves.
		UnityEngine.Vector3 vector3 = new UnityEngine.Vector3(startX, (float)0, (float)0);
		UnityEngine.Vector3 vector31 = new UnityEngine.Vector3(endX, (float)0, (float)0);
		ProceduralAnimGen.RotationQuat(animationClip, length, UnityEngine.Quaternion.Euler(vector3), UnityEngine.Quaternion.Euler(vector31), animationCreation);
	}
    public static void RotateY(UnityEngine.AnimationClip animationClip, float length, float startY, float endY, Boo.Lang.ICallable animationCreation) {
		// Only the y angle varies; x and z stay at 0 for both ends before the Euler conversion.
		UnityEngine.Vector3 vector3 = new UnityEngine.Vector3((float)0, startY, (float)0);
		UnityEngine.Vector3 vector31 = new UnityEngine.Vector3((float)0, endY, (float)0);
		ProceduralAnimGen.RotationQuat(animationClip, length, UnityEngine.Quaternion.Euler(vector3), UnityEngine.Quaternion.Euler(vector31), animationCreation);
	}
    public static void RotateZ(UnityEngine.AnimationClip animationClip, float length, float startZ, float endZ, Boo.Lang.ICallable animationCreation) {
		// Only the z angle varies; x and y stay at 0 for both ends.
		UnityEngine.Vector3 vector3 = new UnityEngine.Vector3((float)0, (float)0, startZ);
		UnityEngine.Vector3 vector31 = new UnityEngine.Vector3((float)0, (float)0, endZ);
		ProceduralAnimGen.RotationQuat(animationClip, length, UnityEngine.Quaternion.Euler(vector3), UnityEngine.Quaternion.Euler(vector31), animationCreation);
	}
    /// <summary>
    /// The three axes get separate callable calls and separate curves on localPosition, which is
    /// relative to the parent. For example, a start of (0,0,0), an end of (1,2,0) and a length of 1
    /// give curves x 0→1, y 0→2 and z 0→0 over one second.
    /// </summary>
    public static void Translate(UnityEngine.AnimationClip animationClip, float length, UnityEngine.Vector3 startPosition, UnityEngine.Vector3 endPosition, Boo.Lang.ICallable animationCreation) {
		object num1 = animationCreation.Call(new object[]{0, startPosition.x, length, endPosition.x});
		object num2 = animationCreation.Call(new object[]{0, startPosition.y, length, endPosition.y});
		object num3 = animationCreation.Call(new object[]{0, startPosition.z, length, endPosition.z});
		UnityEngine.AnimationClip animationClip1 = animationClip;
		string empty = string.Empty;
		Type type = typeof (UnityEngine.Transform);
		string attribute1 = "localPosition.x";
		object animationCurve = num1;
		if (!(num1 is UnityEngine.AnimationCurve)) {
			animationCurve = Boo.Lang.Runtime.RuntimeServices.Coerce(animationCurve, typeof(UnityEngine.AnimationCurve
			));
		}
		animationClip1.SetCurve(empty, type, attribute1, (UnityEngine.AnimationCurve)animationCurve);
		UnityEngine.AnimationClip animationClip2 = animationClip;
		string empty1 = string.Empty;
		Type type1 = typeof (UnityEngine.Transform);
		string attribute2 = "localPosition.y";
		object animationCurve1 = num2;
		if (!(num2 is UnityEngine.AnimationCurve)) {
			animationCurve1 = Boo.Lang.Runtime.RuntimeServices.Coerce(animationCurve1, typeof(UnityEngine.AnimationCurve
			));
		}
		animationClip2.SetCurve(empty1, type1, attribute2, (UnityEngine.AnimationCurve)animationCurve1);
		UnityEngine.AnimationClip animationClip3 = animationClip;
		string empty2 = string.Empty;
		Type type2 = typeof (UnityEngine.Transform);
		string attribute3 = "localPosition.z";
		object animationCurve2 = num3;
		if (!(num3 is UnityEngine.AnimationCurve)) {
			animationCurve2 = Boo.Lang.Runtime.RuntimeServices.Coerce(animationCurve2, typeof(UnityEngine.AnimationCurve
			));
		}
		animationClip3.SetCurve(empty2, type2, attribute3, (UnityEngine.AnimationCurve)animationCurve2);
	}
    /// <summary>
    /// Only localPosition.x gets a curve, so the clip writes nothing for y or z. Those axes keep
    /// whatever other code sets.
    /// </summary>
    public static UnityEngine.AnimationClip TranslateX(UnityEngine.AnimationClip animationClip, float length, float start, float end, Boo.Lang.ICallable animationCreation) {
		object num1 = animationCreation.Call(new object[]{0, start, length, end});
		UnityEngine.AnimationClip animationClip1 = animationClip;
		string empty = string.Empty;
		Type type = typeof (UnityEngine.Transform);
		string attribute0 = "localPosition.x";
		object animationCurve = num1;
		if (!(num1 is UnityEngine.AnimationCurve)) {
			animationCurve = Boo.Lang.Runtime.RuntimeServices.Coerce(animationCurve, typeof(UnityEngine.AnimationCurve
			));
		}
		animationClip1.SetCurve(empty, type, attribute0, (UnityEngine.AnimationCurve)animationCurve);
		return null;
	}
    public static UnityEngine.AnimationClip TranslateY(UnityEngine.AnimationClip animationClip, float length, float start, float end, Boo.Lang.ICallable animationCreation) {
		// Same single-curve steps as TranslateX, bound to localPosition.y.
		object num1 = animationCreation.Call(new object[]{0, start, length, end});
		UnityEngine.AnimationClip animationClip1 = animationClip;
		string empty = string.Empty;
		Type type = typeof (UnityEngine.Transform);
		string attribute = "localPosition.y";
		object animationCurve = num1;
		if (!(num1 is UnityEngine.AnimationCurve)) {
			animationCurve = Boo.Lang.Runtime.RuntimeServices.Coerce(animationCurve, typeof(UnityEngine.AnimationCurve)
			);
		}
		animationClip1.SetCurve(empty, type, attribute, (UnityEngine.AnimationCurve)animationCurve);
		return null;
	}
    public static UnityEngine.AnimationClip TranslateZ(UnityEngine.AnimationClip animationClip, float length, float start, float end, Boo.Lang.ICallable animationCreation) {
		// Same single-curve steps, bound to localPosition.z.
		object num1 = animationCreation.Call(new object[]{0, start, length, end});
		UnityEngine.AnimationClip animationClip1 = animationClip;
		string empty = string.Empty;
		Type type = typeof (UnityEngine.Transform);
		string attribute = "localPosition.z";
		object animationCurve = num1;
		if (!(num1 is UnityEngine.AnimationCurve)) {
			animationCurve = Boo.Lang.Runtime.RuntimeServices.Coerce(animationCurve, typeof(UnityEngine.AnimationCurve)
			);
		}
		animationClip1.SetCurve(empty, type, attribute, (UnityEngine.AnimationCurve)animationCurve);
		return null;
	}
    /// <summary>
    /// Each localScale axis gets its own curve. For example, (1,1,1) to (2,2,2) over length 0.5
    /// gives three curves that each run 1→2 within half a second.
    /// </summary>
    public static UnityEngine.AnimationClip Scale(UnityEngine.AnimationClip animationClip, float length, UnityEngine.Vector3 startScale, UnityEngine.Vector3 endScale, Boo.Lang.ICallable animationCreation) {
		object num1 = animationCreation.Call(new object[]{0, startScale.x, length, endScale.x});
		object num2 = animationCreation.Call(new object[]{0, startScale.y, length, endScale.y});
		object num3 = animationCreation.Call(new object[]{0, startScale.z, length, endScale.z});
		UnityEngine.AnimationClip animationClip1 = animationClip;
		string empty = string.Empty;
		Type type = typeof (UnityEngine.Transform);
		string attribute1 = "localScale.x";
		object animationCurve = num1;
		if (!(num1 is UnityEngine.AnimationCurve)) {
			animationCurve = Boo.Lang.Runtime.RuntimeServices.Coerce(animationCurve, typeof(UnityEngine.AnimationCurve
			));
		}
		animationClip1.SetCurve(empty, type, attribute1, (UnityEngine.AnimationCurve)animationCurve);
		UnityEngine.AnimationClip animationClip2 = animationClip;
		string empty1 = string.Empty;
		Type type1 = typeof (UnityEngine.Transform);
		string attribute2 = "localScale.y";
		object animationCurve1 = num2;
		if (!(num2 is UnityEngine.AnimationCurve)) {
			animationCurve1 = Boo.Lang.Runtime.RuntimeServices.Coerce(animationCurve1, typeof(UnityEngine.AnimationCurve
			));
		}
		animationClip2.SetCurve(empty1, type1, attribute2, (UnityEngine.AnimationCurve)animationCurve1);
		UnityEngine.AnimationClip animationClip3 = animationClip;
		string empty2 = string.Empty;
		Type type2 = typeof (UnityEngine.Transform);
		string attribute3 = "localScale.z";
		object animationCurve2 = num3;
		if (!(num3 is UnityEngine.AnimationCurve)) {
			animationCurve2 = Boo.Lang.Runtime.RuntimeServices.Coerce(animationCurve2, typeof(UnityEngine.AnimationCurve
			));
		}
		animationClip3.SetCurve(empty2, type2, attribute3, (UnityEngine.AnimationCurve)animationCurve2);
		return null;
	}
    /// <summary>
    /// The type and attribute pass straight through to SetCurve, so any float property Unity can
    /// animate may be driven. An example is a component type plus the name of one of its float
    /// properties. A pair the object does not have is left for Unity to handle.
    /// </summary>
    public static UnityEngine.AnimationClip Float(UnityEngine.AnimationClip animationClip, float length, float startValue, float endValue, Type type, string attribute, Boo.Lang.ICallable animationCreation) {
		object num1 = animationCreation.Call(new object[]{0, startValue, length, endValue});
		UnityEngine.AnimationClip animationClip1 = animationClip;
		string empty = string.Empty;
		Type type1 = type;
		string attribute1 = attribute;
		object animationCurve = num1;
		if (!(num1 is UnityEngine.AnimationCurve)) {
			animationCurve = Boo.Lang.Runtime.RuntimeServices.Coerce(animationCurve, typeof(UnityEngine.AnimationCurve
			));
		}
		animationClip1.SetCurve(empty, type1, attribute1, (UnityEngine.AnimationCurve)animationCurve);
		return null;
	}
    public static UnityEngine.Animation Initialize(UnityEngine.GameObject source) {
		// The component is looked up by its type name. One is added only when none exists, so
		// repeated calls on the same object reuse a single Animation component.
		UnityEngine.Animation animation = source.GetComponent("Animation") as UnityEngine.Animation;
		if (animation == null) {
			animation = (UnityEngine.Animation)source.AddComponent("Animation");
		}
		return animation;
	}
    /// <summary>
    /// Calls EnsureQuaternionContinuity on the clip, which adjusts quaternion keys so that
    /// consecutive keys take the short way round. Run it after all rotation curves are set and
    /// before the clip is added or played.
    /// </summary>
    public static void Finalize(UnityEngine.AnimationClip animationClip) {
		animationClip.EnsureQuaternionContinuity();
	}
    public static void AddClip(UnityEngine.Animation anim, string name, UnityEngine.AnimationClip animClip) {
		// The end-of-clip notification is attached to the clip itself, so it fires whichever
		// Animation component plays the clip.
		UnityEngine.AnimationEvent animationEvent = new UnityEngine.AnimationEvent();
		// The clip's length comes from the curves already set on it, so curves must be added
		// before this call. For example, curves built with a length of 2 put this event at 2
		// seconds.
		animationEvent.time = animClip.length;
		// With DontRequireReceiver, Unity reports no error when no script on the object has a
		// method named EndOfProcAnimation.
		animationEvent.messageOptions = UnityEngine.SendMessageOptions.DontRequireReceiver;
		animationEvent.functionName = "EndOfProcAnimation";
		// Passing the clip's name lets one receiver method tell which procedural clip has just
		// finished.
		animationEvent.stringParameter = name;
		animClip.AddEvent(animationEvent);
		// The clip is registered under the given name, and that name is what Play and the end
		// event use later.
		anim.AddClip(animClip, name);
	}
    public static void AddClipAndPlay(UnityEngine.Animation anim, string name, UnityEngine.AnimationClip animClip) {
		ProceduralAnimGen.AddClip(anim, name, animClip);
		// Play looks the clip up by name, so it must come after AddClip has registered the clip
		// under that same name.
		anim.Play(name);
	}
    /// <summary>
    /// Main and the three Unity serialization hooks have empty bodies. The nuint constructor passes
    /// its argument to the base class.
    /// </summary>
    public virtual void Main() {} public virtual void Unity_Serialize(int depth) {} public virtual void Unity_Deserialize(int depth) {} public virtual void Unity_RemapPPtrs(int depth) {} protected internal ProceduralAnimGen(nuint dummy) : base(dummy) {}     public static unsafe long InvokeAddClip(long instance, long* args) {
        // Slot 0 holds a GC handle to the Animation, slot 1 a pointer to a UTF-16 string for the
        // name, and slot 2 a GC handle to the clip. A method with no result returns -1.
        AddClip((UnityEngine.Animation)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)(args + 1)), (UnityEngine.AnimationClip)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 2)));
        return -1;
    } 
    public static unsafe long InvokeAddClipAndPlay(long instance, long* args) {
        AddClipAndPlay((UnityEngine.Animation)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)(args + 1)), (UnityEngine.AnimationClip)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 2)));
        return -1;
    } 
    public static unsafe long InvokeFinalize(long instance, long* args) {
        // Slot 0 is a GC handle to the clip to finalize.
        Finalize((UnityEngine.AnimationClip)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
        return -1;
    } 
    public static unsafe long InvokeFloatCurve(long instance, long* args) {
        // The float slots are reinterpreted in place as floats. The Type and the callable come
        // from GC handles, the attribute name is read from a UTF-16 pointer, and the returned clip
        // is turned into a new GC handle.
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)Float((UnityEngine.AnimationClip)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *(float*)(args + 1), *(float*)(args + 2), *(float*)(args + 3), (System.Type)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 4)), System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)(args + 5)), (Boo.Lang.ICallable)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 6))));
    } 
    public static unsafe long InvokeInitialize(long instance, long* args) {
        // The returned Animation, whether found or newly added, goes back to the caller as a GC
        // handle.
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)Initialize((UnityEngine.GameObject)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
    } 
    /// <summary>
    /// Instance methods resolve the object from the instance handle, whereas the static wrappers
    /// ignore it.
    /// </summary>
    public static unsafe long InvokeMain(long instance, long* args) {
        ((ProceduralAnimGen)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Main();
        return -1;
    } 
    public static unsafe long InvokeRotateX(long instance, long* args) {
        // Slot 1 is the length, slots 2 and 3 are the start and end angles as raw floats, and slot
        // 4 is a GC handle to the curve callable.
        RotateX((UnityEngine.AnimationClip)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *(float*)(args + 1), *(float*)(args + 2), *(float*)(args + 3), (Boo.Lang.ICallable)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 4)));
        return -1;
    } 
    public static unsafe long InvokeRotateXYZ(long instance, long* args) {
        // The two Vector3 slots hold pointers, and dereferencing them copies each vector into the
        // call's arguments.
        RotateXYZ((UnityEngine.AnimationClip)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *(float*)(args + 1), *(UnityEngine.Vector3*)(void*)*(IntPtr*)(args + 2), *(UnityEngine.Vector3*)(void*)*(IntPtr*)(args + 3), (Boo.Lang.ICallable)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 4)));
        return -1;
    } 
    public static unsafe long InvokeRotateY(long instance, long* args) {
        RotateY((UnityEngine.AnimationClip)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *(float*)(args + 1), *(float*)(args + 2), *(float*)(args + 3), (Boo.Lang.ICallable)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 4)));
        return -1;
    } 
    public static unsafe long InvokeRotateZ(long instance, long* args) {
        RotateZ((UnityEngine.AnimationClip)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *(float*)(args + 1), *(float*)(args + 2), *(float*)(args + 3), (Boo.Lang.ICallable)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 4)));
        return -1;
    } 
    public static unsafe long InvokeRotationQuat(long instance, long* args) {
        // The quaternions arrive by pointer in slots 2 and 3, like the vectors in InvokeRotateXYZ,
        // and are copied on dereference.
        RotationQuat((UnityEngine.AnimationClip)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *(float*)(args + 1), *(UnityEngine.Quaternion*)(void*)*(IntPtr*)(args + 2), *(UnityEngine.Quaternion*)(void*)*(IntPtr*)(args + 3), (Boo.Lang.ICallable)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 4)));
        return -1;
    } 
    public static unsafe long InvokeScale(long instance, long* args) {
        // Same argument layout as InvokeTranslate, but Scale's return value is converted to a GC
        // handle instead of returning -1.
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)Scale((UnityEngine.AnimationClip)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *(float*)(args + 1), *(UnityEngine.Vector3*)(void*)*(IntPtr*)(args + 2), *(UnityEngine.Vector3*)(void*)*(IntPtr*)(args + 3), (Boo.Lang.ICallable)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 4))));
    } 
    public static unsafe long InvokeTranslate(long instance, long* args) {
        Translate((UnityEngine.AnimationClip)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *(float*)(args + 1), *(UnityEngine.Vector3*)(void*)*(IntPtr*)(args + 2), *(UnityEngine.Vector3*)(void*)*(IntPtr*)(args + 3), (Boo.Lang.ICallable)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 4)));
        return -1;
    } 
    public static unsafe long InvokeTranslateX(long instance, long* args) {
        // The result of TranslateX becomes a GC handle; TranslateY and TranslateZ below follow the
        // same pattern.
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)TranslateX((UnityEngine.AnimationClip)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *(float*)(args + 1), *(float*)(args + 2), *(float*)(args + 3), (Boo.Lang.ICallable)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 4))));
    } 
    public static unsafe long InvokeTranslateY(long instance, long* args) {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)TranslateY((UnityEngine.AnimationClip)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *(float*)(args + 1), *(float*)(args + 2), *(float*)(args + 3), (Boo.Lang.ICallable)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 4))));
    } 
    public static unsafe long InvokeTranslateZ(long instance, long* args) {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)TranslateZ((UnityEngine.AnimationClip)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *(float*)(args + 1), *(float*)(args + 2), *(float*)(args + 3), (Boo.Lang.ICallable)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 4))));
    } 
    public static unsafe long InvokeUnityDeserialize(long instance, long* args) {
        ((ProceduralAnimGen)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
        return -1;
    } 
    public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args) {
        ((ProceduralAnimGen)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
        return -1;
    } 
    public static unsafe long InvokeUnitySerialize(long instance, long* args) {
        ((ProceduralAnimGen)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
        return -1;
    } }
