/*
 * Exposes a native runtime attribute to managed code. The static constructor resolves the class
 * and its parameterless constructor once. The instance constructors either build a new native
 * object or wrap an existing one.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using UnityEngine;

namespace ObvaRio
{
	public sealed class ApexSerializedTypeAttribute : Il2CppSystem.Attribute
	{
		static ApexSerializedTypeAttribute()
		{
			Il2CppClassPointerStore<ApexSerializedTypeAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio", "ApexSerializedTypeAttribute");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ApexSerializedTypeAttribute>.NativeClassPtr);
			ApexSerializedTypeAttribute.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ApexSerializedTypeAttribute>.NativeClassPtr, 100663314);
		}

		[CallerCount(94)]
		[CachedScanResults(RefRangeStart = 24942, RefRangeEnd = 25036, XrefRangeStart = 24942, XrefRangeEnd = 25036, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe ApexSerializedTypeAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ApexSerializedTypeAttribute>.NativeClassPtr))
		{
			IntPtr exc = default;
			// Allocation above only reserves the object. This call runs the native constructor on
			// it, and the next line rethrows any native exception as a managed one.
			IL2CPP.il2cpp_runtime_invoke(ApexSerializedTypeAttribute.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Wraps an existing native object; no native constructor runs.
		/// </summary>
		public ApexSerializedTypeAttribute(IntPtr pointer) : base(pointer)
		{
		}

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	}
}
