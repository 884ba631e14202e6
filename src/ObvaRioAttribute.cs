/*
 * Wraps a native attribute that carries a hideInEditor flag and a defaultValue object. Each value
 * can be reached two ways. The native getter and setter methods run any native logic, while the
 * backing-field properties read and write object memory directly at the field offset. The static
 * constructor resolves the class, its two fields and its methods once, before any member is used.
 * The parameterless constructor allocates a new native object and runs its native constructor,
 * while the pointer constructor wraps an existing one.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using UnityEngine;
using Object = Il2CppSystem.Object;

namespace ObvaRio
{
	public sealed class ObvaRioAttribute : Il2CppSystem.Attribute
	{
		public unsafe bool hideInEditor
		{
			[CallerCount(52)]
			[CachedScanResults(RefRangeStart = 11211, RefRangeEnd = 11263, XrefRangeStart = 11211, XrefRangeEnd = 11263, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc = default;
				IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(ObvaRioAttribute.NativeMethodInfoPtr_get_hideInEditor_Public_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				// The getter's result comes back boxed. Unboxing yields a pointer to the value,
				// whose first byte is read as the flag, so any nonzero byte counts as true.
				return *(sbyte*)IL2CPP.il2cpp_object_unbox(intPtr) != 0;
			}
		}

		static ObvaRioAttribute()
		{
			Il2CppClassPointerStore<ObvaRioAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio", "ObvaRioAttribute");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ObvaRioAttribute>.NativeClassPtr);
			// Field handles are looked up by their native backing-field names; the backing-field
			// properties below use them to compute offsets.
			ObvaRioAttribute.NativeFieldInfoPtr__hideInEditor_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ObvaRioAttribute>.NativeClassPtr, "<hideInEditor>k__BackingField");
			ObvaRioAttribute.NativeFieldInfoPtr__defaultValue_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ObvaRioAttribute>.NativeClassPtr, "<defaultValue>k__BackingField");
			ObvaRioAttribute.NativeMethodInfoPtr_get_hideInEditor_Public_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObvaRioAttribute>.NativeClassPtr, 100663309);
			ObvaRioAttribute.NativeMethodInfoPtr_set_hideInEditor_Public_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObvaRioAttribute>.NativeClassPtr, 100663310);
			ObvaRioAttribute.NativeMethodInfoPtr_get_defaultValue_Public_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObvaRioAttribute>.NativeClassPtr, 100663311);
			ObvaRioAttribute.NativeMethodInfoPtr_set_defaultValue_Public_Void_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObvaRioAttribute>.NativeClassPtr, 100663312);
			ObvaRioAttribute.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObvaRioAttribute>.NativeClassPtr, 100663313);
		}

		[CallerCount(94)]
		[CachedScanResults(RefRangeStart = 24942, RefRangeEnd = 25036, XrefRangeStart = 24942, XrefRangeEnd = 25036, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe ObvaRioAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ObvaRioAttribute>.NativeClassPtr))
		{
			IntPtr exc = default;
			// Runs the native constructor on the freshly allocated object, after the constructor
			// initializer has bound the wrapper to it.
			IL2CPP.il2cpp_runtime_invoke(ObvaRioAttribute.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		public ObvaRioAttribute(IntPtr pointer) : base(pointer)
		{
		}

		public unsafe bool _hideInEditor_k__BackingField
		{
			get
			{
				// The field's address is the object's base pointer plus the offset the runtime
				// reports for the field; no native getter runs.
				IntPtr ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ObvaRioAttribute.NativeFieldInfoPtr__hideInEditor_k__BackingField));
				return *(sbyte*)ptr != 0;
			}
			set
			{
				*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ObvaRioAttribute.NativeFieldInfoPtr__hideInEditor_k__BackingField)) = value;
			}
		}

		public unsafe Object _defaultValue_k__BackingField
		{
			get
			{
				IntPtr ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ObvaRioAttribute.NativeFieldInfoPtr__defaultValue_k__BackingField));
				// The field holds a reference, so the stored pointer itself is read; zero means
				// the field is null.
				IntPtr intPtr = *(IntPtr*)ptr;
				Object result;
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new Object(intPtr);
				}
				return result;
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Storing a reference goes through the garbage collector's write barrier so the
				// collector learns of the new pointer. A null value stores a zero pointer.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(ObvaRioAttribute.NativeFieldInfoPtr__defaultValue_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe Object defaultValue
		{
			[CallerCount(7)]
			[CachedScanResults(RefRangeStart = 11852, RefRangeEnd = 11859, XrefRangeStart = 11852, XrefRangeEnd = 11859, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc = default;
				// Unlike the backing-field property, this calls the native getter, so any logic in
				// it applies; a zero return becomes null.
				IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(ObvaRioAttribute.NativeMethodInfoPtr_get_defaultValue_Public_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				Object result;
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new Object(intPtr);
				}
				return result;
			}
			[CallerCount(1)]
			[CachedScanResults(RefRangeStart = 11860, RefRangeEnd = 11861, XrefRangeStart = 11860, XrefRangeEnd = 11861, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			set
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc = default;
				IntPtr* ptr = stackalloc IntPtr[1];
				*ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
				IL2CPP.il2cpp_runtime_invoke(ObvaRioAttribute.NativeMethodInfoPtr_set_defaultValue_Public_Void_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
			}
		}

		private static readonly IntPtr NativeFieldInfoPtr__hideInEditor_k__BackingField;

		private static readonly IntPtr NativeFieldInfoPtr__defaultValue_k__BackingField;

		private static readonly IntPtr NativeMethodInfoPtr_get_hideInEditor_Public_Boolean_0;

		private static readonly IntPtr NativeMethodInfoPtr_set_hideInEditor_Public_Void_Boolean_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_defaultValue_Public_Object_0;

		private static readonly IntPtr NativeMethodInfoPtr_set_defaultValue_Public_Void_Object_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	}
}
