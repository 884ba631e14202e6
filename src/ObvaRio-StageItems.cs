/*
 * Managed wrappers for three native classes of the ObvaRio assembly running under IL2CPP, built on
 * Il2CppInterop. Each static constructor finds the native class by assembly, namespace and name,
 * runs the native class initializer, and resolves method handles by token into static fields. The
 * constructors and methods then marshal their arguments into a stack array of pointers and call
 * those handles through il2cpp_runtime_invoke. A native exception comes back through an out
 * pointer and is rethrown as a managed exception. Each class also has a pointer constructor that
 * wraps an existing native object without calling a native constructor.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

#pragma warning disable CS0109 // Disable warning about redundant 'new' keyword

namespace ObvaRio
{
    public sealed class StageNull : StageItem
    {
        /// <summary>
        /// Handle for the native one-string constructor. The static constructor sets it before any
        /// instance constructor can run.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

        [CallerCount(41)]
        [CachedScanResults(RefRangeStart = 19642, RefRangeEnd = 19683, XrefRangeStart = 19642, XrefRangeEnd = 19683, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe StageNull(String name)
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StageNull>.NativeClassPtr))
        {
            // The native call writes any thrown exception object here. It must start at zero so
            // that RaiseExceptionIfNecessary sees no error when the call succeeds.
            IntPtr exception = IntPtr.Zero;
            // One slot per native parameter. Because of stackalloc, the array lives only for this
            // call.
            IntPtr* arguments = stackalloc IntPtr[1];
            arguments[0] = IL2CPP.ManagedStringToIl2Cpp(name);
            // The chained this(IntPtr) constructor has already allocated the native object with
            // il2cpp_object_new, so the native constructor runs on that same object.
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, self, (void**)arguments, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        static StageNull()
        {
            // The class pointer must be stored first, because class_init and every method lookup
            // below take it as input.
            Il2CppClassPointerStore<StageNull>.NativeClassPtr =
                IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio", "StageNull");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StageNull>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Public_Void_String_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageNull>.NativeClassPtr, 100663378);
        }

        /// <summary>
        /// The native constructor is not called here, so the wrapped object keeps whatever state it
        /// already has.
        /// </summary>
        public StageNull(IntPtr pointer) : base(pointer) { }
    }
    
    public sealed class StageAttribute : StageValue
    {
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_String_String_Boolean_0;

        /// <summary>
        /// Resolves the native class and one constructor handle; the only public way to get an
        /// instance is the pointer constructor.
        /// </summary>
        static StageAttribute()
        {
            Il2CppClassPointerStore<StageAttribute>.NativeClassPtr =
                IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio", "StageAttribute");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StageAttribute>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Internal_Void_String_String_Boolean_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageAttribute>.NativeClassPtr, 100663379);
        }

        public StageAttribute(IntPtr pointer) : base(pointer) { }
    }
    
    /// <summary>
    /// Overrides Add and Remove from StageContainer so that each forwards to a native method
    /// through its own resolved handle.
    /// </summary>
    public sealed class StageList : StageContainer
    {
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_Il2CppReferenceArray_1_StageItem_0;
        private static readonly IntPtr NativeMethodInfoPtr_Add_Public_Virtual_Void_StageItem_0;
        private static readonly IntPtr NativeMethodInfoPtr_Remove_Internal_Virtual_Void_StageItem_0;

        [CallerCount(41)]
        [CachedScanResults(RefRangeStart = 19642, RefRangeEnd = 19683, XrefRangeStart = 19642, XrefRangeEnd = 19683, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe StageList(String name)
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StageList>.NativeClassPtr))
        {
            IntPtr exception = IntPtr.Zero;
            IntPtr* arguments = stackalloc IntPtr[1];
            arguments[0] = IL2CPP.ManagedStringToIl2Cpp(name);
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, self, (void**)arguments, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// The managed array is wrapped in an Il2CppReferenceArray and passed on. For example,
        /// StageList("x", a, b) sends a two-item native array, and StageList("x") sends an empty
        /// one.
        /// </summary>
        public StageList(String name, params StageItem[] items) : this(name, new Il2CppReferenceArray<StageItem>(items)) { }

        /// <summary>
        /// The native constructor adds each item of the native array to the new list.
        /// </summary>
        public unsafe StageList(String name, Il2CppReferenceArray<StageItem> items)
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StageList>.NativeClassPtr))
        {
            IntPtr exception = IntPtr.Zero;
            // Two slots, name first and then the array, matching the order of the native
            // parameters.
            IntPtr* arguments = stackalloc IntPtr[2];
            arguments[0] = IL2CPP.ManagedStringToIl2Cpp(name);
            // The plain Il2CppObjectBaseToPtr is used, not the NotNull variant used for self, so a
            // null items array reaches the native constructor as a zero pointer.
            arguments[1] = IL2CPP.Il2CppObjectBaseToPtr(items);
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_Il2CppReferenceArray_1_StageItem_0, self, (void**)arguments, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 532883, XrefRangeEnd = 532889, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe void Add(StageItem item)
        {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* arguments = stackalloc IntPtr[1];
            // A null item is passed as a zero pointer; whether it is rejected is up to the native
            // method.
            arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(item);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Add_Public_Virtual_Void_StageItem_0, self, (void**)arguments, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 532889, XrefRangeEnd = 532896, MetadataInitTokenRva = 31388852L, MetadataInitFlagRva = 40585270L)]
        public override unsafe void Remove(StageItem item)
        {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* arguments = stackalloc IntPtr[1];
            arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(item);
            // Any exception from the native Remove surfaces only on the next line, after the
            // native call has returned.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Remove_Internal_Virtual_Void_StageItem_0, self, (void**)arguments, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Four handles are resolved here; each constructor and method above reads exactly one of
        /// them, so the lookups must finish before any instance exists.
        /// </summary>
        static StageList()
        {
            Il2CppClassPointerStore<StageList>.NativeClassPtr =
                IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio", "StageList");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StageList>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Public_Void_String_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageList>.NativeClassPtr, 100663380);
            NativeMethodInfoPtr__ctor_Public_Void_String_Il2CppReferenceArray_1_StageItem_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageList>.NativeClassPtr, 100663381);
            NativeMethodInfoPtr_Add_Public_Virtual_Void_StageItem_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageList>.NativeClassPtr, 100663382);
            NativeMethodInfoPtr_Remove_Internal_Virtual_Void_StageItem_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageList>.NativeClassPtr, 100663383);
        }

        /// <summary>
        /// Wraps an existing native list; no items are added or copied.
        /// </summary>
        public StageList(IntPtr pointer) : base(pointer) { }
    }
}
