/*
 * Checks ObvaRio's attribute classes and its three hook interfaces. The accessor test writes
 * through backing fields and reads through properties, and the other way round. The hook test
 * defines a native class named Hooks that implements IPrepareForSerialization,
 * IInitializeAfterDeserialization and ISerializer, with each method supplied as a lambda. It then
 * calls the methods on one fresh object through the managed interface wrappers and checks that the
 * calls arrive, that arguments arrive as raw pointers, and that a thrown exception returns to the
 * caller as an Il2CppException.
 */
using System;
using Cpp2IlInjected;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;
using Xunit;

namespace ObvaRio.Tests
{
    public unsafe class HookAndAttributeTests
    {
        [Fact]
        public void ObvaRioAttributeAccessorsAgreeWithTheBackingFields()
        {
            var attribute = new ObvaRioAttribute();
            Assert.False(attribute.hideInEditor);
            attribute._hideInEditor_k__BackingField = true;
            Assert.True(attribute.hideInEditor);

            attribute.defaultValue = Make.Text("fallback");
            // The property is expected to return the very object stored in the backing field, so
            // the pointers match.
            Assert.Equal(attribute.defaultValue.Pointer, attribute._defaultValue_k__BackingField.Pointer);
            Assert.Equal("fallback", Make.Value<string>(attribute.defaultValue));
        }

        [Fact]
        public void TheOtherAttributesConstruct()
        {
            // Offset is a string and comes back exactly as set, without being parsed.
            var offset = new FieldOffsetAttribute { Offset = "0x18" };
            Assert.Equal("0x18", offset.Offset);
            Assert.NotEqual(IntPtr.Zero, new ApexSerializedTypeAttribute().Pointer);
            Assert.NotEqual(IntPtr.Zero, new SerializationOverrideAttribute().Pointer);
        }

        [Fact]
        public void HooksReachACallerDefinedImplementer()
        {
            // Locals captured by the method lambdas, so the asserts can see what each native call
            // received.
            int prepared = 0;
            IntPtr initializedWith = IntPtr.Zero;
            // Each Method gets a signature string and a lambda that receives self and an argument
            // pointer array a; the IntPtr the lambda returns is the native result, IntPtr.Zero for
            // the two void methods. Deserialize throws on empty text and otherwise returns a new
            // StageElement named after the text.
            NativeClass hooks = ClassInjector.Define("Tests.dll", "Tests", "Hooks", null,
                    NativeClass.From(Il2CppClassPointerStore<IPrepareForSerialization>.NativeClassPtr),
                    NativeClass.From(Il2CppClassPointerStore<IInitializeAfterDeserialization>.NativeClassPtr),
                    NativeClass.From(Il2CppClassPointerStore<ISerializer>.NativeClassPtr))
                .Method(0, "System.Void Prepare()", (self, a, _) =>
                {
                    prepared++;
                    return IntPtr.Zero;
                })
                .Method(0, "System.Void Initialize(System.Object)", (self, a, _) =>
                {
                    // a[0] is the raw pointer of the first argument, which the test compares with
                    // root.Pointer afterwards.
                    initializedWith = a[0];
                    return IntPtr.Zero;
                })
                .Method(0, "ObvaRio.StageItem Deserialize(System.String)", (self, a, _) =>
                    IL2CPP.Il2CppStringToManaged(a[0]) == "" ? throw new FormatException("empty text") : new StageElement(IL2CPP.Il2CppStringToManaged(a[0])).Pointer);
            // One object of the defined class serves all three interface wrappers below, because
            // each wrapper takes only its pointer.
            IntPtr obj = IL2CPP.il2cpp_object_new(hooks.Handle);

            new IPrepareForSerialization(obj).Prepare();
            Assert.Equal(1, prepared);
            var root = new StageElement("root");
            new IInitializeAfterDeserialization(obj).Initialize(root);
            Assert.Equal(root.Pointer, initializedWith);
            Assert.Equal("loaded", new ISerializer(obj).Deserialize("loaded").name);
            // The lambda throws FormatException on empty text, and the caller sees an
            // Il2CppException that carries the same message.
            Assert.Equal("empty text", Assert.Throws<Il2CppException>(() => new ISerializer(obj).Deserialize("")).Message);
        }
    }
}
