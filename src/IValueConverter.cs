/*
 * Wraps a native value-converter abstraction with three virtually dispatched members: a list of
 * handled types, conversion of a value to text, and conversion of text back to a value of a
 * requested type. Each member converts its managed arguments to native pointers, resolves the
 * override on the wrapped object's native class, invokes it, rethrows any native exception and
 * wraps the result. The three method pointers are resolved once in the static constructor.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using UnityEngine;
using Object = Il2CppSystem.Object;
using Type = Il2CppSystem.Type;

namespace ObvaRio
{
	public class IValueConverter : Il2CppObjectBase
	{
		public virtual unsafe Il2CppReferenceArray<Type> handledTypes
		{
			[CallerCount(0)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc = default;
				// The property getter is invoked like a method with no arguments; the returned
				// pointer is a native array of type objects.
				IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IValueConverter.NativeMethodInfoPtr_get_handledTypes_Public_Abstract_Virtual_New_Il2CppReferenceArray_1_Type_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				Il2CppReferenceArray<Type> result;
				// Zero means the implementation returned null, which is passed through rather than
				// turned into an empty array.
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new Il2CppReferenceArray<Type>(intPtr);
				}
				return result;
			}
		}

		[CallerCount(0)]
		public virtual unsafe string ToString(Object value)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default;
			// The value goes in as a pointer; a null value becomes a zero pointer rather than an
			// error.
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IValueConverter.NativeMethodInfoPtr_ToString_Public_Abstract_Virtual_New_String_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The native string result is converted back to a managed string before returning.
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}

		[CallerCount(0)]
		public virtual unsafe Object FromString(string value, Type targetType)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default;
			// Two slots in parameter order: the text first, then the target type.
			IntPtr* ptr = stackalloc IntPtr[2];
			*ptr = IL2CPP.ManagedStringToIl2Cpp(value);
			ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(targetType);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IValueConverter.NativeMethodInfoPtr_FromString_Public_Abstract_Virtual_New_Object_String_Type_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			Object result;
			if (intPtr == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				// The result is wrapped as a general object, whatever the target type was.
				result = new Object(intPtr);
			}
			return result;
		}

		static IValueConverter()
		{
			Il2CppClassPointerStore<IValueConverter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio", "IValueConverter");
			IValueConverter.NativeMethodInfoPtr_get_handledTypes_Public_Abstract_Virtual_New_Il2CppReferenceArray_1_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IValueConverter>.NativeClassPtr, 100663319);
			IValueConverter.NativeMethodInfoPtr_ToString_Public_Abstract_Virtual_New_String_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IValueConverter>.NativeClassPtr, 100663320);
			IValueConverter.NativeMethodInfoPtr_FromString_Public_Abstract_Virtual_New_Object_String_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IValueConverter>.NativeClassPtr, 100663321);
		}

		public IValueConverter(IntPtr pointer) : base(pointer)
		{
		}

		private static readonly IntPtr NativeMethodInfoPtr_get_handledTypes_Public_Abstract_Virtual_New_Il2CppReferenceArray_1_Type_0;

		private static readonly IntPtr NativeMethodInfoPtr_ToString_Public_Abstract_Virtual_New_String_Object_0;

		private static readonly IntPtr NativeMethodInfoPtr_FromString_Public_Abstract_Virtual_New_Object_String_Type_0;
	}
}
