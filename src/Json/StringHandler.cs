/*
 * Exposes the static escaping routine of a native abstract class. EscapeString copies the managed
 * string to a native one and passes it, together with the native StringBuilder, to the native
 * method. The static constructor resolves the class pointer and three method handles by metadata
 * token before any call is made.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace ObvaRio.Json
{
    public abstract class StringHandler : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_EscapeString_Internal_Static_Void_String_StringBuilder_0;

        private static readonly IntPtr NativeMethodInfoPtr_ToCharAsUnicode_Private_Static_Void_Char_Il2CppStructArray_1_Char_0;

        private static readonly IntPtr NativeMethodInfoPtr_IntToHex_Private_Static_Char_Int32_0;

        [CallerCount(6)]
        [CachedScanResults(RefRangeStart = 534030, RefRangeEnd = 534036, XrefRangeStart = 534003, XrefRangeEnd = 534030, MetadataInitTokenRva = 31410760L, MetadataInitFlagRva = 40585195L)]
        public unsafe static void EscapeString(string s, Il2CppSystem.Text.StringBuilder b)
        {
            IntPtr exc = default(IntPtr);
            // Holds two arguments in the native method's parameter order: the string first, then
            // the builder.
            IntPtr* ptr = stackalloc IntPtr[2];
            *ptr = IL2CPP.ManagedStringToIl2Cpp(s);
            ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(b);
            // The method is static, so a zero instance pointer is passed as this.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_EscapeString_Internal_Static_Void_String_StringBuilder_0, IntPtr.Zero, (void**)ptr, ref exc);
            // Native exceptions come back in exc and are rethrown here as managed exceptions.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        static StringHandler()
        {
            Il2CppClassPointerStore<StringHandler>.NativeClassPtr = IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio.Json", "StringHandler");
            // Runs after the class pointer is stored, because class init needs that pointer.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StringHandler>.NativeClassPtr);
            NativeMethodInfoPtr_EscapeString_Internal_Static_Void_String_StringBuilder_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringHandler>.NativeClassPtr, 100663587);
            NativeMethodInfoPtr_ToCharAsUnicode_Private_Static_Void_Char_Il2CppStructArray_1_Char_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringHandler>.NativeClassPtr, 100663588);
            NativeMethodInfoPtr_IntToHex_Private_Static_Char_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StringHandler>.NativeClassPtr, 100663589);
        }

        public StringHandler(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
