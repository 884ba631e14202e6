/*
 * Managed wrapper for a native attribute class whose only native constructor takes no arguments.
 * The static constructor resolves the class and that constructor's handle. Creating a wrapper
 * allocates a native object and runs the constructor on it.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace ObvaRio
{
	public sealed class SerializationOverrideAttribute : Il2CppSystem.Attribute
	{
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		[CallerCount(94)]
		[CachedScanResults(RefRangeStart = 24942, RefRangeEnd = 25036, XrefRangeStart = 24942, XrefRangeEnd = 25036, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe SerializationOverrideAttribute()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SerializationOverrideAttribute>.NativeClassPtr))
		{
			IntPtr exception = IntPtr.Zero;
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The argument array is null because the native constructor has no parameters.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, self, null, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		static SerializationOverrideAttribute()
		{
			Il2CppClassPointerStore<SerializationOverrideAttribute>.NativeClassPtr =
				IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio", "SerializationOverrideAttribute");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SerializationOverrideAttribute>.NativeClassPtr);
			NativeMethodInfoPtr__ctor_Public_Void_0 =
				IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SerializationOverrideAttribute>.NativeClassPtr, 100663377);
		}

		/// <summary>
		/// Wraps an existing native attribute object without calling its native constructor.
		/// </summary>
		public SerializationOverrideAttribute(IntPtr pointer) : base(pointer) { }
	}
}
