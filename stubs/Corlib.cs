// Stand-in for the game's native mscorlib.dll and UnityEngine.CoreModule.dll classes, as the
// in-process runtime holds them: only the classes and members that the wrappers and the game's
// classes reach.
using System;
using System.Runtime.InteropServices;
using System.Text;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;

namespace GameHost
{
    internal static unsafe class Corlib
    {
        internal static NativeClass Object, ValueType, Enum, Attribute, Boolean, Char, Int32, Single, DateTime;
        internal static NativeClass IEnumerator, IEnumerable1, IEnumerator1, Func2, Keyframe, AnimationCurve;

        internal static void Load()
        {
            const string Dll = "mscorlib.dll";
            Object = ClassInjector.Define(Dll, "System", "Object", null);
            ValueType = ClassInjector.Define(Dll, "System", "ValueType", Object);
            ValueType.IsValueType = true;
            Enum = ClassInjector.Define(Dll, "System", "Enum", ValueType);
            Attribute = ClassInjector.Define(Dll, "System", "Attribute", Object);
            Native.ArrayBase = ClassInjector.Define(Dll, "System", "Array", Object);
            Native.StringClass = ClassInjector.Define(Dll, "System", "String", Object);
            Native.ExceptionClass = ClassInjector.Define(Dll, "System", "Exception", Object).Field("string _message");
            NativeClass type = ClassInjector.Define(Dll, "System", "Type", Object);
            Native.RuntimeTypeClass = ClassInjector.Define(Dll, "System", "RuntimeType", type).Field("IntPtr " + Native.TypeHandleField);
            Native.MethodInfoClass = ClassInjector.Define(Dll, "System.Reflection", "MethodInfo", Object).Field("IntPtr " + Native.MethodHandleField);
            Boolean = Value<bool>(ValueType);
            Char = Value<char>(ValueType);
            Int32 = Value<int>(ValueType);
            Single = Value<float>(ValueType);
            DateTime = Value<System.DateTime>(ValueType);
            Value<DayOfWeek>(Enum);

            IEnumerator = ClassInjector.Define(Dll, "System.Collections", "IEnumerator", null)
                .Method(0, "System.Boolean MoveNext()", null);
            IEnumerable1 = ClassInjector.Define(Dll, "System.Collections.Generic", "IEnumerable`1", null)
                .Method(0, "System.Collections.Generic.IEnumerator`1<T> GetEnumerator()", null);
            IEnumerator1 = ClassInjector.Define(Dll, "System.Collections.Generic", "IEnumerator`1", null, IEnumerator)
                .Method(0, "T get_Current()", null);
            // A delegate: its target object and the method that Invoke calls on it.
            Func2 = ClassInjector.Define(Dll, "System", "Func`2", Object).Field("object _target", "IntPtr _method")
                .Method(0, "TResult Invoke(T)", (self, a, _) =>
                    Native.Call(Native.Field<IntPtr>(self, "_target"), NativeMethod.From(Native.Field<IntPtr>(self, "_method")), a[0]));
            // The text is kept in a .NET StringBuilder that the object holds a handle to.
            ClassInjector.Define(Dll, "System.Text", "StringBuilder", Object).Field("IntPtr _builder")
                .Method(0, "System.Void .ctor()", (self, a, _) =>
                {
                    Native.Field<IntPtr>(self, "_builder") = GCHandle.ToIntPtr(GCHandle.Alloc(new StringBuilder()));
                    return IntPtr.Zero;
                })
                .Method(0, "System.String ToString()", (self, a, _) => Native.Str(Builder(self).ToString()));

            const string Unity = "UnityEngine.CoreModule.dll";
            // Unity's Keyframe also has weightedMode, inWeight and outWeight, but this stub's
            // holds only these four floats, so its size and layout differ from Unity's.
            Keyframe = ClassInjector.Define(Unity, "UnityEngine", "Keyframe", ValueType).Field("float time", "float value", "float inTangent", "float outTangent");
            // Unity's AnimationCurve keeps its keys natively and offers Evaluate, AddKey and more.
            // This stub keeps a copied Keyframe array in a field and has only this constructor and
            // the keys getter.
            AnimationCurve = ClassInjector.Define(Unity, "UnityEngine", "AnimationCurve", Object).Field("UnityEngine.Keyframe[] m_Keys")
                .Method(0, "System.Void .ctor(UnityEngine.Keyframe[])", (self, a, _) =>
                {
                    Native.Field<IntPtr>(self, "m_Keys") = CopyArray(a[0]);
                    return IntPtr.Zero;
                })
                .Method(0, "UnityEngine.Keyframe[] get_keys()", (self, a, _) => CopyArray(Native.Field<IntPtr>(self, "m_Keys")));
        }

        /// <summary>A value type whose values are those of the .NET type of the same name.</summary>
        private static NativeClass Value<T>(NativeClass parent) where T : unmanaged
        {
            NativeClass c = ClassInjector.Define("mscorlib.dll", typeof(T).Namespace, typeof(T).Name, parent);
            c.InstanceSize = Native.HeaderSize + sizeof(T);
            c.Managed = typeof(T);
            c.Read = p => *(T*)p;
            c.Write = (value, p) => *(T*)p = (T)value;
            return c;
        }

        /// <summary>
        /// The stub's StringBuilder defines only a constructor and ToString, unlike the .NET class,
        /// so appending goes straight to this backing .NET StringBuilder.
        /// </summary>
        internal static StringBuilder Builder(IntPtr builder) => (StringBuilder)GCHandle.FromIntPtr(Native.Field<IntPtr>(builder, "_builder")).Target;

        private static IntPtr CopyArray(IntPtr array)
        {
            NativeClass element = Native.ClassOf(array).ElementClass;
            IntPtr copy = Native.NewArray(element, Native.Length(array));
            long bytes = (long)Native.Length(array) * element.ValueSize;
            Buffer.MemoryCopy((void*)Native.Element(array, 0), (void*)Native.Element(copy, 0), bytes, bytes);
            return copy;
        }
    }
}
