// Stand-in for the native player's bridge interfaces (BridgeInterface): the serialized state
// streams and the reference remapper that the serialization weaver's code talks to.
namespace BridgeInterface
{
	public partial interface ISerializedStateReader
	{
		void Align();

		int ReadInt32();

		float ReadSingle();

		bool ReadBoolean();

		string ReadString();

		object ReadUnityEngineObject();

		byte[] ReadArrayOfByte();
	}

	public partial interface ISerializedStateWriter
	{
		void Align();

		void WriteInt32(int value);

		void WriteSingle(float value);

		void WriteBoolean(bool value);

		void WriteString(string value);

		void WriteUnityEngineObject(object value);

		void WriteArrayOfByte(byte[] value);
	}

	public partial interface IPPtrRemapper
	{
		object GetNewInstanceToReplaceOldInstance(object value);

		bool CanExecuteSerializationCallbacks();
	}
}
