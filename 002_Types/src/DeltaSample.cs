/*
 * Keeps a sliding window of the latest Vector3 values and returns their component-wise mean.
 * AddSample appends and trims the oldest entry, GetAverage sums and divides, and ResetSamples
 * swaps in an empty list. Serialization writes sampleSize, then the count and each vector, and
 * reading must follow that order; past depth 7 only sampleSize is stored. The Invoke* methods
 * forward bridge calls to an instance looked up by GC handle.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;
using WinRTBridge;
/**
 * Keeps track of last (sampleSize) vectors supplied, return their average
 */
[Serializable]
public class DeltaSample : IUnitySerializable
{
	/// <summary>
	/// Window limit; 0 or a negative value leaves the list empty after every add.
	/// </summary>
	public int sampleSize;
	public List<Vector3> samples;
	
	public DeltaSample (int size)
	{
		samples = new List<Vector3> ();
		sampleSize = size;
	}
	
	/**
	 * Add sample value
	 */
	public virtual void AddSample (Vector3 delta)
	{
		samples.Add (delta);
		// Only one item is removed per add, so lowering sampleSize later does not shrink a list
		// that is already longer.
		if (samples.Count > sampleSize)
			samples.RemoveAt (0);
	}
	
	/**
	 * Clears all samples
	 */
	public virtual void ResetSamples ()
	{
		// Assigns a new list rather than clearing, so any other reference to the old list keeps
		// its items.
		samples = new List<Vector3> ();
	}
	
	/**
	 * Returns average vec
	 */
	public virtual Vector3 GetAverage ()
	{
		// Samples (1,0,0) and (3,2,0) give (2,1,0); with no samples the zero vector is returned
		// without dividing.
		Vector3 avg = new Vector3();
		foreach (Vector3 sample in samples)
			avg += sample;
		if (samples.Count > 0)
			avg = avg / samples.Count;
		return avg;
	}

	/// <summary>
	/// Leaves samples null and sampleSize 0 until Unity_Deserialize fills them.
	/// </summary>
	public DeltaSample (IUnitySerializable self)
	{		
	}

	public virtual void Unity_Serialize (int depth)
	{
		SerializedStateWriter.Instance.WriteInt32 (sampleSize);
		if (depth <= 7) {
			if (samples == null)
				SerializedStateWriter.Instance.WriteInt32 (0);
			else {
				SerializedStateWriter.Instance.WriteInt32 (samples.Count);
				for (int i1 = 0; i1 < (samples.Count); i1++) {
					samples [i1].Unity_Serialize (depth + 1);
				}
			}
		}
	}

	public virtual void Unity_Deserialize (int depth)
	{
		sampleSize = SerializedStateReader.Instance.ReadInt32 ();
		if (depth <= 7) {
			int i0 = SerializedStateReader.Instance.ReadInt32 ();
			// Builds a list of exactly the count that was written; past depth 7 the current list
			// stays as it is.
			samples = new List<Vector3> (i0);
			for (int i1 = 0; i1 < i0; ++i1) {
				Vector3 v = new Vector3();
				v.Unity_Deserialize (depth + 1);
				samples.Add (v);
			}
		}
	}

	public virtual void Unity_RemapPPtrs (int depth)
	{
	}

	protected internal DeltaSample (UIntPtr dummy)
	{
	}

	/// <summary>
	/// The Vector3 is read through a pointer held in the first argument slot.
	/// </summary>
	public static unsafe long InvokeAddSample (long instance, long* args)
	{
		((DeltaSample)GCHandledObjects.GCHandleToObject (instance)).AddSample (*(Vector3*) (*(IntPtr*) args));
		return -1;
	}

	public static unsafe long InvokeGetAverage (long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle (((DeltaSample)GCHandledObjects.GCHandleToObject (instance)).GetAverage ());
	}

	public static unsafe long InvokeResetSamples (long instance, long* args)
	{
		((DeltaSample)GCHandledObjects.GCHandleToObject (instance)).ResetSamples ();
		return -1;
	}

	public static unsafe long InvokeUnityDeserialize (long instance, long* args)
	{
		((DeltaSample)GCHandledObjects.GCHandleToObject (instance)).Unity_Deserialize (*(int*) args);
		return -1;
	}

	public static unsafe long InvokeUnityRemapPPtrs (long instance, long* args)
	{
		((DeltaSample)GCHandledObjects.GCHandleToObject (instance)).Unity_RemapPPtrs (*(int*) args);
		return -1;
	}

	public static unsafe long InvokeUnitySerialize (long instance, long* args)
	{
		((DeltaSample)GCHandledObjects.GCHandleToObject (instance)).Unity_Serialize (*(int*) args);
		return -1;
	}
}
