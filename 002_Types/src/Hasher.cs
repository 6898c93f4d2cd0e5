/*
 * Builds a running int hash by feeding values one at a time into hashCode; each Hash overload and
 * Reset return the same instance so calls chain. Ints and shorts share a multiply-and-modulo step,
 * floats use a float product reduced by a fixed modulus, and vectors feed their components in x,
 * y, z order. Serialization stores only hashCode, and the Invoke* bridge methods return a handle
 * to the same instance.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;
using WinRTBridge;
[Serializable]
public class Hasher : IUnitySerializable
{
	public int hashCode;
	
	public Hasher ()
	{
	}
	
	public virtual Hasher Reset ()
	{
		hashCode = 0;
		return this;
	}
	
	public virtual Hasher Hash (int v)
	{
		// From 0, Hash(2) gives (0+2)*5 = 10, then Hash(1) gives (10+1)*4 = 44. Under unchecked
		// int arithmetic the product can wrap before the modulo, and % keeps the sign, so hashCode
		// can become negative.
		hashCode = (hashCode + v) * (v + 3) % int.MaxValue;
		return this;
	}
	
	public virtual Hasher Hash (short v)
	{
		// The short is widened to int, so Hash((short)2) and Hash(2) give the same result.
		hashCode = (hashCode + v) * (v + 3) % int.MaxValue;
		return this;
	}
	
	public virtual Hasher Hash (float v)
	{
		// Computed in float and cast back: from 0, Hash(1f) gives 1 * 100003 = 100003. Large
		// hashCode values lose low bits when converted to float.
		hashCode = (int)((hashCode + v) * (hashCode + v * 100003) % 536858587);
		return this;
	}
	
	public virtual Hasher Hash (bool v)
	{
		// No modulo here: from 0, true gives 123*789 = 97047 and false gives 321*987 = 316827.
		hashCode = (hashCode + (v ? 123 : 321)) * (v ? 789 : 987);
		return this;
	}
	
	public virtual Hasher Hash (Vector2 v)
	{
		Hash (v.x).Hash (v.y);
		return this;
	}
	
	public virtual Hasher Hash (Vector3 v)
	{
		Hash (v.x).Hash (v.y).Hash (v.z);
		return this;
	}
	
	public virtual void Bump ()
	{
		// Changes the hash by one without feeding a value.
		++ hashCode;
	}
	
	public virtual void Unity_Serialize (int depth)
	{
		SerializedStateWriter.Instance.WriteInt32 (hashCode);
	}
	
	public virtual void Unity_Deserialize (int depth)
	{
		hashCode = SerializedStateReader.Instance.ReadInt32 ();
	}
	
	public virtual void Unity_RemapPPtrs (int depth)
	{
	}
	
	protected internal Hasher (UIntPtr dummy)
	{
	}
	public static unsafe long InvokeBump (long instance, long* args)
	{
		((Hasher)GCHandledObjects.GCHandleToObject (instance)).Bump ();
		return -1;
	}
	public static unsafe long InvokeHashBool (long instance, long* args)
	{
		// The bool arrives as a byte; any nonzero byte counts as true.
		return GCHandledObjects.ObjectToGCHandle (((Hasher)GCHandledObjects.GCHandleToObject (instance)).Hash ((*(byte*)args) != 0));
	}
	public static unsafe long InvokeHashInt (long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle (((Hasher)GCHandledObjects.GCHandleToObject (instance)).Hash (*(int*) args));
	}
	public static unsafe long InvokeHashFloat (long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle (((Hasher)GCHandledObjects.GCHandleToObject (instance)).Hash (*(float*) args));
	}
	public static unsafe long InvokeHashVector2 (long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle (((Hasher)GCHandledObjects.GCHandleToObject (instance)).Hash (*(Vector2*) (*(IntPtr*) args)));
	}
	public static unsafe long InvokeHashVector3 (long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle (((Hasher)GCHandledObjects.GCHandleToObject (instance)).Hash (*(Vector3*) (*(IntPtr*) args)));
	}
	public static unsafe long InvokeReset (long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle (((Hasher)GCHandledObjects.GCHandleToObject (instance)).Reset ());
	}
	public static unsafe long InvokeUnityDeserialize (long instance, long* args)
	{
		((Hasher)GCHandledObjects.GCHandleToObject (instance)).Unity_Deserialize (*(int*) args);
		return -1;
	}
	public static unsafe long InvokeUnityRemapPPtrs (long instance, long* args)
	{
		((Hasher)GCHandledObjects.GCHandleToObject (instance)).Unity_RemapPPtrs (*(int*) args);
		return -1;
	}
	public static unsafe long InvokeUnitySerialize (long instance, long* args)
	{
		((Hasher)GCHandledObjects.GCHandleToObject (instance)).Unity_Serialize (*(int*) args);
		return -1;
	}
}
