/*
 * Exposes a native IL2CPP StringConverter object to managed code, with every member forwarding to
 * a native method whose pointer the static constructor looks up once by metadata token. Each call
 * passes the native object pointer and a stack-allocated argument array to il2cpp_runtime_invoke,
 * rethrows any native exception, and converts the returned pointer into a managed string or
 * wrapper. A native return of zero becomes null rather than a wrapper around a zero pointer.
 */
using System;
using System.Runtime.CompilerServices;
using ObvaRio.Converters;
using Cpp2IlInjected;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace ObvaRio.Converters;

public sealed class StringConverter : Il2CppSystem.Object
{
	/// <summary>
	/// These method pointers stay zero until the static constructor has run, and every call below
	/// depends on them.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_get_handledTypes_Public_Virtual_Final_New_Il2CppReferenceArray_1_Type_0;

	private static readonly nint NativeMethodInfoPtr_ToString_Public_Virtual_Final_New_String_Object_0;

	private static readonly nint NativeMethodInfoPtr_FromString_Public_Virtual_Final_New_Object_String_Type_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe Il2CppReferenceArray<Il2CppSystem.Type> handledTypes
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 534283, XrefRangeEnd = 534292, MetadataInitTokenRva = 31409580L, MetadataInitFlagRva = 40585175L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// The getter takes no arguments, so null is passed as the argument array, and exc
			// receives any native exception pointer.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_handledTypes_Public_Virtual_Final_New_Il2CppReferenceArray_1_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			Il2CppReferenceArray<Il2CppSystem.Type> result;
			// Only non-zero pointers are wrapped, so callers never get an array object that points
			// at no native memory.
			if (intPtr != IntPtr.Zero)
			{
				result = new Il2CppReferenceArray<Il2CppSystem.Type>(intPtr);
			}
			else
			{
				result = null;
			}
			return result;
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 534292, XrefRangeEnd = 534294, MetadataInitTokenRva = 31409504L, MetadataInitFlagRva = 40585176L)]
	public unsafe string ToString(Il2CppSystem.Object value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// There is one slot per native parameter, and stack memory is enough because the invoke
		// finishes before this method returns.
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(value);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ToString_Public_Virtual_Final_New_String_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return IL2CPP.Il2CppStringToManaged(intPtr);
	}

	[CallerCount(0)]
	public unsafe Il2CppSystem.Object FromString(string value, Il2CppSystem.Type targetType)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		void** ptr = stackalloc void*[2];
		*ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(value);
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(targetType);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_FromString_Public_Virtual_Final_New_Object_String_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		Il2CppSystem.Object result;
		if (intPtr != IntPtr.Zero)
		{
			// The result is wrapped only as the base object type, whatever its native class is.
			result = new Il2CppSystem.Object(intPtr);
		}
		else
		{
			result = null;
		}
		return result;
	}

	[CallerCount(1244)]
	[CachedScanResults(RefRangeStart = 8738, RefRangeEnd = 9982, XrefRangeStart = 8738, XrefRangeEnd = 9982, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe StringConverter()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StringConverter>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static StringConverter()
	{
		// The class pointer must be resolved and the class initialised before the method lookups
		// below, because they all read it.
		Il2CppClassPointerStore<StringConverter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio.Converters", "StringConverter");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StringConverter>.NativeClassPtr);
		NativeMethodInfoPtr_get_handledTypes_Public_Virtual_Final_New_Il2CppReferenceArray_1_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringConverter>.NativeClassPtr, 100663627);
		NativeMethodInfoPtr_ToString_Public_Virtual_Final_New_String_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringConverter>.NativeClassPtr, 100663628);
		NativeMethodInfoPtr_FromString_Public_Virtual_Final_New_Object_String_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringConverter>.NativeClassPtr, 100663629);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringConverter>.NativeClassPtr, 100663630);
	}

	/// <summary>
	/// Wraps an already existing native object without running its native constructor.
	/// </summary>
	public StringConverter(IntPtr pointer)
		: base(pointer)
	{
	}
}
