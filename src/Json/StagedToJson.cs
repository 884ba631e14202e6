/*
 * Exposes a native IL2CPP value type to managed code. Each public method packs its arguments into
 * a pointer array and calls the matching native method through il2cpp_runtime_invoke, with the
 * unboxed instance as this. Any native exception is rethrown as a managed one. The static
 * constructor must run first, because it resolves the class pointer, the _json field and every
 * method handle the other members use.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace ObvaRio.Json
{
    public sealed class StagedToJson : Il2CppSystem.ValueType
    {
        /// <summary>
        /// Native field handle; the runtime reports the offset of _json inside the object from it.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__json;

        /// <summary>
        /// Each method handle below is set once by the static constructor and then used by every
        /// call to its method.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_Serialize_Internal_String_StageElement_0;

        private static readonly IntPtr NativeMethodInfoPtr_WriteElement_Private_Void_StageElement_0;

        private static readonly IntPtr NativeMethodInfoPtr_WriteList_Private_Void_StageList_0;

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533999, XrefRangeEnd = 534001, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe string Serialize(StageElement element)
        {
            IntPtr exc = default(IntPtr);
            // Holds the single argument; a reference type is passed as its native object pointer.
            IntPtr* ptr = stackalloc IntPtr[1];
            *ptr = IL2CPP.Il2CppObjectBaseToPtr(element);
            // The wrapper holds a box, so it is unboxed to give the native method the struct
            // address it expects as this.
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Serialize_Internal_String_StageElement_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)ptr, ref exc);
            // The runtime sets exc if the native method throws; this rethrows it on the managed
            // side before the result is read.
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return IL2CPP.Il2CppStringToManaged(intPtr);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 534001, XrefRangeEnd = 534002, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void WriteElement(StageElement element)
        {
            IntPtr exc = default(IntPtr);
            IntPtr* ptr = stackalloc IntPtr[1];
            *ptr = IL2CPP.Il2CppObjectBaseToPtr(element);
            // Follows the same call pattern as Serialize, but has no return value.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_WriteElement_Private_Void_StageElement_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 534002, XrefRangeEnd = 534003, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void WriteList(StageList list)
        {
            IntPtr exc = default(IntPtr);
            IntPtr* ptr = stackalloc IntPtr[1];
            *ptr = IL2CPP.Il2CppObjectBaseToPtr(list);
            // Passes the list's native pointer as the one argument; everything else matches
            // WriteElement.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_WriteList_Private_Void_StageList_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        static StagedToJson()
        {
            // The class pointer is stored first because class init and every field and method
            // lookup below take it.
            Il2CppClassPointerStore<StagedToJson>.NativeClassPtr = IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio.Json", "StagedToJson");
            // Runs the native static initializer before any member is used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StagedToJson>.NativeClassPtr);
            NativeFieldInfoPtr__json = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StagedToJson>.NativeClassPtr, "_json");
            // Methods are bound by metadata token, so these numbers must match the loaded
            // ObvaRio.dll.
            NativeMethodInfoPtr__ctor_Internal_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StagedToJson>.NativeClassPtr, 100663583);
            NativeMethodInfoPtr_Serialize_Internal_String_StageElement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StagedToJson>.NativeClassPtr, 100663584);
            NativeMethodInfoPtr_WriteElement_Private_Void_StageElement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StagedToJson>.NativeClassPtr, 100663585);
            NativeMethodInfoPtr_WriteList_Private_Void_StageList_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StagedToJson>.NativeClassPtr, 100663586);
        }

        public StagedToJson(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// il2cpp_object_new allocates a fresh boxed instance, and the native constructor then
        /// initializes it from indented.
        /// </summary>
        public unsafe StagedToJson(bool indented)
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StagedToJson>.NativeClassPtr))
        {
            IntPtr exc = default(IntPtr);
            // A value-type argument is passed as a pointer to the value.
            IntPtr* ptr = stackalloc IntPtr[1];
            *ptr = (IntPtr)(&indented);
            // The new object is a box; the native constructor gets the unboxed value as this.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_Boolean_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public unsafe IJsonWriter _json
        {
            get
            {
                // The field's address is the object pointer plus the offset the runtime reports
                // for _json.
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__json));
                IntPtr intPtr2 = *(IntPtr*)intPtr;
                // A zero pointer yields null; otherwise each read makes a new wrapper.
                return (intPtr2 != IntPtr.Zero) ? new IJsonWriter(intPtr2) : null;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stores through the GC write barrier rather than with a plain write, so the
                // collector tracks the new reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__json)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
