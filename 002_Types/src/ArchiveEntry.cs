using UnityEngine;
using UnityEngine.Serialization;

/// <summary>
/// One file of a zip archive: its name in the archive, and its bytes, made when asked for. A
/// subclass (e.g. GeomFileEntry) makes the bytes; GetData returning null means the entry was
/// cancelled, which aborts the archive being built.
/// </summary>
[System.Serializable]
public abstract class ArchiveEntry : IUnitySerializable
{
	public string entryName;

	public ArchiveEntry(string fileName)
	{
		entryName = fileName;
	}

	public abstract byte[] GetData();

	public virtual void Unity_Serialize(int depth)
	{
		SerializedStateWriter.Instance.WriteString(entryName);
	}

	public virtual void Unity_Deserialize(int depth)
	{
		entryName = SerializedStateReader.Instance.ReadString();
	}

	/// <summary>
	/// An entry holds no engine objects, so there is nothing to remap.
	/// </summary>
	public virtual void Unity_RemapPPtrs(int depth)
	{
	}
}
