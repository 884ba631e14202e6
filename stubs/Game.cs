// Stand-in for the game's own native code in ObvaRio.dll, as the in-process runtime holds it: the
// classes that src/ binds, under the names, fields and metadata tokens the wrappers use, with the
// behaviour derived from the wrappers' names, fields and comments.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;

namespace GameHost
{
    internal static unsafe class Game
    {
        private const string Dll = "ObvaRio.dll";
        private const string Name = "<name>k__BackingField", Parent = "<parent>k__BackingField", Next = "<next>k__BackingField";
        private const string Children = "_tailChild", Attributes = "_tailAttribute", Text = "_value", IsText = "<isText>k__BackingField";
        private const string State = "<>1__state", Current = "<>2__current", ThreadId = "<>l__initialThreadId", This = "<>4__this", Cursor = "<current>5__2";
        private static readonly string[] KeyNames = { "time", "value", "inTangent", "outTangent" };
        private static readonly NativeBody Nothing = (self, a, _) => IntPtr.Zero;

        private static NativeClass item, container, element, list, value, attribute, extensions, converter, buffer, writer, curveHelper;
        private static NativeField json;
        private static List<(IntPtr Converter, NativeClass[] Handled)> converters;

        internal static void Load()
        {
            LoadStage();
            LoadValues();
            LoadJson();
            LoadCurves();
            LoadAttributesAndHooks();
        }

        private static IntPtr Get(IntPtr obj, string field) => Native.Field<IntPtr>(obj, field);

        private static IntPtr Set(IntPtr obj, string field, IntPtr value)
        {
            Native.Field<IntPtr>(obj, field) = value;
            return IntPtr.Zero;
        }

        private static IntPtr Bool(bool value) => Native.Box(Corlib.Boolean, value);

        private static bool Is(IntPtr obj, NativeClass c) => Native.ClassOf(obj).Is(c);

        private static string NameOf(IntPtr item) => Native.Str(Get(item, Name));

        // ---- The stage tree: items, containers holding their children in a ring through next ----

        private static void LoadStage()
        {
            item = ClassInjector.Define(Dll, "ObvaRio", "StageItem", Corlib.Object)
                .Field("string " + Name, "StageContainer " + Parent, "StageItem " + Next)
                .Method(0x600005D, "System.Void .ctor(System.String)", (self, a, _) => Set(self, Name, a[0]))
                .Method(0x600005E, "System.String get_name()", (self, a, _) => Get(self, Name))
                .Method(0x600005F, "System.Void set_name(System.String)", (self, a, _) => Set(self, Name, a[0]))
                .Method(0x6000060, "ObvaRio.StageContainer get_parent()", (self, a, _) => Get(self, Parent))
                .Method(0x6000061, "System.Void set_parent(ObvaRio.StageContainer)", (self, a, _) => Set(self, Parent, a[0]))
                .Method(0x6000062, "ObvaRio.StageItem get_next()", (self, a, _) => Get(self, Next))
                .Method(0x6000063, "System.Void set_next(ObvaRio.StageItem)", (self, a, _) => Set(self, Next, a[0]))
                .Method(0x6000064, "System.Void Remove()", (self, a, _) =>
                    Get(self, Parent) == IntPtr.Zero ? IntPtr.Zero : Native.Call(Get(self, Parent), container.MethodNamed("Remove"), self))
                .Method(0x6000065, "System.String ToString()", (self, a, _) => Native.Str(Native.ClassOf(self).Name + " " + NameOf(self)
                    + (Is(self, value) ? " = " + Native.Str(Get(self, Text)) : "")));

            container = ClassInjector.Define(Dll, "ObvaRio", "StageContainer", item).Field("StageItem " + Children)
                .Method(100663442, "System.Void .ctor(System.String)", (self, a, _) => Set(self, Name, a[0]))
                .Method(100663443, "System.Void Add(ObvaRio.StageItem)", null)
                .Method(100663444, "System.Void Remove(ObvaRio.StageItem)", null)
                .Method(100663445, "System.Collections.Generic.IEnumerable`1<ObvaRio.StageItem> Items()", (self, a, _) =>
                    Iterate(container.Nested[0], self, IntPtr.Zero))
                .Method(100663446, "System.Collections.Generic.IEnumerable`1<ObvaRio.StageElement> Elements()", (self, a, _) =>
                    Iterate(container.Nested[1], self, IntPtr.Zero))
                .Method(100663447, "System.Collections.Generic.IEnumerable`1<ObvaRio.StageItem> Descendants()", (self, a, _) =>
                    Iterate(container.Nested[2], self, IntPtr.Zero))
                .Method(100663448, "System.Collections.Generic.IEnumerable`1<T> Descendants<T>()", (self, a, m) =>
                    Iterate(container.Nested[3].Close(m.TypeArgs), self, IntPtr.Zero));
            element = ClassInjector.Define(Dll, "ObvaRio", "StageElement", container).Field("StageItem " + Attributes);
            list = ClassInjector.Define(Dll, "ObvaRio", "StageList", container);

            Iterator(container, "<Items>d__4", 100663449, false, Children, false, (it, x) => true);
            Iterator(container, "<Elements>d__5", 100663457, false, Children, false, (it, x) => Is(x, element));
            Iterator(container, "<Descendants>d__6", 100663465, false, Children, true, (it, x) => true);
            Iterator(container, "<Descendants>d__7`1", 100663473, false, Children, true, (it, x) => Is(x, Native.ClassOf(it).TypeArgs[0]));
            Iterator(element, "<Attributes>d__3", 100663410, false, Attributes, false, (it, x) => true);
            Iterator(element, "<Items>d__4", 100663418, true, Children, false, (it, x) => NameOf(x) == Native.Str(Get(it, "name")));
            Iterator(element, "<Elements>d__5", 100663426, true, Children, false, (it, x) => Is(x, element) && NameOf(x) == Native.Str(Get(it, "name")));
            Iterator(element, "<Descendants>d__6", 100663434, true, Children, true, (it, x) => NameOf(x) == Native.Str(Get(it, "name")));

            element
                .Method(100663398, "System.Void .ctor(System.String)", (self, a, _) => Set(self, Name, a[0]))
                .Method(100663399, "System.Void .ctor(System.String,ObvaRio.StageItem[])", (self, a, _) => AddAll(self, a[0], a[1]))
                .Method(100663400, "System.Collections.Generic.IEnumerable`1<ObvaRio.StageAttribute> Attributes()", (self, a, _) =>
                    Iterate(element.Nested[0], self, IntPtr.Zero))
                .Method(100663401, "System.Collections.Generic.IEnumerable`1<ObvaRio.StageItem> Items(System.String)", (self, a, _) =>
                    Iterate(element.Nested[1], self, a[0]))
                .Method(100663402, "System.Collections.Generic.IEnumerable`1<ObvaRio.StageElement> Elements(System.String)", (self, a, _) =>
                    Iterate(element.Nested[2], self, a[0]))
                .Method(100663403, "System.Collections.Generic.IEnumerable`1<ObvaRio.StageItem> Descendants(System.String)", (self, a, _) =>
                    Iterate(element.Nested[3], self, a[0]))
                .Method(100663404, "ObvaRio.StageItem Item(System.String)", (self, a, _) => Find(self, Children, Native.Str(a[0]), item))
                .Method(100663405, "ObvaRio.StageElement Element(System.String)", (self, a, _) => Find(self, Children, Native.Str(a[0]), element))
                .Method(100663406, "ObvaRio.StageList List(System.String)", (self, a, _) => Find(self, Children, Native.Str(a[0]), list))
                .Method(100663407, "ObvaRio.StageAttribute Attribute(System.String)", (self, a, _) => Find(self, Attributes, Native.Str(a[0]), attribute))
                .Method(100663408, "System.Void Add(ObvaRio.StageItem)", (self, a, _) => Link(self, RingOf(a[0]), a[0]))
                .Method(100663409, "System.Void Remove(ObvaRio.StageItem)", (self, a, _) => Unlink(self, RingOf(a[0]), a[0]));

            list
                .Method(100663380, "System.Void .ctor(System.String)", (self, a, _) => Set(self, Name, a[0]))
                .Method(100663381, "System.Void .ctor(System.String,ObvaRio.StageItem[])", (self, a, _) => AddAll(self, a[0], a[1]))
                .Method(100663382, "System.Void Add(ObvaRio.StageItem)", (self, a, _) => Link(self, Children, a[0]))
                .Method(100663383, "System.Void Remove(ObvaRio.StageItem)", (self, a, _) => Unlink(self, Children, a[0]));

            NativeBody valueCtor = (self, a, _) =>
            {
                Set(self, Name, a[0]);
                Set(self, Text, a[1]);
                Native.Field<bool>(self, IsText) = *(bool*)a[2];
                return IntPtr.Zero;
            };
            value = ClassInjector.Define(Dll, "ObvaRio", "StageValue", item).Field("string " + Text, "bool " + IsText)
                .Method(100663384, "System.Void .ctor(System.String,System.String,System.Boolean)", valueCtor)
                .Method(100663385, "System.String get_value()", (self, a, _) => Get(self, Text))
                .Method(100663386, "System.Void set_value(System.String)", (self, a, _) => Set(self, Text, a[0]))
                .Method(100663387, "System.Boolean get_isText()", (self, a, _) => Bool(Native.Field<bool>(self, IsText)))
                .Method(100663388, "System.Void set_isText(System.Boolean)", (self, a, _) =>
                {
                    Native.Field<bool>(self, IsText) = *(bool*)a[0];
                    return IntPtr.Zero;
                });
            attribute = ClassInjector.Define(Dll, "ObvaRio", "StageAttribute", value)
                .Method(100663379, "System.Void .ctor(System.String,System.String,System.Boolean)", valueCtor);
            ClassInjector.Define(Dll, "ObvaRio", "StageNull", item)
                .Method(100663378, "System.Void .ctor(System.String)", (self, a, _) => Set(self, Name, a[0]));
        }

        private static IntPtr NewItem(NativeClass c, string name)
        {
            IntPtr obj = Native.New(c);
            Set(obj, Name, Native.Str(name));
            return obj;
        }

        private static IntPtr NewValue(NativeClass c, string name, string text, bool isText)
        {
            IntPtr obj = NewItem(c, name);
            Set(obj, Text, Native.Str(text));
            Native.Field<bool>(obj, IsText) = isText;
            return obj;
        }

        private static string RingOf(IntPtr item) => item != IntPtr.Zero && Is(item, attribute) ? Attributes : Children;

        /// <summary>The ring's items in order: the tail's next is the first.</summary>
        private static List<IntPtr> Ring(IntPtr c, string ring)
        {
            var items = new List<IntPtr>();
            IntPtr tail = Get(c, ring);
            for (IntPtr x = tail; x != IntPtr.Zero && (items.Count == 0 || x != tail);)
                items.Add(x = Get(x, Next));
            return items;
        }

        private static IntPtr First(IntPtr c, string ring) => Get(c, ring) == IntPtr.Zero ? IntPtr.Zero : Get(Get(c, ring), Next);

        private static IntPtr Find(IntPtr c, string ring, string name, NativeClass kind) =>
            Ring(c, ring).Find(x => Is(x, kind) && NameOf(x) == name);

        private static IntPtr Link(IntPtr c, string ring, IntPtr item)
        {
            if (item == IntPtr.Zero) throw new ArgumentNullException(nameof(item));
            // An item in another container moves: it leaves that one first, so each ring stays closed.
            Native.Call(item, Game.item.MethodNamed("Remove"));
            IntPtr tail = Get(c, ring);
            Set(item, Next, tail == IntPtr.Zero ? item : Get(tail, Next));
            if (tail != IntPtr.Zero) Set(tail, Next, item);
            Set(c, ring, item);
            return Set(item, Parent, c);
        }

        private static IntPtr Unlink(IntPtr c, string ring, IntPtr item)
        {
            if (item == IntPtr.Zero) throw new ArgumentNullException(nameof(item));
            IntPtr tail = Get(c, ring);
            List<IntPtr> items = Ring(c, ring);
            int index = items.IndexOf(item);
            if (index < 0) return IntPtr.Zero;
            // The item before it: the one before the first is the tail.
            IntPtr before = index == 0 ? tail : items[index - 1];
            if (before == item) Set(c, ring, IntPtr.Zero);
            else
            {
                Set(before, Next, Get(item, Next));
                if (tail == item) Set(c, ring, before);
            }
            Set(item, Next, IntPtr.Zero);
            return Set(item, Parent, IntPtr.Zero);
        }

        /// <summary>Names the container and adds each item through the container's own Add.</summary>
        private static IntPtr AddAll(IntPtr c, IntPtr name, IntPtr items)
        {
            Set(c, Name, name);
            for (int i = 0; i < Native.Length(items); i++)
                Native.Call(c, container.MethodNamed("Add"), *(IntPtr*)Native.Element(items, i));
            return IntPtr.Zero;
        }

        /// <summary>The item after x in document order below root, or 0 after the last.</summary>
        private static IntPtr DocumentNext(IntPtr root, IntPtr x)
        {
            if (Is(x, container) && Get(x, Children) != IntPtr.Zero) return First(x, Children);
            for (; x != root; x = Get(x, Parent))
                if (x != Get(Get(x, Parent), Children)) return Get(x, Next);
            return IntPtr.Zero;
        }

        /// <summary>
        /// An iterator class as the C# compiler makes one: ctor(state), MoveNext and the interface
        /// members at the tokens after it. It walks the ring of its owner, or every item below it,
        /// keeping the items that pass the filter; <c>&lt;current&gt;5__2</c> is its cursor.
        /// </summary>
        private static void Iterator(NativeClass outer, string name, int token, bool named, string ring, bool deep, Func<IntPtr, IntPtr, bool> keep)
        {
            // Iterator classes the C# compiler makes also implement IDisposable.Dispose, Reset
            // (which throws NotSupportedException), and the non-generic Current and GetEnumerator.
            // This stub leaves out IDisposable and the non-generic IEnumerable from the class's
            // interfaces. It defines only the constructor, MoveNext, the generic Current and the
            // generic GetEnumerator.
            NativeClass c = outer.Nest(name, Corlib.Object, Corlib.IEnumerable1, Corlib.IEnumerator1, Corlib.IEnumerator)
                .Field("int " + State, "StageItem " + Current, "int " + ThreadId, outer.Name + " " + This);
            if (named) c.Field("string name", "string <>3__name");
            c.Field("StageItem " + Cursor)
                .Method(token, "System.Void .ctor(System.Int32)", (self, a, _) =>
                {
                    Native.Field<int>(self, State) = *(int*)a[0];
                    Native.Field<int>(self, ThreadId) = Environment.CurrentManagedThreadId;
                    return IntPtr.Zero;
                })
                .Method(token + 2, "System.Boolean MoveNext()", (self, a, _) =>
                {
                    ref int state = ref Native.Field<int>(self, State);
                    if (state != 0 && state != 1) return Bool(false);
                    IntPtr owner = Get(self, This), x = Get(self, Cursor);
                    bool start = state == 0;
                    do
                    {
                        x = start ? First(owner, ring) : deep ? DocumentNext(owner, x) : x == Get(owner, ring) ? IntPtr.Zero : Get(x, Next);
                        start = false;
                    }
                    while (x != IntPtr.Zero && !keep(self, x));
                    state = x == IntPtr.Zero ? -1 : 1;
                    Set(self, Cursor, x);
                    Set(self, Current, x);
                    return Bool(x != IntPtr.Zero);
                })
                .Method(token + 3, "T get_Current()", (self, a, _) => Get(self, Current))
                .Method(token + 6, "System.Collections.Generic.IEnumerator`1<T> GetEnumerator()", (self, a, _) =>
                {
                    IntPtr e = self;
                    if (Native.Field<int>(self, State) == -2 && Native.Field<int>(self, ThreadId) == Environment.CurrentManagedThreadId)
                        Native.Field<int>(self, State) = 0;
                    else
                    {
                        e = Native.New(Native.ClassOf(self));
                        Native.Field<int>(e, ThreadId) = Environment.CurrentManagedThreadId;
                        Set(e, This, Get(self, This));
                    }
                    if (named) Set(e, "name", Get(self, "<>3__name"));
                    return e;
                });
        }

        /// <summary>A new iterator over owner, not yet started (state -2).</summary>
        private static IntPtr Iterate(NativeClass c, IntPtr owner, IntPtr name)
        {
            IntPtr it = Native.New(c);
            int state = -2;
            Native.Call(it, c.MethodNamed(".ctor"), (IntPtr)(&state));
            Set(it, This, owner);
            if (name != IntPtr.Zero) Set(it, "<>3__name", name);
            return it;
        }

        // ---- Values and attributes, converted to and from text ----

        private static void LoadValues()
        {
            converter = ClassInjector.Define(Dll, "ObvaRio", "IValueConverter", null)
                .Method(100663319, "System.Type[] get_handledTypes()", null)
                .Method(100663320, "System.String ToString(System.Object)", null)
                .Method(100663321, "System.Object FromString(System.String,System.Type)", null);
            NativeClass enums = Converter("EnumConverter", 100663602, Corlib.Enum,
                    v => Native.ToManaged(v).ToString(), (text, t) => Enum.Parse(t.Managed, text))
                .Field("static EnumConverter instance");
            enums.Initializer = () => Native.Static(enums, "instance") = Native.New(enums);
            NativeClass strings = Converter("StringConverter", 100663627, Native.StringClass, Native.Str, (text, t) => text);
            NativeClass dates = Converter("DateTimeConverter", 100663607, Corlib.DateTime,
                v => ((DateTime)Native.ToManaged(v)).ToString("o", CultureInfo.InvariantCulture),
                (text, t) => DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind));

            extensions = ClassInjector.Define(Dll, "ObvaRio", "SerializationExtensions", Corlib.Object)
                .Method(0, "static T Value<T>(ObvaRio.StageElement,System.String)", (self, a, m) =>
                    FromText(Native.Str(Get(Lookup(a[0], Children, Native.Str(a[1])), Text)), m.TypeArgs[0]))
                .Method(0, "static T AttributeValue<T>(ObvaRio.StageElement,System.String)", (self, a, m) =>
                    FromText(Native.Str(Get(Lookup(a[0], Attributes, Native.Str(a[1])), Text)), m.TypeArgs[0]))
                .Method(0, "static System.Void SetAttribute(ObvaRio.StageElement,System.String,System.Object)", (self, a, _) =>
                {
                    string name = Native.Str(a[1]), text = ToText(a[2]);
                    bool isText = a[2] != IntPtr.Zero && !(Native.ClassOf(a[2]).Managed is { IsPrimitive: true } t && t != typeof(char));
                    IntPtr existing = Find(a[0], Attributes, name, attribute);
                    if (existing == IntPtr.Zero) return Link(a[0], Attributes, NewValue(attribute, name, text, isText));
                    Native.Field<bool>(existing, IsText) = isText;
                    return Set(existing, Text, Native.Str(text));
                });
            // Each converter's handled types are asked for once, when the class initialises.
            extensions.Initializer = () => converters = new[] { Native.Static(enums, "instance"), Native.New(strings), Native.New(dates) }
                .Select(c => (c, Native.ClassesOfTypes(Native.Call(c, converter.MethodNamed("get_handledTypes"))))).ToList();
        }

        private static NativeClass Converter(string name, int token, NativeClass handled, Func<IntPtr, string> toText, Func<string, NativeClass, object> fromText) =>
            ClassInjector.Define(Dll, "ObvaRio.Converters", name, Corlib.Object, converter)
                .Method(token, "System.Type[] get_handledTypes()", (self, a, _) => Native.Types(handled))
                .Method(token + 1, "System.String ToString(System.Object)", (self, a, _) => Native.Str(toText(a[0])))
                .Method(token + 2, "System.Object FromString(System.String,System.Type)", (self, a, _) =>
                {
                    NativeClass target = Native.ClassOfType(a[1]);
                    return Native.FromManaged(target, fromText(Native.Str(a[0]), target));
                })
                .Method(token + 3, "System.Void .ctor()", Nothing);

        /// <summary>The value or attribute of that name; failing natively when there is none.</summary>
        private static IntPtr Lookup(IntPtr element, string ring, string name)
        {
            IntPtr found = Find(element, ring, name, value);
            if (found == IntPtr.Zero)
                throw new KeyNotFoundException($"'{NameOf(element)}' has no {(ring == Attributes ? "attribute" : "value")} named '{name}'");
            return found;
        }

        /// <summary>The converter whose handled types include the class, or 0.</summary>
        private static IntPtr ConverterFor(NativeClass c)
        {
            extensions.Initialize();
            return converters.Find(entry => Array.Exists(entry.Handled, c.Is)).Converter;
        }

        /// <summary>Text as a T: through its converter, else in the invariant culture.</summary>
        private static IntPtr FromText(string text, NativeClass t)
        {
            IntPtr conv = ConverterFor(t);
            if (conv != IntPtr.Zero) return Native.Call(conv, converter.MethodNamed("FromString"), Native.Str(text), Native.TypeOf(t));
            return Native.FromManaged(t, Convert.ChangeType(text, t.Managed, CultureInfo.InvariantCulture));
        }

        /// <summary>A value as text: through its converter, else in the invariant culture (booleans as JSON writes them).</summary>
        private static string ToText(IntPtr obj)
        {
            if (obj == IntPtr.Zero) return null;
            IntPtr conv = ConverterFor(Native.ClassOf(obj));
            if (conv != IntPtr.Zero) return Native.Str(Native.Call(conv, converter.MethodNamed("ToString"), obj));
            object v = Native.ToManaged(obj);
            return v is bool b ? (b ? "true" : "false") : Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        // ---- JSON output, the string buffer it writes to, and JSON string escaping ----

        private static void LoadJson()
        {
            buffer = ClassInjector.Define(Dll, "ObvaRio", "StringBuffer", Corlib.Object).Field("char[] _buffer", "int _position")
                .Method(100663484, "System.Void .ctor()", (self, a, _) => Set(self, "_buffer", Native.NewArray(Corlib.Char, 16)))
                .Method(100663486, "System.Int32 get_position()", (self, a, _) => Native.Box(Corlib.Int32, Native.Field<int>(self, "_position")))
                .Method(100663489, "System.Void Append(System.String)", (self, a, _) => Append(self, Native.Str(a[0])))
                .Method(100663491, "System.Void Append(System.Char[])", (self, a, _) =>
                    Append(self, new string((char*)Native.Element(a[0], 0), 0, Native.Length(a[0]))))
                .Method(100663493, "System.Void EnsureCapacity(System.Int32)", (self, a, _) => EnsureCapacity(self, *(int*)a[0]))
                .Method(100663494, "System.Void Clear()", (self, a, _) => Clear(self))
                .Method(100663495, "System.String ToString()", (self, a, _) => Native.Str(BufferText(self)))
                .Method(100663496, "System.String Flush()", (self, a, _) => Native.Str(Flush(self)))
                .Method(100663497, "System.Void Resize(System.Int32)", (self, a, _) => Resize(self, *(int*)a[0]));

            ClassInjector.Define(Dll, "ObvaRio.Json", "StringHandler", Corlib.Object)
                .Method(100663587, "static System.Void EscapeString(System.String,System.Text.StringBuilder)", (self, a, _) =>
                {
                    Corlib.Builder(a[1]).Append(Escape(Native.Str(a[0])));
                    return IntPtr.Zero;
                })
                .Method(100663588, "static System.Void ToCharAsUnicode(System.Char,System.Char[])", (self, a, _) =>
                {
                    ToCharAsUnicode(*(char*)a[0], (char*)Native.Element(a[1], 0));
                    return IntPtr.Zero;
                })
                .Method(100663589, "static System.Char IntToHex(System.Int32)", (self, a, _) => Native.Box(Corlib.Char, IntToHex(*(int*)a[0])));

            NativeClass writerInterface = ClassInjector.Define(Dll, "ObvaRio.Json", "IJsonWriter", null);
            writer = ClassInjector.Define(Dll, "ObvaRio.Json", "JsonWriter", Corlib.Object, writerInterface)
                .Field("StringBuffer _buffer", "bool _indented", "int _depth");
            NativeClass staged = ClassInjector.Define(Dll, "ObvaRio.Json", "StagedToJson", Corlib.ValueType).Field("IJsonWriter _json");
            json = staged.FieldNamed("_json");
            staged
                .Method(100663583, "System.Void .ctor(System.Boolean)", (self, a, _) =>
                {
                    IntPtr w = Native.New(writer), b = Native.New(buffer);
                    Native.Call(b, buffer.MethodNamed(".ctor"));
                    Set(w, "_buffer", b);
                    Native.Field<bool>(w, "_indented") = *(bool*)a[0];
                    Writer(self) = w;
                    return IntPtr.Zero;
                })
                .Method(100663584, "System.String Serialize(ObvaRio.StageElement)", (self, a, _) =>
                {
                    WriteItem(Writer(self), a[0]);
                    return Native.Str(Flush(Get(Writer(self), "_buffer")));
                })
                .Method(100663585, "System.Void WriteElement(ObvaRio.StageElement)", (self, a, _) => WriteItem(Writer(self), a[0]))
                .Method(100663586, "System.Void WriteList(ObvaRio.StageList)", (self, a, _) => WriteItem(Writer(self), a[0]));
        }

        /// <summary>The writer of a StagedToJson, whose methods receive the unboxed value as this.</summary>
        private static ref IntPtr Writer(IntPtr self) => ref *(IntPtr*)(self + json.Offset - Native.HeaderSize);

        private static IntPtr EnsureCapacity(IntPtr b, int count)
        {
            int needed = Native.Field<int>(b, "_position") + count, capacity = Native.Length(Get(b, "_buffer"));
            return needed > capacity ? Resize(b, Math.Max(capacity * 2, needed)) : IntPtr.Zero;
        }

        private static IntPtr Resize(IntPtr b, int size)
        {
            IntPtr chars = Native.NewArray(Corlib.Char, size);
            int position = Native.Field<int>(b, "_position");
            Buffer.MemoryCopy((void*)Native.Element(Get(b, "_buffer"), 0), (void*)Native.Element(chars, 0), 2L * size, 2L * position);
            return Set(b, "_buffer", chars);
        }

        private static IntPtr Append(IntPtr b, string text)
        {
            EnsureCapacity(b, text.Length);
            ref int position = ref Native.Field<int>(b, "_position");
            text.AsSpan().CopyTo(new Span<char>((void*)Native.Element(Get(b, "_buffer"), position), text.Length));
            position += text.Length;
            return IntPtr.Zero;
        }

        private static string BufferText(IntPtr b) => new string((char*)Native.Element(Get(b, "_buffer"), 0), 0, Native.Field<int>(b, "_position"));

        private static IntPtr Clear(IntPtr b)
        {
            Native.Field<int>(b, "_position") = 0;
            return IntPtr.Zero;
        }

        private static string Flush(IntPtr b)
        {
            string text = BufferText(b);
            Clear(b);
            return text;
        }

        private static char IntToHex(int n) => (char)(n <= 9 ? '0' + n : 'a' + n - 10);

        /// <summary>Writes \uXXXX for c into six characters.</summary>
        private static void ToCharAsUnicode(char c, char* buffer)
        {
            buffer[0] = '\\';
            buffer[1] = 'u';
            for (int i = 0; i < 4; i++) buffer[2 + i] = IntToHex((c >> (12 - 4 * i)) & 0xF);
        }

        private static string Escape(string s)
        {
            var escaped = new StringBuilder();
            char* unicode = stackalloc char[6];
            foreach (char c in s)
            {
                string shortForm = c switch { '"' => "\\\"", '\\' => "\\\\", '\n' => "\\n", '\r' => "\\r", '\t' => "\\t", '\b' => "\\b", '\f' => "\\f", _ => null };
                if (shortForm != null) escaped.Append(shortForm);
                else if (c < ' ')
                {
                    ToCharAsUnicode(c, unicode);
                    escaped.Append(new ReadOnlySpan<char>(unicode, 6));
                }
                else escaped.Append(c);
            }
            return escaped.ToString();
        }

        /// <summary>
        /// Writes an item: an element as an object of its attributes then its children by name, a
        /// list as an array, a value as its text (quoted when it is text), anything else as null.
        /// </summary>
        private static IntPtr WriteItem(IntPtr w, IntPtr x)
        {
            bool isElement = Is(x, element);
            if (isElement || Is(x, list))
            {
                Write(w, isElement ? "{" : "[");
                Native.Field<int>(w, "_depth")++;
                List<IntPtr> members = isElement ? Ring(x, Attributes) : new List<IntPtr>();
                members.AddRange(Ring(x, Children));
                for (int i = 0; i < members.Count; i++)
                {
                    Write(w, i > 0 ? "," : "");
                    NewLine(w);
                    if (isElement) Write(w, "\"" + Escape(NameOf(members[i])) + (Native.Field<bool>(w, "_indented") ? "\": " : "\":"));
                    WriteItem(w, members[i]);
                }
                Native.Field<int>(w, "_depth")--;
                if (members.Count > 0) NewLine(w);
                return Write(w, isElement ? "}" : "]");
            }
            string text = Is(x, value) ? Native.Str(Get(x, Text)) : null;
            return Write(w, text == null ? "null" : Native.Field<bool>(x, IsText) ? "\"" + Escape(text) + "\"" : text);
        }

        private static IntPtr Write(IntPtr w, string text) => Append(Get(w, "_buffer"), text);

        private static void NewLine(IntPtr w)
        {
            if (Native.Field<bool>(w, "_indented")) Write(w, "\n" + new string(' ', 2 * Native.Field<int>(w, "_depth")));
        }

        // ---- AnimationCurve staging ----

        private static void LoadCurves()
        {
            NativeClass serializer = ClassInjector.Define(Dll, "ObvaRio.Stagers", "AnimationCurveSerializer", Corlib.Object)
                .Method(100663510, "System.Type[] get_handledTypes()", (self, a, _) => Native.Types(Corlib.AnimationCurve))
                .Method(100663511, "ObvaRio.StageItem StageValue(System.String,System.Object)", (self, a, _) => StageCurve(Native.Str(a[0]), a[1]))
                .Method(100663512, "System.Object UnstageValue(ObvaRio.StageItem,System.Type)", (self, a, _) => UnstageCurve(a[0]))
                .Method(100663513, "System.Void .ctor()", Nothing);
            curveHelper = serializer.Nest("<>c", Corlib.Object).Field("static <>c <>9", "static System.Func`2 <>9__3_0")
                .Method(100663515, "System.Void .ctor()", Nothing)
                .Method(100663516, "UnityEngine.Keyframe <UnstageValue>b__3_0(ObvaRio.StageElement)", (self, a, _) =>
                {
                    float* key = stackalloc float[4];
                    for (int i = 0; i < 4; i++)
                        key[i] = float.Parse(Native.Str(Get(Lookup(a[0], Children, KeyNames[i]), Text)), CultureInfo.InvariantCulture);
                    return Native.Box(Corlib.Keyframe, (IntPtr)key);
                });
            curveHelper.Initializer = () => Native.Static(curveHelper, "<>9") = Native.New(curveHelper);
        }

        /// <summary>The curve as an element of one element per key, holding its time, value and tangents.</summary>
        private static IntPtr StageCurve(string name, IntPtr curve)
        {
            IntPtr staged = NewItem(element, name);
            IntPtr keys = Native.Call(curve, Corlib.AnimationCurve.MethodNamed("get_keys"));
            for (int k = 0; k < Native.Length(keys); k++)
            {
                IntPtr key = NewItem(element, "key");
                for (int i = 0; i < 4; i++)
                    Link(key, Children, NewValue(value, KeyNames[i], ((float*)Native.Element(keys, k))[i].ToString(CultureInfo.InvariantCulture), false));
                Link(staged, Children, key);
            }
            return staged;
        }

        /// <summary>The curve rebuilt from its key elements, each turned into a Keyframe by the cached delegate.</summary>
        private static IntPtr UnstageCurve(IntPtr staged)
        {
            if (!Is(staged, element)) throw new InvalidOperationException($"'{NameOf(staged)}' is not a staged AnimationCurve");
            ref IntPtr toKey = ref Native.Static(curveHelper, "<>9__3_0");
            if (toKey == IntPtr.Zero)
            {
                toKey = Native.New(Corlib.Func2.Close(element, Corlib.Keyframe));
                Set(toKey, "_target", Native.Static(curveHelper, "<>9"));
                Set(toKey, "_method", curveHelper.MethodNamed("<UnstageValue>b__3_0").Handle);
            }
            List<IntPtr> keyElements = Ring(staged, Children).FindAll(x => Is(x, element));
            IntPtr keys = Native.NewArray(Corlib.Keyframe, keyElements.Count);
            for (int k = 0; k < keyElements.Count; k++)
                Buffer.MemoryCopy((void*)(Native.Call(toKey, Corlib.Func2.MethodNamed("Invoke"), keyElements[k]) + Native.HeaderSize),
                    (void*)Native.Element(keys, k), Corlib.Keyframe.ValueSize, Corlib.Keyframe.ValueSize);
            IntPtr curve = Native.New(Corlib.AnimationCurve);
            Native.Call(curve, Corlib.AnimationCurve.MethodNamed(".ctor"), keys);
            return curve;
        }

        // ---- Attributes and the hook interfaces that the game or a mod implements ----

        private static void LoadAttributesAndHooks()
        {
            ClassInjector.Define(Dll, "ObvaRio", "ObvaRioAttribute", Corlib.Attribute)
                .Field("bool <hideInEditor>k__BackingField", "object <defaultValue>k__BackingField")
                .Method(100663309, "System.Boolean get_hideInEditor()", (self, a, _) => Bool(Native.Field<bool>(self, "<hideInEditor>k__BackingField")))
                .Method(100663310, "System.Void set_hideInEditor(System.Boolean)", (self, a, _) =>
                {
                    Native.Field<bool>(self, "<hideInEditor>k__BackingField") = *(bool*)a[0];
                    return IntPtr.Zero;
                })
                .Method(100663311, "System.Object get_defaultValue()", (self, a, _) => Get(self, "<defaultValue>k__BackingField"))
                .Method(100663312, "System.Void set_defaultValue(System.Object)", (self, a, _) => Set(self, "<defaultValue>k__BackingField", a[0]))
                .Method(100663313, "System.Void .ctor()", Nothing);
            ClassInjector.Define(Dll, "ObvaRio", "ApexSerializedTypeAttribute", Corlib.Attribute).Method(100663314, "System.Void .ctor()", Nothing);
            ClassInjector.Define(Dll, "ObvaRio", "SerializationOverrideAttribute", Corlib.Attribute).Method(100663377, "System.Void .ctor()", Nothing);
            ClassInjector.Define(Dll, "Cpp2IlInjected", "FieldOffsetAttribute", Corlib.Attribute).Field("string Offset")
                .Method(0, "System.Void .ctor()", Nothing);

            ClassInjector.Define(Dll, "ObvaRio", "IInitializeAfterDeserialization", null)
                .Method(100663315, "System.Void Initialize(System.Object)", null);
            ClassInjector.Define(Dll, "ObvaRio", "IPrepareForSerialization", null)
                .Method(100663316, "System.Void Prepare()", null);
            ClassInjector.Define(Dll, "ObvaRio", "ISerializer", null)
                .Method(100663317, "System.String Serialize(ObvaRio.StageItem,System.Boolean)", null)
                .Method(100663318, "ObvaRio.StageItem Deserialize(System.String)", null);
        }
    }
}
