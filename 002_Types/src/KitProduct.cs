/*
 * Holds one store listing (identifier, formatted price and title) and writes and reads the three
 * strings through Unity's serialized state stream.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;
using WinRTBridge;
using Boo.Lang.Runtime;

[Serializable]
public class KitProduct : IUnitySerializable
{
	public string productIdentifier;

	public string formattedPrice;

	public string title;

	public KitProduct()
	{
	}

	public virtual void Unity_Serialize(int depth)
	{
        // The order is part of the format: Unity_Deserialize reads identifier, price and title
        // back in this same order, so the two methods must change together.
        SerializedStateWriter.Instance.WriteString(productIdentifier);
        SerializedStateWriter.Instance.WriteString(formattedPrice);
        SerializedStateWriter.Instance.WriteString(title);
	}

	public virtual void Unity_Deserialize(int depth)
	{
        // depth is ignored here, so every level reads all three strings.
        productIdentifier = SerializedStateReader.Instance.ReadString() as string;
        formattedPrice = SerializedStateReader.Instance.ReadString() as string;
        title = SerializedStateReader.Instance.ReadString() as string;
	}

	public virtual void Unity_RemapPPtrs(int depth)
	{
	}

	/// <summary>
	/// Calls the plain object constructor, so all three fields start null.
	/// </summary>
	protected internal KitProduct(UIntPtr dummy) : base()
	{
	}

	public unsafe static long InvokeUnityDeserialize(long instance, long* args)
	{
		((KitProduct)GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
		return -1L;
	}

	public unsafe static long InvokeUnityRemapPPtrs(long instance, long* args)
	{
		((KitProduct)GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
		return -1L;
	}

	public unsafe static long InvokeUnitySerialize(long instance, long* args)
	{
		((KitProduct)GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
		return -1L;
	}
}
