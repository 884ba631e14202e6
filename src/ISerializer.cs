/*
 * Wraps a native serializer abstraction. The static constructor resolves two method pointers, and
 * Deserialize hands a managed string to the implementing native object and wraps the returned
 * item. The call converts its argument to native form, dispatches virtually, rethrows native
 * exceptions, then converts the result back.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using UnityEngine;

namespace ObvaRio
{
	public class ISerializer : Il2CppObjectBase
	{
		[CallerCount(0)]
		public virtual unsafe StageItem Deserialize(string data)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default;
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.ManagedStringToIl2Cpp(data);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ISerializer.NativeMethodInfoPtr_Deserialize_Public_Abstract_Virtual_New_StageItem_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			StageItem result;
			// A zero result means the native method returned null, so no wrapper is built.
			// Otherwise the item wrapper is built around the returned pointer.
			if (intPtr == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new StageItem(intPtr);
			}
			return result;
		}

		static ISerializer()
		{
			Il2CppClassPointerStore<ISerializer>.NativeClassPtr = IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio", "ISerializer");
			ISerializer.NativeMethodInfoPtr_Serialize_Public_Abstract_Virtual_New_String_StageItem_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISerializer>.NativeClassPtr, 100663317);
			ISerializer.NativeMethodInfoPtr_Deserialize_Public_Abstract_Virtual_New_StageItem_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISerializer>.NativeClassPtr, 100663318);
		}

		public ISerializer(IntPtr pointer) : base(pointer)
		{
		}

		private static readonly IntPtr NativeMethodInfoPtr_Serialize_Public_Abstract_Virtual_New_String_StageItem_Boolean_0;

		private static readonly IntPtr NativeMethodInfoPtr_Deserialize_Public_Abstract_Virtual_New_StageItem_String_0;
	}
}
