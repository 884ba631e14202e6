/*
 * Wraps a native value item that holds a string and a text flag. The value and isText properties
 * call native getter and setter methods, so any logic in those methods runs. The _value and
 * _isText_k__BackingField properties instead read and write the native fields directly, at offsets
 * from the object pointer, and bypass that logic. The static constructor must resolve the class,
 * field handles and method handles before any member is used.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

#pragma warning disable CS0109 // Disable warning about redundant 'new' keyword

namespace ObvaRio
{
    public class StageValue : StageItem
    {
        private static readonly IntPtr NativeFieldInfoPtr__value;
        private static readonly IntPtr NativeFieldInfoPtr__isText_k__BackingField;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_String_String_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_value_Public_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_value_Public_Void_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_isText_Public_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_isText_Private_Void_Boolean_0;

        public unsafe String value
        {
            [CallerCount(1)]
            [CachedScanResults(RefRangeStart = 14299, RefRangeEnd = 14300, XrefRangeStart = 14299, XrefRangeEnd = 14300, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception = IntPtr.Zero;
                // The native getter returns a pointer to a native string, which is converted on
                // the return line.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_value_Public_String_0, self, null, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return IL2CPP.Il2CppStringToManaged(result);
            }
            [CallerCount(2)]
            [CachedScanResults(RefRangeStart = 532978, RefRangeEnd = 532980, XrefRangeStart = 532906, XrefRangeEnd = 532978, MetadataInitTokenRva = 31388872L, MetadataInitFlagRva = 40585271L)]
            set
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception = IntPtr.Zero;
                IntPtr* arguments = stackalloc IntPtr[1];
                // Here value is the incoming setter argument, converted to a native string before
                // the call.
                arguments[0] = IL2CPP.ManagedStringToIl2Cpp(value);
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_value_Public_Void_String_0, self, (void**)arguments, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
            }
        }
        
        public unsafe Boolean isText
        {
            [CallerCount(0)]
            get
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception = IntPtr.Zero;
                // il2cpp_runtime_invoke returns value types boxed, so the result is unboxed and
                // the raw bool is read through the pointer.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_isText_Public_Boolean_0, self, null, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(bool*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        static StageValue()
        {
            Il2CppClassPointerStore<StageValue>.NativeClassPtr =
                IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio", "StageValue");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StageValue>.NativeClassPtr);
            // Field handles are looked up by name rather than by token; the angle-bracket name is
            // the backing storage of the auto-property isText.
            NativeFieldInfoPtr__value =
                IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageValue>.NativeClassPtr, "_value");
            NativeFieldInfoPtr__isText_k__BackingField =
                IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageValue>.NativeClassPtr, "<isText>k__BackingField");
            NativeMethodInfoPtr__ctor_Internal_Void_String_String_Boolean_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageValue>.NativeClassPtr, 100663384);
            NativeMethodInfoPtr_get_value_Public_String_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageValue>.NativeClassPtr, 100663385);
            NativeMethodInfoPtr_set_value_Public_Void_String_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageValue>.NativeClassPtr, 100663386);
            NativeMethodInfoPtr_get_isText_Public_Boolean_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageValue>.NativeClassPtr, 100663387);
            NativeMethodInfoPtr_set_isText_Private_Void_Boolean_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageValue>.NativeClassPtr, 100663388);
        }
        
        public StageValue(IntPtr pointer) : base(pointer) { }

        public unsafe string _value
        {
            get
            {
                byte* self = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The offset is measured from the start of the native object. The slot there holds
                // a pointer to a native string, which is dereferenced and converted.
                IntPtr* field = (IntPtr*)(self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__value));
                return IL2CPP.Il2CppStringToManaged(*field);
            }
            set
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr field = (IntPtr)((byte*)self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__value));
                // The pointer is stored through the GC write barrier rather than written directly,
                // so the collector registers the new reference held by this object.
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, field, IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        public unsafe bool _isText_k__BackingField
        {
            get
            {
                byte* self = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                return *(bool*)(self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isText_k__BackingField));
            }
            set
            {
                // A bool lives inline in the object and is not a reference, so it is written
                // directly with no write barrier.
                byte* self = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                *(bool*)(self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isText_k__BackingField)) = value;
            }
        }
    }
    
}
