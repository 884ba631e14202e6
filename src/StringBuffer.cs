/*
 * Lets managed code drive a native IL2CPP object of the class ObvaRio.StringBuffer. The static
 * constructor looks up the native class, two field handles and a set of method handles once. Each
 * public method then forwards to its native counterpart through il2cpp_runtime_invoke, turns any
 * native exception into a managed one, and converts the result back to a managed value. The
 * _buffer and _position properties skip native methods and read or write the instance fields
 * directly, at offsets reported by the runtime.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace ObvaRio;

public sealed class StringBuffer : Il2CppSystem.Object
{
	/// <summary>
	/// Field handle whose runtime offset locates the native char array reference inside each
	/// instance; used only by the _buffer property.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__buffer;

	/// <summary>
	/// Field handle whose offset locates the native int position; used only by the _position
	/// property.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__position;

	/// <summary>
	/// Method handles below are filled by the static constructor and passed to
	/// il2cpp_runtime_invoke by the matching wrappers.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Internal_Void_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Internal_Void_Int32_0;

	private static readonly nint NativeMethodInfoPtr_get_position_Internal_Int32_0;

	private static readonly nint NativeMethodInfoPtr_set_position_Internal_Void_Int32_0;

	private static readonly nint NativeMethodInfoPtr_Append_Internal_Void_Char_0;

	private static readonly nint NativeMethodInfoPtr_Append_Internal_Void_String_0;

	private static readonly nint NativeMethodInfoPtr_Append_Internal_Void_String_Int32_Int32_0;

	private static readonly nint NativeMethodInfoPtr_Append_Internal_Void_Il2CppStructArray_1_Char_0;

	private static readonly nint NativeMethodInfoPtr_Append_Internal_Void_Il2CppStructArray_1_Char_Int32_Int32_0;

	private static readonly nint NativeMethodInfoPtr_EnsureCapacity_Internal_Void_Int32_0;

	private static readonly nint NativeMethodInfoPtr_Clear_Internal_Void_0;

	private static readonly nint NativeMethodInfoPtr_ToString_Public_Virtual_String_0;

	private static readonly nint NativeMethodInfoPtr_Flush_Internal_String_0;

	private static readonly nint NativeMethodInfoPtr_Resize_Private_Void_Int32_0;

	/// <summary>
	/// Read-only view of the position, obtained by calling the native getter rather than reading
	/// the field, so any native logic in the getter applies.
	/// </summary>
	public unsafe int position
	{
		[Il2CppInterop.Common.Attributes.CallerCount(1)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 26390, RefRangeEnd = 26391, XrefRangeStart = 26390, XrefRangeEnd = 26391, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// Converts this wrapper to its native pointer, failing before the call if it has none.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// The getter takes no arguments, so a null argument array is passed; the int comes
			// back boxed as a native object.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_position_Internal_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Unboxing yields a pointer to the raw int payload, which is read directly.
			return *(int*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// Allocates a new native object through the pointer constructor, then runs the native
	/// parameterless constructor on it; until that call returns, the object holds only default
	/// field values.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533125, XrefRangeEnd = 533131, MetadataInitTokenRva = 31407024L, MetadataInitFlagRva = 40585301L)]
	public unsafe StringBuffer()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StringBuffer>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533138, XrefRangeEnd = 533144, MetadataInitTokenRva = 31406964L, MetadataInitFlagRva = 40585304L)]
	public unsafe void Append(string value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// The native call expects an array of argument pointers; one slot holds the single string
		// argument.
		IntPtr* intPtr = stackalloc IntPtr[1];
		*intPtr = IL2CPP.ManagedStringToIl2Cpp(value);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Append_Internal_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533152, XrefRangeEnd = 533158, MetadataInitTokenRva = 31406964L, MetadataInitFlagRva = 40585304L)]
	public unsafe void Append(Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<char> value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[1];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(value);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Append_Internal_Void_Il2CppStructArray_1_Char_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533169, XrefRangeEnd = 533174, MetadataInitTokenRva = 31406924L, MetadataInitFlagRva = 40585303L)]
	public unsafe void Clear()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// No arguments and no result; any native exception is rethrown on the next line.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Clear_Internal_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533174, XrefRangeEnd = 533175, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override string ToString()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// Overrides ToString so managed code that formats this object sees the native text rather
		// than a type name.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ToString_Public_Virtual_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The native string result is copied into a new managed string.
		return IL2CPP.Il2CppStringToManaged(intPtr);
	}

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533175, XrefRangeEnd = 533176, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe string Flush()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// Same call shape as ToString, but it invokes the native Flush method instead.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Flush_Internal_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return IL2CPP.Il2CppStringToManaged(intPtr);
	}

	static StringBuffer()
	{
		// The native class is found by assembly file, namespace and class name, and stored where
		// the pointer constructor and allocation read it.
		Il2CppClassPointerStore<StringBuffer>.NativeClassPtr = IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio", "StringBuffer");
		// Runs the native class initializer before any field or method of the class is queried or
		// used.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StringBuffer>.NativeClassPtr);
		// Fields are resolved by name, so these two strings must match the native field names
		// exactly.
		NativeFieldInfoPtr__buffer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StringBuffer>.NativeClassPtr, "_buffer");
		NativeFieldInfoPtr__position = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StringBuffer>.NativeClassPtr, "_position");
		// Methods are resolved by metadata token rather than by name, which keeps the overloads of
		// Append apart from each other.
		NativeMethodInfoPtr__ctor_Internal_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringBuffer>.NativeClassPtr, 100663484);
		NativeMethodInfoPtr__ctor_Internal_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringBuffer>.NativeClassPtr, 100663485);
		NativeMethodInfoPtr_get_position_Internal_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringBuffer>.NativeClassPtr, 100663486);
		NativeMethodInfoPtr_set_position_Internal_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringBuffer>.NativeClassPtr, 100663487);
		NativeMethodInfoPtr_Append_Internal_Void_Char_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringBuffer>.NativeClassPtr, 100663488);
		NativeMethodInfoPtr_Append_Internal_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringBuffer>.NativeClassPtr, 100663489);
		NativeMethodInfoPtr_Append_Internal_Void_String_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringBuffer>.NativeClassPtr, 100663490);
		NativeMethodInfoPtr_Append_Internal_Void_Il2CppStructArray_1_Char_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringBuffer>.NativeClassPtr, 100663491);
		NativeMethodInfoPtr_Append_Internal_Void_Il2CppStructArray_1_Char_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringBuffer>.NativeClassPtr, 100663492);
		NativeMethodInfoPtr_EnsureCapacity_Internal_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringBuffer>.NativeClassPtr, 100663493);
		NativeMethodInfoPtr_Clear_Internal_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringBuffer>.NativeClassPtr, 100663494);
		NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringBuffer>.NativeClassPtr, 100663495);
		NativeMethodInfoPtr_Flush_Internal_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringBuffer>.NativeClassPtr, 100663496);
		NativeMethodInfoPtr_Resize_Private_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringBuffer>.NativeClassPtr, 100663497);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor; the parameterless
	/// constructor relies on this after it allocates.
	/// </summary>
	public StringBuffer(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<char> _buffer
	{
		get
		{
			// The field address is the object's base pointer plus the runtime field offset, and
			// that slot holds a pointer to the native array.
			IntPtr ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__buffer));
			// A zero pointer reads as null; otherwise every read returns a new wrapper around the
			// same native array.
			return (*(IntPtr*)ptr != IntPtr.Zero) ? new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<char>(*(IntPtr*)ptr) : null;
		}
		set
		{
			IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier so the collector tracks the new
			// reference; a null value is stored as a zero pointer.
			IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr)((byte*)ptr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__buffer)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe int _position
	{
		get
		{
			// Reads the int in place with no native call, so nothing here checks or validates its
			// value.
			return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__position));
		}
		// Writes the raw int directly, with no native setter, no range check and no exception
		// handling.
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__position)) = value;
		}
	}
}
