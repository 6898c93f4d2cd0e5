/*
 * Holds a grid of per-tile float weights in one row-major array sized rows times columns, and
 * converts it to and from a dictionary whose "weights" entry is run-length encoded through
 * DataUtils. The static *Native methods are entry points that take instance and argument handles:
 * each turns the instance handle back into a layer with GCHandledObjects, calls the matching
 * member, then either wraps the result in a new handle or returns -1 when there is no result.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using WinRTBridge;

[Serializable]
public class DispMapLayer : IUnitySerializable
{



	protected uint hTiles;

	protected uint wTiles;

	protected float[] _weights;

	/// <summary>
	/// tw gives the column count and th the row count, so tw 4 and th 3 allocate 12 weights, all
	/// zero.
	/// </summary>
	public DispMapLayer(uint tw, uint th)
	{
		hTiles = th;
		wTiles = tw;
		_weights = new float[hTiles * wTiles];
	}

	public virtual void SetJSON(Dictionary<string, object> j_this)
	{
		// The sizes are read before the weights because their product is the length handed to the
		// decoder.
		hTiles = RuntimeServices.UnboxUInt32(j_this["tileRows"]);
		wTiles = RuntimeServices.UnboxUInt32(j_this["tileColumns"]);
		_weights = DataUtils.RLEDecodeFloats((List<object>)RuntimeServices.Coerce(j_this["weights"], typeof(List<object>)), (int)(hTiles * wTiles));
	}

	public virtual Dictionary<string, object> GetJSON()
	{
		Dictionary<string, object> dictionary = new Dictionary<string, object>();
		// The keys match the ones SetJSON reads, so this dictionary can be fed back into SetJSON.
		dictionary["tileRows"] = hTiles;
		dictionary["tileColumns"] = wTiles;
		dictionary["weights"] = DataUtils.RLEEncodeFloats(_weights);
		return dictionary;
	}

	public virtual int numTileRows
	{
		get
		{
			return (int)hTiles;
		}
	}

	public virtual int numTileColumns
	{
		get
		{
			return (int)wTiles;
		}
	}

	/// <summary>
	/// The getter returns the stored array itself, so edits by a caller change this layer; the
	/// setter does not check the new length against rows times columns.
	/// </summary>
	public virtual float[] weights
	{
		get
		{
			return _weights;
		}
		set
		{
			_weights = value;
		}
	}

	public virtual float Weight(int tx, int ty)
	{
		// The index is ty*wTiles+tx, e.g. wTiles 4, tx 2, ty 1 gives 6; an index outside the array
		// throws.
		return _weights[(int)(ty * wTiles + tx)];
	}

	public virtual void DrawTile(float[] pixes, uint tx, uint ty, int tileDim)
	{
	}

	public DispMapLayer(IUnitySerializable self)
	{
	}

	public virtual void Unity_Serialize(int depth)
	{
	}

	public virtual void Unity_Deserialize(int depth)
	{
	}

	public virtual void Unity_RemapPPtrs(int depth)
	{
	}

	protected internal DispMapLayer(UIntPtr dummy)
	{
	}

	/// <summary>
	/// args is not read here; the column count is returned wrapped in a handle.
	/// </summary>
	public static unsafe long GetTileColumnsNative(long instance, long* args)
	{
		DispMapLayer layer = (DispMapLayer)GCHandledObjects.GCHandleToObject(instance);
		return GCHandledObjects.ObjectToGCHandle(layer.numTileColumns);
	}

	public static unsafe long GetTileRowsNative(long instance, long* args)
	{
		DispMapLayer layer = (DispMapLayer)GCHandledObjects.GCHandleToObject(instance);
		return GCHandledObjects.ObjectToGCHandle(layer.numTileRows);
	}

	public static unsafe long GetWeightsNative(long instance, long* args)
	{
		DispMapLayer layer = (DispMapLayer)GCHandledObjects.GCHandleToObject(instance);
		return GCHandledObjects.ObjectToGCHandle(layer.weights);
	}

	public static unsafe long GetJsonNative(long instance, long* args)
	{
		DispMapLayer layer = (DispMapLayer)GCHandledObjects.GCHandleToObject(instance);
		return GCHandledObjects.ObjectToGCHandle(layer.GetJSON());
	}

	public static unsafe long SetWeightsNative(long instance, long* args)
	{
		DispMapLayer layer = (DispMapLayer)GCHandledObjects.GCHandleToObject(instance);
		// The first argument slot holds a handle to a pinned float array, which becomes the
		// layer's weights.
		layer.weights = (float[])GCHandledObjects.GCHandleToPinnedArrayObject(*args);
		return -1L;
	}

	public static unsafe long SetJsonNative(long instance, long* args)
	{
		DispMapLayer layer = (DispMapLayer)GCHandledObjects.GCHandleToObject(instance);
		layer.SetJSON((Dictionary<string, object>)GCHandledObjects.GCHandleToObject(*args));
		return -1L;
	}

	public static unsafe long InvokeDeserializeNative(long instance, long* args)
	{
		DispMapLayer layer = (DispMapLayer)GCHandledObjects.GCHandleToObject(instance);
		// The depth is read as an int from the start of the first argument slot.
		layer.Unity_Deserialize(*(int*)args);
		return -1L;
	}

	public static unsafe long InvokeRemapPPtrsNative(long instance, long* args)
	{
		DispMapLayer layer = (DispMapLayer)GCHandledObjects.GCHandleToObject(instance);
		layer.Unity_RemapPPtrs(*(int*)args);
		return -1L;
	}

	public static unsafe long InvokeSerializeNative(long instance, long* args)
	{
		DispMapLayer layer = (DispMapLayer)GCHandledObjects.GCHandleToObject(instance);
		layer.Unity_Serialize(*(int*)args);
		return -1L;
	}

	public static unsafe long WeightAtNative(long instance, long* args)
	{
		DispMapLayer layer = (DispMapLayer)GCHandledObjects.GCHandleToObject(instance);
		// tx comes from the first slot and ty from the next, since args + 1 moves ahead by one
		// long.
		return GCHandledObjects.ObjectToGCHandle(layer.Weight(*(int*)args, *(int*)(args + 1)));
	}
}
