// Stand-in for the generated Il2Cppmscorlib wrappers: the Il2CppSystem types that src/ names, with
// the members it calls and what a caller needs to read a result (walking an IEnumerable, reading a
// StringBuilder's text).
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer) : base(pointer) { }
    }

    public class ValueType : Object
    {
        public ValueType(IntPtr pointer) : base(pointer) { }
    }

    public class Attribute : Object
    {
        public Attribute(IntPtr pointer) : base(pointer) { }
    }

    public struct RuntimeTypeHandle
    {
        public IntPtr value;
    }

    public class Type : Object
    {
        static Type() => Il2CppClassPointerStore<Type>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Type");

        public Type(IntPtr pointer) : base(pointer) { }

        public static Type internal_from_handle(IntPtr handle) => new Type(Native.TypeOf(NativeClass.From(handle)));

        /// <summary>
        /// The argument count is not checked here, while .NET's MakeGenericType throws
        /// ArgumentException when it does not match the generic parameters.
        /// </summary>
        public Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments) =>
            new Type(Native.TypeOf(Native.ClassOfType(Pointer).Close(Native.ClassesOfTypes(typeArguments.Pointer))));

        public RuntimeTypeHandle TypeHandle => new RuntimeTypeHandle { value = Native.Field<IntPtr>(Pointer, Native.TypeHandleField) };
    }

    /// <summary>
    /// This stub derives straight from Object and has no Invoke, unlike the generated delegate
    /// wrapper, which derives from MulticastDelegate.
    /// </summary>
    public class Func<T, TResult> : Object
    {
        public Func(IntPtr pointer) : base(pointer) { }
    }
}

namespace Il2CppSystem.Reflection
{
    public class MethodInfo : Object
    {
        public MethodInfo(IntPtr pointer) : base(pointer) { }

        public MethodInfo MakeGenericMethod(Il2CppReferenceArray<Type> typeArguments) =>
            new MethodInfo(Native.MethodObject(NativeMethod.From(Native.Field<IntPtr>(Pointer, Native.MethodHandleField)).Close(Native.ClassesOfTypes(typeArguments.Pointer))));
    }
}

namespace Il2CppSystem.Collections.Generic
{
    public class IEnumerable<T> : Il2CppObjectBase
    {
        private static readonly IntPtr NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Collections.Generic", "IEnumerable`1");

        public IEnumerable(IntPtr pointer) : base(pointer) { }

        public IEnumerator<T> GetEnumerator() => new IEnumerator<T>(IL2CPP.Call(Pointer, NativeClassPtr, "GetEnumerator"));
    }

    public class IEnumerator<T> : Il2CppObjectBase
    {
        private static readonly IntPtr NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Collections.Generic", "IEnumerator`1");
        private static readonly IntPtr NonGenericClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Collections", "IEnumerator");

        public IEnumerator(IntPtr pointer) : base(pointer) { }

        public T Current => IL2CPP.PointerToValueGeneric<T>(IL2CPP.Call(Pointer, NativeClassPtr, "get_Current"), false, true);

        public unsafe bool MoveNext() => *(bool*)IL2CPP.il2cpp_object_unbox(IL2CPP.Call(Pointer, NonGenericClassPtr, "MoveNext"));
    }
}

namespace Il2CppSystem.Text
{
    public class StringBuilder : Object
    {
        static StringBuilder() => Il2CppClassPointerStore<StringBuilder>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Text", "StringBuilder");

        public StringBuilder(IntPtr pointer) : base(pointer) { }

        public StringBuilder() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StringBuilder>.NativeClassPtr)) =>
            IL2CPP.Call(Pointer, Il2CppClassPointerStore<StringBuilder>.NativeClassPtr, ".ctor");

        public override string ToString() => IL2CPP.Il2CppStringToManaged(IL2CPP.Call(Pointer, Il2CppClassPointerStore<StringBuilder>.NativeClassPtr, "ToString"));
    }
}
