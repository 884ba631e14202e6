using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using System;

namespace ObvaRio.Json
{
	/// <summary>
	/// Wrapper for the native JSON writer interface that StagedToJson holds in its _json field. It has
	/// no members of its own here; it only carries the native object pointer.
	/// </summary>
	public class IJsonWriter : Il2CppObjectBase
	{
		static IJsonWriter()
		{
			Il2CppClassPointerStore<IJsonWriter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio.Json", "IJsonWriter");
		}

		public IJsonWriter(IntPtr pointer) : base(pointer)
		{
		}
	}
}
