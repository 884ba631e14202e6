/*
 * Wraps a native abstract type whose parameterless Prepare method is looked up on the wrapped
 * object's real native class at each call, so the implementing override runs. Native exceptions
 * come back as managed ones.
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
	public class IPrepareForSerialization : Il2CppObjectBase
	{
		[CallerCount(0)]
		public virtual unsafe void Prepare()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default;
			// Passes null as the argument array because Prepare takes no parameters. The virtual
			// lookup uses the object's runtime class because the stored pointer refers to the
			// abstract declaration.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IPrepareForSerialization.NativeMethodInfoPtr_Prepare_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		static IPrepareForSerialization()
		{
			Il2CppClassPointerStore<IPrepareForSerialization>.NativeClassPtr = IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio", "IPrepareForSerialization");
			IPrepareForSerialization.NativeMethodInfoPtr_Prepare_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPrepareForSerialization>.NativeClassPtr, 100663316);
		}

		public IPrepareForSerialization(IntPtr pointer) : base(pointer)
		{
		}

		private static readonly IntPtr NativeMethodInfoPtr_Prepare_Public_Abstract_Virtual_New_Void_0;
	}
}
