/*
 * Holds the layout record for one piece: its index and part id, an omit flag, 3D bounds and
 * extent, integer width and height, whether it was fitted, a plate index, a 2D offset and a
 * rotation flag. Unity_Serialize writes these in a fixed order, with Align after each boolean and
 * each nested struct. Unity_Deserialize reads them back in that same order. The class has no
 * object references, so Unity_RemapPPtrs does nothing.
 */
using UnityEngine;
using UnityEngine.Serialization;
using UE = UnityEngine;

[System.Serializable]
public class PiecePlace : UnityEngine.IUnitySerializable
{
	public int index;
	public int partID;
	public bool omit;
	public Vector3 minBounds;
	public Vector3 maxBounds;
	public Vector3 extent;
	public int width;
	public int height;
	public bool fitted = false;
	public int plateIndex;
	public Vector2 offset;
	public bool rotated;
	public PiecePlace(){}

	protected internal PiecePlace(System.UIntPtr dummy) {
	}

	/// <summary>
	/// Plain ints and bools are written at any depth, but the Vector3 and Vector2 fields only up to
	/// depth 7. Any added field needs the same write, read and Align placement in both methods.
	/// </summary>
	public virtual void Unity_Serialize(int depth){
		SerializedStateWriter.Instance.WriteInt32((int) index);
		SerializedStateWriter.Instance.WriteInt32((int) partID);
		SerializedStateWriter.Instance.WriteBoolean((bool) omit);
		SerializedStateWriter.Instance.Align ();
		if (depth <= 7) { 
			minBounds.Unity_Serialize(depth + 1);
		}
		SerializedStateWriter.Instance.Align ();
		if (depth <= 7) { 
			maxBounds.Unity_Serialize(depth + 1);
		}
		SerializedStateWriter.Instance.Align ();
		if (depth <= 7) { 
			extent.Unity_Serialize(depth + 1);
		}
		SerializedStateWriter.Instance.Align ();
		SerializedStateWriter.Instance.WriteInt32((int) width);
		SerializedStateWriter.Instance.WriteInt32((int) height);
		SerializedStateWriter.Instance.WriteBoolean((bool) fitted);
		SerializedStateWriter.Instance.Align ();
		SerializedStateWriter.Instance.WriteInt32((int) plateIndex);
		// offset comes right after plateIndex with no Align between them, and the reader repeats
		// that exact sequence.
		if (depth <= 7) { 
			offset.Unity_Serialize(depth + 1);
		}
		SerializedStateWriter.Instance.Align ();
		SerializedStateWriter.Instance.WriteBoolean((bool) rotated);
		SerializedStateWriter.Instance.Align ();
	}

	public virtual void Unity_Deserialize(int depth){
		index = (int) SerializedStateReader.Instance.ReadInt32();
		partID = (int) SerializedStateReader.Instance.ReadInt32();
		omit = (bool) SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align ();
		if (depth <= 7) { 
			minBounds.Unity_Deserialize(depth + 1);
		}
		SerializedStateReader.Instance.Align ();
		if (depth <= 7) { 
			maxBounds.Unity_Deserialize(depth + 1);
		}
		SerializedStateReader.Instance.Align ();
		if (depth <= 7) { 
			extent.Unity_Deserialize(depth + 1);
		}
		SerializedStateReader.Instance.Align ();
		width = (int) SerializedStateReader.Instance.ReadInt32();
		height = (int) SerializedStateReader.Instance.ReadInt32();
		fitted = (bool) SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align ();
		plateIndex = (int) SerializedStateReader.Instance.ReadInt32();
		if (depth <= 7) { 
			offset.Unity_Deserialize(depth + 1);
		}
		SerializedStateReader.Instance.Align ();
		rotated = (bool) SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align ();
	}

	public virtual void Unity_RemapPPtrs(int depth){
	}
}
