/*
 * Turns managed test values into the native objects that the stage and converter code takes, and
 * native results back into managed ones. Box boxes an unmanaged value using the class pointer
 * stored for T, Text makes a native string and Type looks up T's Il2CppSystem.Type. All and Names
 * drain a native enumerable into a managed List, in the enumerator's order.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;

namespace ObvaRio.Tests
{
    /// <summary>Inputs a mod gets from the game: boxed values, native strings and types.</summary>
    internal static unsafe class Make
    {
        internal static Il2CppSystem.Object Box<T>(T value) where T : unmanaged =>
            new Il2CppSystem.Object(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<T>.NativeClassPtr, (IntPtr)(&value)));

        internal static Il2CppSystem.Object Text(string value) => new Il2CppSystem.Object(IL2CPP.ManagedStringToIl2Cpp(value));

        internal static Il2CppSystem.Type Type<T>() =>
            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr));

        internal static T Value<T>(Il2CppSystem.Object obj) => IL2CPP.PointerToValueGeneric<T>(obj.Pointer, false, true);

        internal static List<T> All<T>(Il2CppSystem.Collections.Generic.IEnumerable<T> items)
        {
            var all = new List<T>();
            // Uses only MoveNext and Current, so any native IEnumerable works, including the
            // iterator objects that Items and Descendants return.
            var e = items.GetEnumerator();
            while (e.MoveNext()) all.Add(e.Current);
            return all;
        }

        internal static List<string> Names<T>(Il2CppSystem.Collections.Generic.IEnumerable<T> items) where T : StageItem =>
            All(items).ConvertAll(item => item.name);
    }
}
