// Stand-in for the Unity engine (UnityEngine.dll): the serialization weaver's entry points. The
// native player installs its own reader, writer and remapper; until it does, one in-memory stream
// serves as both, so that what Unity_Serialize writes, Unity_Deserialize reads back.
using System;
using System.Collections.Generic;
using System.Text;
using BridgeInterface;

namespace UnityEngine
{
	public partial interface IUnitySerializable
	{
		void Unity_Serialize(int depth);

		void Unity_Deserialize(int depth);

		void Unity_RemapPPtrs(int depth);
	}
}

namespace UnityEngine.Serialization
{
	/// <summary>
	/// Values in write order, each 4-byte aligned where Align is called; strings and byte arrays
	/// as an Int32 length and UTF-8 bytes; object references as an index into a side table.
	/// </summary>
	public sealed partial class SerializedStateStream : ISerializedStateReader, ISerializedStateWriter
	{
		private readonly List<byte> data = new List<byte>();

		private readonly List<object> references = new List<object>();

		private int position;

		public void Rewind()
		{
			position = 0;
		}

		public void Clear()
		{
			data.Clear();
			references.Clear();
			position = 0;
		}

		public void Align()
		{
			if (position < data.Count)
			{
				position = (position + 3) & ~3;
			}
			else
			{
				while (data.Count % 4 != 0)
				{
					data.Add(0);
				}
				position = data.Count;
			}
		}

		private void Write(byte[] bytes)
		{
			data.AddRange(bytes);
			position = data.Count;
		}

		private byte[] Read(int count)
		{
			if (position + count > data.Count)
			{
				throw new InvalidOperationException("Read past the end of the serialized state");
			}
			byte[] bytes = data.GetRange(position, count).ToArray();
			position += count;
			return bytes;
		}

		public void WriteInt32(int value)
		{
			Write(BitConverter.GetBytes(value));
		}

		public void WriteSingle(float value)
		{
			Write(BitConverter.GetBytes(value));
		}

		public void WriteBoolean(bool value)
		{
			Write(new byte[] { value ? (byte)1 : (byte)0 });
		}

		public void WriteString(string value)
		{
			WriteArrayOfByte(Encoding.UTF8.GetBytes(value ?? string.Empty));
			Align();
		}

		public void WriteArrayOfByte(byte[] value)
		{
			value = value ?? new byte[0];
			WriteInt32(value.Length);
			Write(value);
		}

		public void WriteUnityEngineObject(object value)
		{
			references.Add(value);
			WriteInt32(references.Count - 1);
		}

		public int ReadInt32()
		{
			return BitConverter.ToInt32(Read(4), 0);
		}

		public float ReadSingle()
		{
			return BitConverter.ToSingle(Read(4), 0);
		}

		public bool ReadBoolean()
		{
			return Read(1)[0] != 0;
		}

		public string ReadString()
		{
			string value = Encoding.UTF8.GetString(ReadArrayOfByte());
			Align();
			return value;
		}

		public byte[] ReadArrayOfByte()
		{
			return Read(ReadInt32());
		}

		public object ReadUnityEngineObject()
		{
			return references[ReadInt32()];
		}
	}

	public static partial class SerializedStateReader
	{
		public static ISerializedStateReader Instance { get; set; } = SerializedStateStream.Shared;
	}

	public static partial class SerializedStateWriter
	{
		public static ISerializedStateWriter Instance { get; set; } = SerializedStateStream.Shared;
	}

	public sealed partial class SerializedStateStream
	{
		public static readonly SerializedStateStream Shared = new SerializedStateStream();
	}

	/// <summary>Maps the objects of a copied hierarchy to their copies; others map to themselves.</summary>
	public sealed partial class ObjectRemapper : IPPtrRemapper
	{
		public readonly Dictionary<object, object> map = new Dictionary<object, object>();

		public object GetNewInstanceToReplaceOldInstance(object value)
		{
			object replacement;
			if (value != null && map.TryGetValue(value, out replacement))
			{
				return replacement;
			}
			return value;
		}

		public bool CanExecuteSerializationCallbacks()
		{
			return true;
		}
	}

	public static partial class PPtrRemapper
	{
		public static IPPtrRemapper Instance { get; set; } = new ObjectRemapper();
	}
}
