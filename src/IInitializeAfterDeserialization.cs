/*
 * Wraps a native abstract type with one method, Initialize, which takes a root object. Each call
 * is dispatched to the override on the wrapped object's actual native class. The method pointer it
 * dispatches through is resolved once, in the static constructor.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using UnityEngine;
using Object = Il2CppSystem.Object;

namespace ObvaRio
{
	public class IInitializeAfterDeserialization : Il2CppObjectBase
	{
		[CallerCount(0)]
		public virtual unsafe void Initialize(Object rootObject)
		{
			// Throws before anything is invoked if this wrapper holds no native object.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default;
			// One argument slot; a null rootObject is passed as a zero pointer rather than
			// rejected.
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(rootObject);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IInitializeAfterDeserialization.NativeMethodInfoPtr_Initialize_Public_Abstract_Virtual_New_Void_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		static IInitializeAfterDeserialization()
		{
			Il2CppClassPointerStore<IInitializeAfterDeserialization>.NativeClassPtr = IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio", "IInitializeAfterDeserialization");
			IInitializeAfterDeserialization.NativeMethodInfoPtr_Initialize_Public_Abstract_Virtual_New_Void_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IInitializeAfterDeserialization>.NativeClassPtr, 100663315);
		}

		public IInitializeAfterDeserialization(IntPtr pointer) : base(pointer)
		{
		}

		private static readonly IntPtr NativeMethodInfoPtr_Initialize_Public_Abstract_Virtual_New_Void_Object_0;
	}
}
