/*
 * Gives managed code extension methods on StageElement that call the static methods of the same
 * names on the native ObvaRio.SerializationExtensions class: reading a named value or attribute as
 * T, and setting an attribute. The static constructor finds the native class, runs its initializer
 * and looks up three method handles by name and signature. Each call packs its arguments into a
 * stack array of native pointers, invokes with no instance because the targets are static,
 * rethrows any native exception and converts the result. Generic calls need a handle instantiated
 * for each T, which nested holder classes build and cache the first time that T is used.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using System;

namespace ObvaRio
{
    public static class SerializationExtensions
    {
		private static readonly IntPtr NativeMethodInfoPtr_ValueOrDefault_Public_Static_T_StageItem_T_0;
		private static readonly IntPtr NativeMethodInfoPtr_ValueOrDefault_Public_Static_T_StageElement_String_T_0;
		/// <summary>
		/// Set in the static constructor to the open generic definition; the nested holder classes
		/// turn it into one instantiation per type argument.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_Value_Public_Static_T_StageElement_String_0;
		private static readonly IntPtr NativeMethodInfoPtr_AttributeValueOrDefault_Public_Static_T_StageElement_String_T_0;
		private static readonly IntPtr NativeMethodInfoPtr_AttributeValue_Public_Static_T_StageElement_String_0;
		private static readonly IntPtr NativeMethodInfoPtr_AddValue_Public_Static_Void_StageContainer_String_Object_Boolean_0;
		private static readonly IntPtr NativeMethodInfoPtr_AddTextValue_Public_Static_Void_StageContainer_String_String_Boolean_0;
		private static readonly IntPtr NativeMethodInfoPtr_SetValue_Public_Static_Void_StageElement_String_Object_Boolean_0;
		private static readonly IntPtr NativeMethodInfoPtr_SetTextValue_Public_Static_Void_StageElement_String_String_Boolean_0;
		private static readonly IntPtr NativeMethodInfoPtr_AddAttribute_Public_Static_Void_StageElement_String_Object_Boolean_0;
		private static readonly IntPtr NativeMethodInfoPtr_AddTextAttribute_Public_Static_Void_StageElement_String_String_Boolean_0;
		private static readonly IntPtr NativeMethodInfoPtr_SetAttribute_Public_Static_Void_StageElement_String_Object_0;
		private static readonly IntPtr NativeMethodInfoPtr_SetTextAttribute_Public_Static_Void_StageElement_String_String_Boolean_0;
		// A static class cannot be a type argument of Il2CppClassPointerStore, so its class pointer is kept here.
		private static readonly IntPtr NativeClassPtr;

		/// <summary>
		/// C# runs this before any member of the class is used, so the handles exist before the
		/// first call.
		/// </summary>
		static SerializationExtensions()
		{
			NativeClassPtr = IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio", "SerializationExtensions");
			// Runs the native class's static initializer before any of its methods are invoked.
			IL2CPP.il2cpp_runtime_class_init(NativeClassPtr);
			// No metadata tokens are known for these, so they are found by name and signature.
			NativeMethodInfoPtr_Value_Public_Static_T_StageElement_String_0 = IL2CPP.GetIl2CppMethod(NativeClassPtr, true, "Value", "T", new string[] { "ObvaRio.StageElement", "System.String" });
			// The true flag marks a generic method, so its return type is matched by the parameter
			// name T; SetAttribute below passes false.
			NativeMethodInfoPtr_AttributeValue_Public_Static_T_StageElement_String_0 = IL2CPP.GetIl2CppMethod(NativeClassPtr, true, "AttributeValue", "T", new string[] { "ObvaRio.StageElement", "System.String" });
			NativeMethodInfoPtr_SetAttribute_Public_Static_Void_StageElement_String_Object_0 = IL2CPP.GetIl2CppMethod(NativeClassPtr, false, "SetAttribute", "System.Void", new string[] { "ObvaRio.StageElement", "System.String", "System.Object" });
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 532009, XrefRangeEnd = 532018, MetadataInitTokenRva = 32029396L, MetadataInitFlagRva = 40529968L)]
		public static unsafe T Value<T>(this StageElement element, string itemName)
		{
			// One slot per native parameter, in the native signature's order; the array lives only
			// for this call.
			IntPtr* arguments = stackalloc IntPtr[2];
			arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(element);
			arguments[1] = IL2CPP.ManagedStringToIl2Cpp(itemName);

			IntPtr exception = IntPtr.Zero;
			// Reading the holder's Pointer for a new T builds that instantiation once, so
			// Value<int> and Value<string> each get their own handle.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_Value_Public_Static_T_StageElement_String_0<T>.Pointer, IntPtr.Zero, (void**)arguments, ref exception);
			// A nonzero exception pointer means the native method threw; it is rethrown as a
			// managed exception before the result is read.
			Il2CppException.RaiseExceptionIfNecessary(exception);

			// The invoke call returns value-type results boxed, so the flags ask for an unbox
			// rather than a read from a field slot.
			return IL2CPP.PointerToValueGeneric<T>(result, false, true);
		}

		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 532057, RefRangeEnd = 532058, XrefRangeStart = 532024, XrefRangeEnd = 532057, MetadataInitTokenRva = 32029168L, MetadataInitFlagRva = 40529964L)]
		public static unsafe T AttributeValue<T>(this StageElement element, string attributeName)
		{
			// Same marshalling as Value; only the native method and its cached instantiation
			// differ.
			IntPtr* arguments = stackalloc IntPtr[2];
			arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(element);
			arguments[1] = IL2CPP.ManagedStringToIl2Cpp(attributeName);

			IntPtr exception = IntPtr.Zero;
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_AttributeValue_Public_Static_T_StageElement_String_0<T>.Pointer, IntPtr.Zero, (void**)arguments, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);

			return IL2CPP.PointerToValueGeneric<T>(result, false, true);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 532089, XrefRangeEnd = 532096, MetadataInitTokenRva = 32029260L, MetadataInitFlagRva = 40585202L)]
		public static unsafe void SetAttribute(this StageElement parent, string name, Il2CppSystem.Object value)
		{
			// The value goes across as an object pointer, so a value type must already be boxed as
			// an Il2CppSystem.Object.
			IntPtr* arguments = stackalloc IntPtr[3];
			arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(parent);
			arguments[1] = IL2CPP.ManagedStringToIl2Cpp(name);
			arguments[2] = IL2CPP.Il2CppObjectBaseToPtr(value);

			IntPtr exception = IntPtr.Zero;
			// Not generic, so the handle from the static constructor is used as is, and no result
			// is converted.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetAttribute_Public_Static_Void_StageElement_String_Object_0, IntPtr.Zero, (void**)arguments, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		private sealed class MethodInfoStoreGeneric_ValueOrDefault_Public_Static_T_StageItem_T_0<T>
		{
			internal static IntPtr Pointer;
		}

		private sealed class MethodInfoStoreGeneric_ValueOrDefault_Public_Static_T_StageElement_String_T_0<T>
		{
			internal static IntPtr Pointer;
		}

		private sealed class MethodInfoStoreGeneric_Value_Public_Static_T_StageElement_String_0<T>
		{
			/// <summary>
			/// Wraps the open definition in a reflection MethodInfo, closes it over T's native type
			/// and converts it back to a method handle; this needs Il2CppClassPointerStore&lt;T&gt;
			/// to know T's native class.
			/// </summary>
			internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_Value_Public_Static_T_StageElement_String_0, NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
			{
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
			}))));
		}

		private sealed class MethodInfoStoreGeneric_AttributeValueOrDefault_Public_Static_T_StageElement_String_T_0<T>
		{
			internal static IntPtr Pointer;
		}

		private sealed class MethodInfoStoreGeneric_AttributeValue_Public_Static_T_StageElement_String_0<T>
		{
			/// <summary>
			/// Built the same way as Value's instantiation, from the AttributeValue definition,
			/// once for each distinct T.
			/// </summary>
			internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_AttributeValue_Public_Static_T_StageElement_String_0, NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
			{
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
			}))));
		}
	}
}
