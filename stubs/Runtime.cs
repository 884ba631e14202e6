// Stand-in for the game's IL2CPP runtime (Unity's IL2CPP, in process): the native classes, fields
// and methods that the wrappers bind, objects, strings, boxes and arrays in unmanaged memory,
// invoke with native exceptions, and virtual and interface dispatch. Native method bodies are
// managed delegates. There is no garbage collector: every object is kept for the life of the
// process, and the write barrier just stores.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using GameHost;
using Il2CppInterop.Runtime.Injection;

namespace Il2CppInterop.Runtime.Runtime
{
    /// <summary>A native method body: the object (0 for static), one slot per parameter, the method called.</summary>
    public unsafe delegate IntPtr NativeBody(IntPtr self, IntPtr* args, NativeMethod method);

    /// <summary>A runtime record reached from native code through an opaque non-zero handle.</summary>
    public abstract class NativeRecord
    {
        protected NativeRecord() => Register();
        public IntPtr Handle { get; private set; }
        private void Register() => Handle = GCHandle.ToIntPtr(GCHandle.Alloc(this));
        protected static T From<T>(IntPtr handle) where T : NativeRecord => handle == IntPtr.Zero ? null : (T)GCHandle.FromIntPtr(handle).Target;

        protected T Copy<T>() where T : NativeRecord
        {
            var copy = (T)MemberwiseClone();
            copy.Register();
            return copy;
        }
    }

    public sealed class NativeField : NativeRecord
    {
        public string Name;
        public int Offset, Size;
        /// <summary>Where a static field's value is kept; zero for instance fields.</summary>
        public IntPtr Slot;
        public static NativeField From(IntPtr handle) => From<NativeField>(handle);
    }

    public sealed class NativeMethod : NativeRecord
    {
        public readonly int Token;
        public readonly string Name, ReturnType;
        public readonly string[] Params;
        public readonly bool IsStatic, IsGeneric;
        public readonly NativeBody Body;
        public NativeClass[] TypeArgs = Array.Empty<NativeClass>();

        /// <summary>The signature reads "[static ]ReturnType Name[&lt;T&gt;](ParamType,...)" with full type names.</summary>
        public NativeMethod(int token, string signature, NativeBody body)
        {
            Token = token;
            Body = body;
            IsStatic = signature.StartsWith("static ");
            if (IsStatic) signature = signature.Substring(7);
            int space = signature.IndexOf(' '), paren = signature.IndexOf('(');
            ReturnType = signature.Substring(0, space);
            Name = signature.Substring(space + 1, paren - space - 1);
            IsGeneric = Name.EndsWith("<T>");
            if (IsGeneric) Name = Name.Substring(0, Name.Length - 3);
            Params = signature.Substring(paren + 1, signature.Length - paren - 2).Split(',', StringSplitOptions.RemoveEmptyEntries);
        }

        public static NativeMethod From(IntPtr handle) => From<NativeMethod>(handle);

        /// <summary>This generic method closed over the given classes.</summary>
        public NativeMethod Close(NativeClass[] typeArgs)
        {
            NativeMethod closed = Copy<NativeMethod>();
            closed.TypeArgs = typeArgs;
            return closed;
        }
    }

    public sealed unsafe class NativeClass : NativeRecord
    {
        public readonly string Assembly, Namespace, Name;
        public readonly NativeClass Parent, DeclaringType;
        public readonly NativeClass[] Interfaces;
        public readonly List<NativeField> Fields;
        public readonly List<NativeMethod> Methods;
        public readonly List<NativeClass> Nested = new List<NativeClass>();
        public int InstanceSize;
        public bool IsValueType;
        public NativeClass ElementClass, GenericDefinition;
        public NativeClass[] TypeArgs = Array.Empty<NativeClass>();
        /// <summary>For a value type with a .NET twin of the same layout: that type, and its value read and written.</summary>
        public Type Managed;
        public Func<IntPtr, object> Read;
        public Action<object, IntPtr> Write;
        /// <summary>The class's static initialiser, run once by il2cpp_runtime_class_init.</summary>
        public Action Initializer;
        internal IntPtr TypeObject;
        private bool initialized;
        private NativeClass arrayClass;
        private readonly Dictionary<string, NativeClass> instances = new Dictionary<string, NativeClass>();

        internal NativeClass(string assembly, string ns, string name, NativeClass parent, NativeClass declaringType, NativeClass[] interfaces)
        {
            (Assembly, Namespace, Name, Parent, DeclaringType, Interfaces) = (assembly, ns, name, parent, declaringType, interfaces);
            Fields = new List<NativeField>();
            Methods = new List<NativeMethod>();
            InstanceSize = parent?.InstanceSize ?? Native.HeaderSize;
            IsValueType = parent != null && parent.IsValueType;
        }

        private NativeClass(NativeClass definition, NativeClass[] typeArgs)
            : this(definition.Assembly, definition.Namespace, definition.Name, definition.Parent, definition.DeclaringType, definition.Interfaces)
        {
            (Fields, Methods, InstanceSize, GenericDefinition, TypeArgs) = (definition.Fields, definition.Methods, definition.InstanceSize, definition, typeArgs);
        }

        public static NativeClass From(IntPtr handle) => From<NativeClass>(handle);

        /// <summary>Declares fields as "[static ]type name"; bool takes 1 byte, char 2, int and float 4, anything else 8.</summary>
        public NativeClass Field(params string[] declarations)
        {
            foreach (string declaration in declarations)
            {
                string[] parts = declaration.Split(' ');
                int size = parts[^2] switch { "bool" => 1, "char" => 2, "int" or "float" => 4, _ => 8 };
                var field = new NativeField { Name = parts[^1], Size = size };
                if (parts[0] == "static") field.Slot = (IntPtr)NativeMemory.AllocZeroed(8);
                else
                {
                    field.Offset = (InstanceSize + size - 1) / size * size;
                    InstanceSize = field.Offset + size;
                }
                Fields.Add(field);
            }
            return this;
        }

        public NativeClass Method(int token, string signature, NativeBody body)
        {
            Methods.Add(new NativeMethod(token, signature, body));
            return this;
        }

        /// <summary>Defines a class nested in this one.</summary>
        public NativeClass Nest(string name, NativeClass parent, params NativeClass[] interfaces)
        {
            var nested = new NativeClass(Assembly, "", name, parent, this, interfaces);
            Nested.Add(nested);
            return nested;
        }

        public NativeField FieldNamed(string name)
        {
            for (NativeClass c = this; c != null; c = c.Parent)
                foreach (NativeField field in c.Fields)
                    if (field.Name == name) return field;
            return null;
        }

        public NativeMethod MethodNamed(string name) => Methods.Find(m => m.Name == name);

        /// <summary>Whether this class is the given class, derives from it or implements it.</summary>
        public bool Is(NativeClass other)
        {
            for (NativeClass c = this; c != null; c = c.Parent)
                if (c == other || c.GenericDefinition == other || Array.IndexOf(c.Interfaces, other) >= 0) return true;
            return false;
        }

        public void Initialize()
        {
            lock (Native.Gate)
            {
                if (initialized) return;
                initialized = true;
                Parent?.Initialize();
                Initializer?.Invoke();
            }
        }

        /// <summary>This generic class closed over the given classes, one class per set of arguments.</summary>
        public NativeClass Close(params NativeClass[] typeArgs)
        {
            string key = string.Join(",", Array.ConvertAll(typeArgs, c => c.Handle));
            lock (Native.Gate)
            {
                if (!instances.TryGetValue(key, out NativeClass closed)) instances[key] = closed = new NativeClass(this, typeArgs);
                return closed;
            }
        }

        public NativeClass ArrayClass
        {
            get
            {
                lock (Native.Gate) return arrayClass ??= new NativeClass(Assembly, Namespace, Name + "[]", Native.ArrayBase, null, Array.Empty<NativeClass>()) { ElementClass = this };
            }
        }

        internal int ValueSize => IsValueType ? InstanceSize - Native.HeaderSize : IntPtr.Size;
    }

    /// <summary>The runtime's memory, registry, invoke and dispatch.</summary>
    public static unsafe class Native
    {
        public const int HeaderSize = 16;
        public const string TypeHandleField = "_impl", MethodHandleField = "mhandle";
        public static readonly object Gate = new object();
        private static readonly Dictionary<string, NativeClass> classes = new Dictionary<string, NativeClass>();
        internal static NativeClass ArrayBase, StringClass, ExceptionClass, RuntimeTypeClass, MethodInfoClass;

        static Native()
        {
            Corlib.Load();
            Game.Load();
        }

        public static NativeClass Find(string assembly, string ns, string name)
        {
            lock (Gate) return classes.GetValueOrDefault(assembly + "|" + ns + "." + name);
        }

        internal static void Register(NativeClass c)
        {
            lock (Gate) classes[c.Assembly + "|" + c.Namespace + "." + c.Name] = c;
        }

        public static IntPtr New(NativeClass c) => Allocate(c, c.InstanceSize);

        private static IntPtr Allocate(NativeClass c, int size)
        {
            var p = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
            *(IntPtr*)p = c.Handle;
            return p;
        }

        /// <summary>The object's class; a null object fails as IL2CPP's null checks do.</summary>
        public static NativeClass ClassOf(IntPtr obj) => obj == IntPtr.Zero ? throw new NullReferenceException() : NativeClass.From(*(IntPtr*)obj);

        public static ref T Field<T>(IntPtr obj, string name) where T : unmanaged => ref *(T*)(obj + ClassOf(obj).FieldNamed(name).Offset);

        /// <summary>A static field's value, after the class's initialiser has run.</summary>
        public static ref IntPtr Static(NativeClass c, string name)
        {
            c.Initialize();
            return ref *(IntPtr*)c.FieldNamed(name).Slot;
        }

        public static IntPtr Str(string s)
        {
            if (s == null) return IntPtr.Zero;
            IntPtr p = Allocate(StringClass, HeaderSize + 4 + 2 * s.Length);
            *(int*)(p + HeaderSize) = s.Length;
            s.AsSpan().CopyTo(new Span<char>((void*)(p + HeaderSize + 4), s.Length));
            return p;
        }

        public static string Str(IntPtr p) => p == IntPtr.Zero ? null : new string((char*)(p + HeaderSize + 4), 0, *(int*)(p + HeaderSize));

        public static IntPtr Box(NativeClass c, IntPtr data)
        {
            IntPtr box = New(c);
            Buffer.MemoryCopy((void*)data, (void*)(box + HeaderSize), c.ValueSize, c.ValueSize);
            return box;
        }

        public static IntPtr Box<T>(NativeClass c, T value) where T : unmanaged => Box(c, (IntPtr)(&value));

        /// <summary>A .NET value as a native string or box of the given class.</summary>
        public static IntPtr FromManaged(NativeClass c, object value)
        {
            if (c == StringClass) return Str((string)value);
            IntPtr box = New(c);
            c.Write(value, box + HeaderSize);
            return box;
        }

        /// <summary>A native string or box as a .NET value.</summary>
        public static object ToManaged(IntPtr obj)
        {
            if (obj == IntPtr.Zero) return null;
            NativeClass c = ClassOf(obj);
            return c == StringClass ? Str(obj) : c.Read(obj + HeaderSize);
        }

        public static IntPtr NewArray(NativeClass element, int length)
        {
            IntPtr array = Allocate(element.ArrayClass, HeaderSize + 8 + element.ValueSize * length);
            *(long*)(array + HeaderSize) = length;
            return array;
        }

        public static int Length(IntPtr array) => (int)*(long*)(array + HeaderSize);

        public static IntPtr Element(IntPtr array, int index) => array + HeaderSize + 8 + index * ClassOf(array).ElementClass.ValueSize;

        public static IntPtr NewException(string message)
        {
            IntPtr exception = New(ExceptionClass);
            Field<IntPtr>(exception, "_message") = Str(message);
            return exception;
        }

        public static string ExceptionMessage(IntPtr exception) => Str(Field<IntPtr>(exception, "_message"));

        /// <summary>Runs a method; a managed exception thrown by its body becomes a native exception in exc.</summary>
        public static IntPtr Invoke(IntPtr method, IntPtr obj, IntPtr* args, ref IntPtr exc)
        {
            exc = IntPtr.Zero;
            try
            {
                NativeMethod m = NativeMethod.From(method);
                return m.Body(obj, args, m);
            }
            catch (Exception e)
            {
                exc = NewException(e.Message);
                return IntPtr.Zero;
            }
        }

        /// <summary>Calls a method from native code, virtually when obj is given; failures stay managed exceptions.</summary>
        public static IntPtr Call(IntPtr obj, NativeMethod method, params IntPtr[] args)
        {
            if (obj != IntPtr.Zero) method = Virtual(obj, method);
            fixed (IntPtr* a = args) return method.Body(obj, a, method);
        }

        /// <summary>The method of obj's class, or of its nearest base, with the name and parameters of the given one.</summary>
        public static NativeMethod Virtual(IntPtr obj, NativeMethod method)
        {
            for (NativeClass c = ClassOf(obj); c != null; c = c.Parent)
                foreach (NativeMethod m in c.Methods)
                    if (!m.IsStatic && m.Name == method.Name && m.Params.AsSpan().SequenceEqual(method.Params)) return m;
            return method;
        }

        /// <summary>The one System.RuntimeType object of a class.</summary>
        public static IntPtr TypeOf(NativeClass c)
        {
            lock (Gate)
            {
                if (c.TypeObject == IntPtr.Zero)
                {
                    c.TypeObject = New(RuntimeTypeClass);
                    Field<IntPtr>(c.TypeObject, TypeHandleField) = c.Handle;
                }
                return c.TypeObject;
            }
        }

        public static NativeClass ClassOfType(IntPtr type) => NativeClass.From(Field<IntPtr>(type, TypeHandleField));

        /// <summary>A System.Type[] of the given classes.</summary>
        public static IntPtr Types(params NativeClass[] classes)
        {
            IntPtr array = NewArray(RuntimeTypeClass.Parent, classes.Length);
            for (int i = 0; i < classes.Length; i++) *(IntPtr*)Element(array, i) = TypeOf(classes[i]);
            return array;
        }

        public static NativeClass[] ClassesOfTypes(IntPtr types)
        {
            var result = new NativeClass[Length(types)];
            for (int i = 0; i < result.Length; i++) result[i] = ClassOfType(*(IntPtr*)Element(types, i));
            return result;
        }

        public static IntPtr MethodObject(NativeMethod method)
        {
            IntPtr obj = New(MethodInfoClass);
            Field<IntPtr>(obj, MethodHandleField) = method.Handle;
            return obj;
        }
    }
}

namespace Il2CppInterop.Runtime.Injection
{
    using Il2CppInterop.Runtime.Runtime;

    /// <summary>
    /// Defines native classes with managed method bodies: how the host defines its own classes, and
    /// how a mod defines one that implements a native interface.
    /// </summary>
    public static class ClassInjector
    {
        public static NativeClass Define(string assembly, string ns, string name, NativeClass parent, params NativeClass[] interfaces)
        {
            var c = new NativeClass(assembly, ns, name, parent, null, interfaces);
            Native.Register(c);
            return c;
        }
    }
}
