// Stand-in for Il2CppInterop.Runtime and Il2CppInterop.Common: the IL2CPP entry points, class
// pointer store, object base, arrays and attributes that the generated wrappers in src/ call, with
// the same namespaces and signatures. It forwards to the in-process runtime in Runtime.cs.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Common.Attributes
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class CallerCountAttribute : Attribute
    {
        /// <summary>
        /// The count is ignored in this stub, while Il2CppInterop's attribute keeps it in a Count
        /// field.
        /// </summary>
        public CallerCountAttribute(int count) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
        public long MetadataInitTokenRva, MetadataInitFlagRva;
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ObfuscatedNameAttribute : Attribute
    {
        public ObfuscatedNameAttribute(string obfuscatedName) { }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    /// <summary>A managed wrapper around one native object.</summary>
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer) => Pointer = pointer;
        public IntPtr Pointer { get; }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    /// <summary>A native array: its length, then its elements.</summary>
    public abstract class Il2CppArrayBase<T> : Il2CppObjectBase
    {
        protected Il2CppArrayBase(IntPtr pointer) : base(pointer) { }
        public int Length => Native.Length(Pointer);
        public abstract T this[int index] { get; set; }
    }

    public class Il2CppReferenceArray<T> : Il2CppArrayBase<T> where T : Il2CppObjectBase
    {
        public Il2CppReferenceArray(IntPtr pointer) : base(pointer) { }
        public unsafe Il2CppReferenceArray(T[] items) : base(IL2CPP.il2cpp_array_new(Il2CppClassPointerStore<T>.NativeClassPtr, (ulong)items.Length))
        {
            for (int i = 0; i < items.Length; i++) this[i] = items[i];
        }
        /// <summary>
        /// No bounds check here: an index outside 0 to Length - 1 reads or writes past the array,
        /// where Il2CppInterop's arrays throw.
        /// </summary>
        public override unsafe T this[int index]
        {
            get => IL2CPP.PointerToValueGeneric<T>(Native.Element(Pointer, index), true, false);
            set => *(IntPtr*)Native.Element(Pointer, index) = IL2CPP.Il2CppObjectBaseToPtr(value);
        }
    }

    public class Il2CppStructArray<T> : Il2CppArrayBase<T> where T : unmanaged
    {
        public Il2CppStructArray(IntPtr pointer) : base(pointer) { }
        public unsafe Il2CppStructArray(T[] items) : base(IL2CPP.il2cpp_array_new(Il2CppClassPointerStore<T>.NativeClassPtr, (ulong)items.Length))
        {
            for (int i = 0; i < items.Length; i++) this[i] = items[i];
        }
        /// <summary>
        /// As with reference arrays, an out-of-range index is not checked in this stub, unlike
        /// Il2CppInterop, which throws.
        /// </summary>
        public override unsafe T this[int index]
        {
            get => *(T*)Native.Element(Pointer, index);
            set => *(T*)Native.Element(Pointer, index) = value;
        }
    }
}

namespace Il2CppInterop.Runtime
{
    /// <summary>
    /// The native class of T: set by a wrapper's static constructor (run on first use here), else
    /// the mscorlib.dll class of the same full name for .NET's own types.
    /// </summary>
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        static Il2CppClassPointerStore()
        {
            RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
            if (NativeClassPtr == IntPtr.Zero)
                NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", typeof(T).Namespace, typeof(T).Name);
        }
    }

    /// <summary>A native exception, rethrown in managed code with the native message.</summary>
    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception) : base(Native.ExceptionMessage(exception)) { }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero) throw new Il2CppException(returnedException);
        }
    }

    public static unsafe class IL2CPP
    {
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
            Native.Find(assemblyName, namespaze, className)?.Handle ?? IntPtr.Zero;

        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) =>
            NativeClass.From(enclosingType)?.Nested.Find(c => c.Name == nestedTypeName)?.Handle ?? IntPtr.Zero;

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) =>
            NativeClass.From(clazz)?.FieldNamed(fieldName)?.Handle ?? IntPtr.Zero;

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) =>
            NativeClass.From(clazz)?.Methods.Find(m => m.Token == token)?.Handle ?? IntPtr.Zero;

        public static IntPtr GetIl2CppMethod(IntPtr clazz, bool isGeneric, string methodName, string returnTypeName, params string[] argTypes) =>
            NativeClass.From(clazz)?.Methods.Find(m => m.Name == methodName && m.IsGeneric == isGeneric && m.ReturnType == returnTypeName
                && m.Params.AsSpan().SequenceEqual(argTypes))?.Handle ?? IntPtr.Zero;

        public static void il2cpp_runtime_class_init(IntPtr klass) => NativeClass.From(klass)?.Initialize();

        public static IntPtr il2cpp_object_new(IntPtr klass) => Native.New(NativeClass.From(klass));

        public static IntPtr il2cpp_array_new(IntPtr elementTypeInfo, ulong length) => Native.NewArray(NativeClass.From(elementTypeInfo), (int)length);

        public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data) => Native.Box(NativeClass.From(klass), data);

        public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + Native.HeaderSize;

        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc) =>
            Native.Invoke(method, obj, (IntPtr*)param, ref exc);

        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) =>
            Native.Virtual(obj, NativeMethod.From(method)).Handle;

        public static uint il2cpp_field_get_offset(IntPtr field) => (uint)NativeField.From(field).Offset;

        public static void il2cpp_field_static_get_value(IntPtr field, void* value)
        {
            NativeField f = NativeField.From(field);
            Buffer.MemoryCopy((void*)f.Slot, value, f.Size, f.Size);
        }

        /// <summary>A reference-typed field takes the object pointer itself as value.</summary>
        public static void il2cpp_field_static_set_value(IntPtr field, void* value) =>
            *(IntPtr*)NativeField.From(field).Slot = (IntPtr)value;

        /// <summary>
        /// Only stores the value: no garbage collector is told of the write, unlike IL2CPP's write
        /// barrier.
        /// </summary>
        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value) => *(IntPtr*)targetAddress = value;

        /// <summary>
        /// A class and its type share one pointer in this stub, where IL2CPP keeps separate
        /// Il2CppClass and Il2CppType records.
        /// </summary>
        public static IntPtr il2cpp_class_get_type(IntPtr klass) => klass;

        public static IntPtr il2cpp_class_from_type(IntPtr type) => type;

        /// <summary>
        /// The refclass argument is ignored in this stub.
        /// </summary>
        public static IntPtr il2cpp_method_get_object(IntPtr method, IntPtr refclass) => Native.MethodObject(NativeMethod.From(method));

        public static IntPtr il2cpp_method_get_from_reflection(IntPtr method) => Native.Field<IntPtr>(method, Native.MethodHandleField);

        public static IntPtr ManagedStringToIl2Cpp(string str) => Native.Str(str);

        public static string Il2CppStringToManaged(IntPtr il2CppString) => Native.Str(il2CppString);

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj?.Pointer ?? throw new NullReferenceException();

        /// <summary>
        /// Reads a T: through a field pointer, from a box, as a managed string, or as a new wrapper.
        /// </summary>
        public static T PointerToValueGeneric<T>(IntPtr pointer, bool isFieldPointer, bool valueTypeWouldBeBoxed)
        {
            if (typeof(T).IsValueType)
                return Unsafe.Read<T>((void*)(isFieldPointer || !valueTypeWouldBeBoxed ? pointer : il2cpp_object_unbox(pointer)));
            if (isFieldPointer) pointer = *(IntPtr*)pointer;
            if (typeof(T) == typeof(string)) return (T)(object)Il2CppStringToManaged(pointer);
            return pointer == IntPtr.Zero ? default : (T)Activator.CreateInstance(typeof(T), pointer);
        }

        /// <summary>Calls the named method of a native class (virtually when obj is given), for the stand-in wrappers.</summary>
        internal static IntPtr Call(IntPtr obj, IntPtr klass, string methodName, params IntPtr[] args)
        {
            IntPtr method = NativeClass.From(klass).Methods.Find(m => m.Name == methodName).Handle;
            if (obj != IntPtr.Zero) method = il2cpp_object_get_virtual_method(obj, method);
            IntPtr exc = IntPtr.Zero;
            fixed (IntPtr* a = args)
            {
                IntPtr result = il2cpp_runtime_invoke(method, obj, (void**)a, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return result;
            }
        }
    }
}
