/*
 * Exposes a native IL2CPP class to managed code: a getter that lists handled types, and a pair of
 * methods that turn a named value into a StageItem and turn a StageItem back into an object of a
 * requested type. The static constructor finds the native class and the method pointers of its
 * members, and every call made later depends on them. Each wrapper packs its arguments into a
 * pointer array and calls il2cpp_runtime_invoke. It then rethrows any native exception and wraps a
 * non-zero result in a managed proxy. The nested __c exposes two static fields and a per-element
 * callback that returns a Keyframe from a StageElement.
 */
using System;
using ObvaRio;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace ObvaRio.Stagers;

public sealed class AnimationCurveSerializer : Il2CppSystem.Object
{
	/// <summary>
	/// Set once by the static constructor through a metadata token lookup, and read by the
	/// handledTypes getter.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_handledTypes_Public_Virtual_Final_New_Il2CppReferenceArray_1_Type_0;

	public unsafe Il2CppReferenceArray<Il2CppSystem.Type> handledTypes
	{
		[CallerCount(0)]
		[CachedScanResults(MetadataInitFlagRva = 40585272L, MetadataInitTokenRva = 31377528L, RefRangeEnd = 0, RefRangeStart = 0, XrefRangeEnd = 533453, XrefRangeStart = 533444)]
		get
		{
			// The pointer returned here is discarded, and the same conversion is repeated below as
			// the invoke target.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = IntPtr.Zero;
			// A null argument array is passed because the getter takes no parameters, and exc
			// receives any native exception object.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_handledTypes_Public_Virtual_Final_New_Il2CppReferenceArray_1_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A zero pointer becomes null, so callers must check for null before using the array.
			return (intPtr == IntPtr.Zero) ? null : new Il2CppReferenceArray<Il2CppSystem.Type>(intPtr);
		}
	}

	private static readonly IntPtr NativeMethodInfoPtr_StageValue_Public_Virtual_Final_New_StageItem_String_Object_0;

	[CallerCount(0)]
	[CachedScanResults(MetadataInitFlagRva = 40585273L, MetadataInitTokenRva = 31377476L, RefRangeEnd = 0, RefRangeStart = 0, XrefRangeEnd = 533506, XrefRangeStart = 533453)]
	public unsafe StageItem StageValue(string name, Il2CppSystem.Object value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = IntPtr.Zero;
		// The two slots hold the arguments in the order the native method expects, with the string
		// first and the object second.
		IntPtr* intPtr = stackalloc IntPtr[2];
		*intPtr = IL2CPP.ManagedStringToIl2Cpp(name);
		// The non-NotNull conversion lets a null value through, presumably as a zero pointer,
		// while this instance must be non-null.
		intPtr[1] = IL2CPP.Il2CppObjectBaseToPtr(value);
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_StageValue_Public_Virtual_Final_New_StageItem_String_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The native result is wrapped as a StageItem, and a zero pointer returns null.
		return (intPtr2 == IntPtr.Zero) ? null : new StageItem(intPtr2);
	}

	private static readonly IntPtr NativeMethodInfoPtr_UnstageValue_Public_Virtual_Final_New_Object_StageItem_Type_0;

	[CallerCount(0)]
	[CachedScanResults(MetadataInitFlagRva = 40585274L, MetadataInitTokenRva = 31377500L, RefRangeEnd = 0, RefRangeStart = 0, XrefRangeEnd = 533533, XrefRangeStart = 533506)]
	public unsafe Il2CppSystem.Object UnstageValue(StageItem item, Il2CppSystem.Type targetType)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = IntPtr.Zero;
		// Both arguments use the plain conversion, so a null item or targetType is passed to
		// native code rather than rejected here.
		IntPtr* intPtr = stackalloc IntPtr[2];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(item);
		intPtr[1] = IL2CPP.Il2CppObjectBaseToPtr(targetType);
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_UnstageValue_Public_Virtual_Final_New_Object_StageItem_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The result comes back typed only as Il2CppSystem.Object, so callers must cast it to
		// targetType themselves.
		return (intPtr2 == IntPtr.Zero) ? null : new Il2CppSystem.Object(intPtr2);
	}

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// The chained constructor first allocates an uninitialised native object of this class, and
	/// then the native constructor runs on it.
	/// </summary>
	[CallerCount(1244)]
	[CachedScanResults(MetadataInitFlagRva = 0L, MetadataInitTokenRva = 0L, RefRangeEnd = 9982, RefRangeStart = 8738, XrefRangeEnd = 9982, XrefRangeStart = 8738)]
	public unsafe AnimationCurveSerializer()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AnimationCurveSerializer>.NativeClassPtr))
	{
		IntPtr exc = IntPtr.Zero;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// The class pointer must be stored before the method lookups, since each
	/// GetIl2CppMethodByToken call reads it.
	/// </summary>
	static AnimationCurveSerializer()
	{
		Il2CppClassPointerStore<AnimationCurveSerializer>.NativeClassPtr = IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio.Stagers", "AnimationCurveSerializer");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnimationCurveSerializer>.NativeClassPtr);
		NativeMethodInfoPtr_get_handledTypes_Public_Virtual_Final_New_Il2CppReferenceArray_1_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationCurveSerializer>.NativeClassPtr, 100663510);
		NativeMethodInfoPtr_StageValue_Public_Virtual_Final_New_StageItem_String_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationCurveSerializer>.NativeClassPtr, 100663511);
		NativeMethodInfoPtr_UnstageValue_Public_Virtual_Final_New_Object_StageItem_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationCurveSerializer>.NativeClassPtr, 100663512);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationCurveSerializer>.NativeClassPtr, 100663513);
	}

	/// <summary>
	/// Static-only holder whose members are accessed through native field and method pointers
	/// rather than managed storage.
	/// </summary>
	[ObfuscatedName("ObvaRio.Stagers.AnimationCurveSerializer/<>c")]
	[Serializable]
	public sealed class __c : Il2CppSystem.Object
	{
		private static readonly IntPtr NativeFieldInfoPtr___9;

		public static unsafe __c __9
		{
			get
			{
				IntPtr value;
				// The static field's object pointer is copied into a local, and a zero value
				// returns null.
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, &value);
				return (value == IntPtr.Zero) ? null : new __c(value);
			}
			set
			{
				// Writes the native pointer of value into the static field, and a null value is
				// passed on to native code unchecked.
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		private static readonly IntPtr NativeFieldInfoPtr___9__3_0;

		/// <summary>
		/// Typed as a StageElement-to-Keyframe delegate; its getter returns null while the native
		/// field is empty.
		/// </summary>
		public static unsafe Il2CppSystem.Func<StageElement, Keyframe> __9__3_0
		{
			get
			{
				IntPtr value;
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__3_0, &value);
				return (value == IntPtr.Zero) ? null : new Il2CppSystem.Func<StageElement, Keyframe>(value);
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__3_0, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		[CallerCount(1244)]
		[CachedScanResults(MetadataInitFlagRva = 0L, MetadataInitTokenRva = 0L, RefRangeEnd = 9982, RefRangeStart = 8738, XrefRangeEnd = 9982, XrefRangeStart = 8738)]
		public unsafe __c()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))
		{
			IntPtr exc = IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		private static readonly IntPtr NativeMethodInfoPtr__UnstageValue_b__3_0_Internal_Keyframe_StageElement_0;

		[CallerCount(0)]
		[CachedScanResults(MetadataInitFlagRva = 40585276L, MetadataInitTokenRva = 32025300L, RefRangeEnd = 0, RefRangeStart = 0, XrefRangeEnd = 533444, XrefRangeStart = 533423)]
		public unsafe Keyframe _UnstageValue_b__3_0(StageElement key)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = IntPtr.Zero;
			// One slot holds the single StageElement argument.
			IntPtr* intPtr = stackalloc IntPtr[1];
			*intPtr = IL2CPP.Il2CppObjectBaseToPtr(key);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__UnstageValue_b__3_0_Internal_Keyframe_StageElement_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Keyframe is a value type, so the native call returns it boxed, and the struct is
			// copied out of the unboxed data.
			return *(Keyframe*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}

		static __c()
		{
			// Resolved as a nested type under the outer class pointer, so the outer static
			// constructor's lookup has to succeed first.
			Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AnimationCurveSerializer>.NativeClassPtr, "<>c");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);
			// Fields are looked up by their native names, unlike the methods, which are found by
			// token.
			NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
			NativeFieldInfoPtr___9__3_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__3_0");
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663515);
			NativeMethodInfoPtr__UnstageValue_b__3_0_Internal_Keyframe_StageElement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663516);
		}

		/// <summary>
		/// Wraps an existing native object without running the native constructor.
		/// </summary>
		public __c(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	/// <summary>
	/// Used by the wrappers above to wrap returned pointers, and it allocates nothing.
	/// </summary>
	public AnimationCurveSerializer(IntPtr pointer)
		: base(pointer)
	{
	}
}
