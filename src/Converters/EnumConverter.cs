/*
 * Lets managed code reach a native EnumConverter object and its static instance field through the
 * IL2CPP runtime. The static constructor resolves the class, then a field handle by name and
 * method handles by token. The instance property reads and writes the native static field
 * directly. The other members pack arguments into a stack array, invoke the native method and wrap
 * the returned pointer.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ObvaRio.Converters
{
    public sealed class EnumConverter : Il2CppSystem.Object
    {
        /// <summary>
        /// Field handle found by the name "instance" in the static constructor and used by both
        /// accessors of the instance property.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_instance;
        
        public static unsafe EnumConverter instance
        {
            get
            {
                IntPtr value;
                // The native field holds an object pointer, which is copied into the local value;
                // a zero pointer yields null below.
                IL2CPP.il2cpp_field_static_get_value(EnumConverter.NativeFieldInfoPtr_instance, &value);
                // Every read builds a new managed wrapper, so two reads of the same native object
                // give two distinct wrapper objects.
                return (value != IntPtr.Zero) ? new EnumConverter(value) : null;
            }
            set
            {
                // Only the native pointer of value is stored; this setter keeps no reference to
                // the managed wrapper.
                IL2CPP.il2cpp_field_static_set_value(EnumConverter.NativeFieldInfoPtr_instance, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        
        private static readonly IntPtr NativeMethodInfoPtr_get_handledTypes_Public_Virtual_Final_New_Il2CppReferenceArray_1_Type_0;
        
        public unsafe Il2CppReferenceArray<Il2CppSystem.Type> handledTypes
        {
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 534108, XrefRangeEnd = 534117, MetadataInitTokenRva = 31402532L, MetadataInitFlagRva = 40585160L)]
            get
            {
                // The result is unused; only the check on this matters, and the conversion is
                // repeated in the invoke below.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = IntPtr.Zero;
                // The getter takes no arguments, so a null argument array is passed. A native
                // exception is written to exc instead of being thrown, and the next line
                // rethrows it as a managed exception.
                IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(EnumConverter.NativeMethodInfoPtr_get_handledTypes_Public_Virtual_Final_New_Il2CppReferenceArray_1_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return (intPtr != IntPtr.Zero) ? new Il2CppReferenceArray<Il2CppSystem.Type>(intPtr) : null;
            }
        }
        
        private static readonly IntPtr NativeMethodInfoPtr_ToString_Public_Virtual_Final_New_String_Object_0;
        
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 534117, XrefRangeEnd = 534124, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe string ToString(Il2CppSystem.Object value)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = IntPtr.Zero;
            // A single slot holds the one argument, the native pointer for value.
            IntPtr* ptr = stackalloc IntPtr[1];
            *ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(EnumConverter.NativeMethodInfoPtr_ToString_Public_Virtual_Final_New_String_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The native string is converted to a managed string with no zero check in this
            // method.
            return IL2CPP.Il2CppStringToManaged(intPtr);
        }
        
        private static readonly IntPtr NativeMethodInfoPtr_FromString_Public_Virtual_Final_New_Object_String_Type_0;
        
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 534124, XrefRangeEnd = 534128, MetadataInitTokenRva = 31402320L, MetadataInitFlagRva = 40585161L)]
        public unsafe Il2CppSystem.Object FromString(string value, Il2CppSystem.Type targetType)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = IntPtr.Zero;
            IntPtr* ptr = stackalloc IntPtr[2];
            *ptr = IL2CPP.ManagedStringToIl2Cpp(value);
            // Arguments go in native parameter order: slot 0 the native string built from value,
            // slot 1 the target type.
            ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(targetType);
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(EnumConverter.NativeMethodInfoPtr_FromString_Public_Virtual_Final_New_Object_String_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The result stays a base Il2CppSystem.Object wrapper, whatever targetType asked for.
            return (intPtr != IntPtr.Zero) ? new Il2CppSystem.Object(intPtr) : null;
        }
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        static unsafe EnumConverter()
        {
            // Class lookup and initialization come first because the field and method lookups
            // below need the class pointer.
            Il2CppClassPointerStore<EnumConverter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio.Converters", "EnumConverter");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EnumConverter>.NativeClassPtr);
            EnumConverter.NativeFieldInfoPtr_instance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EnumConverter>.NativeClassPtr, "instance");
            EnumConverter.NativeMethodInfoPtr_get_handledTypes_Public_Virtual_Final_New_Il2CppReferenceArray_1_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EnumConverter>.NativeClassPtr, 100663602);
            EnumConverter.NativeMethodInfoPtr_ToString_Public_Virtual_Final_New_String_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EnumConverter>.NativeClassPtr, 100663603);
            EnumConverter.NativeMethodInfoPtr_FromString_Public_Virtual_Final_New_Object_String_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EnumConverter>.NativeClassPtr, 100663604);
            EnumConverter.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EnumConverter>.NativeClassPtr, 100663605);
        }
        
        /// <summary>
        /// Used by the instance getter to wrap the stored pointer without running the native
        /// constructor again.
        /// </summary>
        public EnumConverter(IntPtr pointer) : base(pointer)
        {
        }
        
        [CallerCount(1244)]
        [CachedScanResults(RefRangeStart = 8738, RefRangeEnd = 9982, XrefRangeStart = 8738, XrefRangeEnd = 9982, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe EnumConverter() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<EnumConverter>.NativeClassPtr))
        {
            // The object was allocated by the chained constructor; this invokes the native
            // parameterless constructor on it.
            IntPtr exc = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(EnumConverter.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }
}
