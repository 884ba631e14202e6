/*
 * Wraps a native IL2CPP object of class StageItem so managed code can read and write its name,
 * parent and next references and call its Remove and ToString. A static constructor resolves the
 * class pointer, three field handles and nine method handles once, before any member runs, and
 * every member reads them from static fields. The properties and methods place arguments in a
 * one-slot stack buffer, call il2cpp_runtime_invoke on the wrapped object, and rethrow any native
 * exception through Il2CppException.RaiseExceptionIfNecessary. The _k__BackingField properties
 * skip the native accessors and read or write the fields directly at offsets taken from the field
 * handles. Object results are wrapped in new managed instances through the pointer constructor,
 * and a zero native pointer becomes null.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ObvaRio {
    public class StageItem : Il2CppSystem.Object {
        /// <summary>
        /// Runs once, before any instance or static member is used. The class pointer is stored in
        /// Il2CppClassPointerStore first, because every later lookup here and the allocation in the
        /// name constructor read it from there. il2cpp_runtime_class_init then runs the native
        /// class's static setup before any field or method handle is fetched.
        /// </summary>
        static StageItem() {
            Il2CppInterop.Runtime.Il2CppClassPointerStore<ObvaRio.StageItem>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio", "StageItem");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<ObvaRio.StageItem>.NativeClassPtr);
            // Field handles are resolved by their native names. Only the _k__BackingField
            // properties use them, to compute field offsets.
            NativeFieldInfoPtr__name_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ObvaRio.StageItem>.NativeClassPtr, "<name>k__BackingField");
            NativeFieldInfoPtr__parent_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ObvaRio.StageItem>.NativeClassPtr, "<parent>k__BackingField");
            NativeFieldInfoPtr__next_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ObvaRio.StageItem>.NativeClassPtr, "<next>k__BackingField");
            // Method handles are resolved by metadata token rather than by name. Each handle is
            // used by exactly one member below.
            NativeMethodInfoPtr__ctor_Protected_Void_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ObvaRio.StageItem>.NativeClassPtr, 0x600005D);
            NativeMethodInfoPtr_get_name_Public_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ObvaRio.StageItem>.NativeClassPtr, 0x600005E);
            NativeMethodInfoPtr_set_name_Public_Void_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ObvaRio.StageItem>.NativeClassPtr, 0x600005F);
            NativeMethodInfoPtr_get_parent_Public_StageContainer_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ObvaRio.StageItem>.NativeClassPtr, 0x6000060);
            NativeMethodInfoPtr_set_parent_Internal_Void_StageContainer_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ObvaRio.StageItem>.NativeClassPtr, 0x6000061);
            NativeMethodInfoPtr_get_next_Internal_StageItem_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ObvaRio.StageItem>.NativeClassPtr, 0x6000062);
            NativeMethodInfoPtr_set_next_Internal_Void_StageItem_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ObvaRio.StageItem>.NativeClassPtr, 0x6000063);
            NativeMethodInfoPtr_Remove_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ObvaRio.StageItem>.NativeClassPtr, 0x6000064);
            NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ObvaRio.StageItem>.NativeClassPtr, 0x6000065);
        }
        /// <summary>
        /// Stay unchanged after the static constructor; each access computes its offset again from
        /// these handles through il2cpp_field_get_offset.
        /// </summary>
        private static readonly System.IntPtr NativeFieldInfoPtr__name_k__BackingField;
        private static readonly System.IntPtr NativeFieldInfoPtr__parent_k__BackingField;
        private static readonly System.IntPtr NativeFieldInfoPtr__next_k__BackingField;
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Protected_Void_String_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_get_name_Public_String_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_set_name_Public_Void_String_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_get_parent_Public_StageContainer_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_set_parent_Internal_Void_StageContainer_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_get_next_Internal_StageItem_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_set_next_Internal_Void_StageItem_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_Remove_Public_Void_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_ToString_Public_Virtual_String_0;
        /// <summary>
        /// Allocates a fresh native object through the pointer constructor (the this(...) chain)
        /// and then runs the native constructor on it with name. If the native constructor throws,
        /// the native object is already allocated, and the exception surfaces here.
        /// </summary>
        [global::Il2CppInterop.Common.Attributes.CallerCount(41), global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 19642, RefRangeEnd = 19683, XrefRangeStart = 19642, XrefRangeEnd = 19683, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe StageItem(string name) : this(IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<ObvaRio.StageItem>.NativeClassPtr)) {
            System.IntPtr exc = System.IntPtr.Zero;
            // The arguments array has one slot per native parameter, in parameter order. Here it
            // holds the IL2CPP string made from name.
            System.IntPtr* ptr = stackalloc System.IntPtr[1];
            *ptr = IL2CPP.ManagedStringToIl2Cpp(name);
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ObvaRio.StageItem.NativeMethodInfoPtr__ctor_Protected_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
            // Turns a non-zero exc into a managed exception thrown at this point. When exc is
            // zero, the call returns normally.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Both accessors go through the native get_name and set_name, so any logic in those native
        /// methods runs. The getter passes a null arguments array because there are no parameters,
        /// and it converts the returned IL2CPP string to a managed string.
        /// </summary>
        public unsafe string name {
            [global::Il2CppInterop.Common.Attributes.CallerCount(7), global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 11861, RefRangeEnd = 11868, XrefRangeStart = 11861, XrefRangeEnd = 11868, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr exc = System.IntPtr.Zero;
                System.IntPtr intPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ObvaRio.StageItem.NativeMethodInfoPtr_get_name_Public_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return IL2CPP.Il2CppStringToManaged(intPtr);
            } [global::Il2CppInterop.Common.Attributes.CallerCount(16), global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 11869, RefRangeEnd = 11885, XrefRangeStart = 11869, XrefRangeEnd = 11885, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            set {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr exc = System.IntPtr.Zero;
                System.IntPtr* ptr = stackalloc System.IntPtr[1];
                *ptr = IL2CPP.ManagedStringToIl2Cpp(value);
                Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ObvaRio.StageItem.NativeMethodInfoPtr_set_name_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }
        }

        /// <summary>
        /// The native getter and setter run on each access. No managed copy of the parent is
        /// cached.
        /// </summary>
        public unsafe ObvaRio.StageContainer parent {
            [global::Il2CppInterop.Common.Attributes.CallerCount(7), global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 11852, RefRangeEnd = 11859, XrefRangeStart = 11852, XrefRangeEnd = 11859, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr exc = System.IntPtr.Zero;
                System.IntPtr intPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ObvaRio.StageItem.NativeMethodInfoPtr_get_parent_Public_StageContainer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // A zero pointer maps to null. Any other pointer gets a new StageContainer wrapper
                // on every read, so two reads of the same parent give distinct managed objects,
                // and reference equality between them is not a reliable comparison.
                return (intPtr == System.IntPtr.Zero) ? null : new ObvaRio.StageContainer(intPtr);
            } [global::Il2CppInterop.Common.Attributes.CallerCount(1), global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 11860, RefRangeEnd = 11861, XrefRangeStart = 11860, XrefRangeEnd = 11861, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            set {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr exc = System.IntPtr.Zero;
                System.IntPtr* ptr = stackalloc System.IntPtr[1];
                *ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
                Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ObvaRio.StageItem.NativeMethodInfoPtr_set_parent_Internal_Void_StageContainer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }
        }

        /// <summary>
        /// Same pattern as parent, except the result is wrapped as a StageItem.
        /// </summary>
        public unsafe ObvaRio.StageItem next {
            [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr exc = System.IntPtr.Zero;
                System.IntPtr intPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ObvaRio.StageItem.NativeMethodInfoPtr_get_next_Internal_StageItem_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // Example: a zero pointer returns null; any other pointer returns new
                // StageItem(intPtr), which calls no native constructor.
                return (intPtr == System.IntPtr.Zero) ? null : new ObvaRio.StageItem(intPtr);
            } [global::Il2CppInterop.Common.Attributes.CallerCount(1), global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 94976, RefRangeEnd = 94977, XrefRangeStart = 94976, XrefRangeEnd = 94977, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            set {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr exc = System.IntPtr.Zero;
                System.IntPtr* ptr = stackalloc System.IntPtr[1];
                *ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
                Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ObvaRio.StageItem.NativeMethodInfoPtr_set_next_Internal_Void_StageItem_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }
        }

        /// <summary>
        /// Invokes the native Remove with no arguments. Nothing is returned, so only a native
        /// exception comes back to the caller.
        /// </summary>
        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe void Remove() {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exc = System.IntPtr.Zero;
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ObvaRio.StageItem.NativeMethodInfoPtr_Remove_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// The override is first resolved against the object's runtime class through
        /// il2cpp_object_get_virtual_method. If the native object is of a subclass with its own
        /// ToString, that override runs instead of StageItem's.
        /// </summary>
        [global::Il2CppInterop.Common.Attributes.CallerCount(0), global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 532980, XrefRangeEnd = 532985, MetadataInitTokenRva = 31388820, MetadataInitFlagRva = 40585269)]
        public override unsafe string ToString() {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exc = System.IntPtr.Zero;
            System.IntPtr intPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), ObvaRio.StageItem.NativeMethodInfoPtr_ToString_Public_Virtual_String_0);
            // Invokes the resolved method pointer rather than the stored base handle.
            System.IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(intPtr, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return IL2CPP.Il2CppStringToManaged(result);
        }

        /// <summary>
        /// Wraps an existing native object without running any native constructor. The property
        /// getters use it, and the name constructor chains to it after il2cpp_object_new.
        /// </summary>
        public StageItem(System.IntPtr pointer) : base(pointer) {
        }

        /// <summary>
        /// These properties read and write the field directly, bypassing the native get_name and
        /// set_name.
        /// </summary>
        public unsafe string _name_k__BackingField {
            get {
                // The field address is the object pointer plus the field offset. For example, an
                // object at 0x1000 with offset 0x10 gives a slot at 0x1010. The pointer stored
                // there is read and converted to a managed string.
                return IL2CPP.Il2CppStringToManaged(*(nint*)((ulong)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ObvaRio.StageItem.NativeFieldInfoPtr__name_k__BackingField)));
            } set {
                System.IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Writes go through il2cpp_gc_wbarrier_set_field rather than a raw store, so the
                // garbage collector learns of the new reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (System.IntPtr)((ulong)intPtr + (ulong)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ObvaRio.StageItem.NativeFieldInfoPtr__name_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        public unsafe ObvaRio.StageContainer _parent_k__BackingField {
            get {
                // Reads the raw pointer at object address plus field offset. No native method is
                // invoked.
                System.IntPtr intPtr = *(nint*)((ulong)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ObvaRio.StageItem.NativeFieldInfoPtr__parent_k__BackingField));
                // A zero pointer maps to null; otherwise a new StageContainer wrapper is made on
                // each read.
                return (intPtr == System.IntPtr.Zero) ? null : new ObvaRio.StageContainer(intPtr);
            } set {
                System.IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Il2CppObjectBaseToPtr gives a zero pointer for a null value, so assigning null
                // stores zero into the field through the write barrier.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (System.IntPtr)((ulong)intPtr + (ulong)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ObvaRio.StageItem.NativeFieldInfoPtr__parent_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe ObvaRio.StageItem _next_k__BackingField {
            get {
                // Same direct read as _parent_k__BackingField, at the next field's offset.
                System.IntPtr intPtr = *(nint*)((ulong)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ObvaRio.StageItem.NativeFieldInfoPtr__next_k__BackingField));
                return (intPtr == System.IntPtr.Zero) ? null : new ObvaRio.StageItem(intPtr);
            } set {
                System.IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stores through the write barrier; a null value stores a zero pointer.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (System.IntPtr)((ulong)intPtr + (ulong)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ObvaRio.StageItem.NativeFieldInfoPtr__next_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }

}
