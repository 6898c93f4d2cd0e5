using System;

namespace WinRTBridge
{
	// The native callbacks behind SerializationWeaverReader and SerializationWeaverRemapper.
	// Addresses are pointer-sized.
	internal delegate void SerializationWeaverReader_Align();
	internal delegate void SerializationWeaverReader_Read(IntPtr ptr, int size);
	internal delegate long SerializationWeaverReader_ReadPPtr();
	internal delegate void SerializationWeaverReader_ReadStruct(IntPtr ptr);
	internal delegate long SerializationWeaverRemapper_GetScriptingWrapper(int instanceId);
}
