/*
 * Lets managed code call a native DateTimeConverter object through the IL2CPP runtime. The static
 * constructor resolves the native class and one method handle per member. Each member packs its
 * arguments into a pointer array and invokes the native method with its handle. It then rethrows
 * any native exception and turns the returned pointer into a managed wrapper or string.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ObvaRio.Converters
{
	public sealed class DateTimeConverter : Il2CppSystem.Object
	{
		public unsafe Il2CppReferenceArray<Il2CppSystem.Type> handledTypes
		{
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 534128, XrefRangeEnd = 534137, MetadataInitTokenRva = 31506436L, MetadataInitFlagRva = 40585154L)]
			get
			{
				// The result is discarded, so this call serves only as a check on this; the invoke
				// below converts this again.
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc = IntPtr.Zero;
				IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(DateTimeConverter.NativeMethodInfoPtr_get_handledTypes_Public_Virtual_Final_New_Il2CppReferenceArray_1_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				// A zero pointer becomes null instead of an array wrapper around nothing.
				return (intPtr != IntPtr.Zero) ? new Il2CppReferenceArray<Il2CppSystem.Type>(intPtr) : null;
			}
		}

		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 534137, XrefRangeEnd = 534145, MetadataInitTokenRva = 31506420L, MetadataInitFlagRva = 40585155L)]
		[CallerCount(0)]
		public unsafe string ToString(Il2CppSystem.Object value)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = IntPtr.Zero;
			// One stack slot per native parameter, filled in parameter order.
			IntPtr* args = stackalloc IntPtr[1];
			*args = IL2CPP.Il2CppObjectBaseToPtr(value);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(DateTimeConverter.NativeMethodInfoPtr_ToString_Public_Virtual_Final_New_String_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// There is no zero check here, so a null native string is left to
			// Il2CppStringToManaged.
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}

		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 534145, XrefRangeEnd = 534155, MetadataInitTokenRva = 31506400L, MetadataInitFlagRva = 40585156L)]
		[CallerCount(0)]
		public unsafe Il2CppSystem.Object FromString(string value, Il2CppSystem.Type targetType)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = IntPtr.Zero;
			IntPtr* args = stackalloc IntPtr[2];
			*args = IL2CPP.ManagedStringToIl2Cpp(value);
			// Slot 1 is the target type; slot 0 is the native string made from value.
			args[1] = IL2CPP.Il2CppObjectBaseToPtr(targetType);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(DateTimeConverter.NativeMethodInfoPtr_FromString_Public_Virtual_Final_New_Object_String_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Callers get the base Il2CppSystem.Object wrapper, not a wrapper of targetType, and
			// must convert it themselves.
			return (intPtr != IntPtr.Zero) ? new Il2CppSystem.Object(intPtr) : null;
		}

		[CachedScanResults(RefRangeStart = 8738, RefRangeEnd = 9982, XrefRangeStart = 8738, XrefRangeEnd = 9982, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(1244)]
		public unsafe DateTimeConverter() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DateTimeConverter>.NativeClassPtr))
		{
			// The chained constructor has already allocated and wrapped the native object; only
			// then can its native constructor run on it.
			IntPtr exc = IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(DateTimeConverter.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		static unsafe DateTimeConverter()
		{
			// The class must be found and initialized before its methods can be looked up by token
			// in the lines that follow.
			Il2CppClassPointerStore<DateTimeConverter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio.Converters", "DateTimeConverter");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DateTimeConverter>.NativeClassPtr);
			DateTimeConverter.NativeMethodInfoPtr_get_handledTypes_Public_Virtual_Final_New_Il2CppReferenceArray_1_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DateTimeConverter>.NativeClassPtr, 100663607);
			DateTimeConverter.NativeMethodInfoPtr_ToString_Public_Virtual_Final_New_String_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DateTimeConverter>.NativeClassPtr, 100663608);
			DateTimeConverter.NativeMethodInfoPtr_FromString_Public_Virtual_Final_New_Object_String_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DateTimeConverter>.NativeClassPtr, 100663609);
			DateTimeConverter.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DateTimeConverter>.NativeClassPtr, 100663610);
		}

		/// <summary>
		/// Wraps an existing native object without running its native constructor.
		/// </summary>
		public DateTimeConverter(IntPtr pointer) : base(pointer)
		{
		}

		private static readonly IntPtr NativeMethodInfoPtr_get_handledTypes_Public_Virtual_Final_New_Il2CppReferenceArray_1_Type_0;

		private static readonly IntPtr NativeMethodInfoPtr_ToString_Public_Virtual_Final_New_String_Object_0;

		private static readonly IntPtr NativeMethodInfoPtr_FromString_Public_Virtual_Final_New_Object_String_Type_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	}
}
