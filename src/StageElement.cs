/*
 * Wraps a native runtime class so managed code can build and walk a tree of stage items. Each
 * wrapper method packs its arguments into a small stack array of native pointers, calls the native
 * method through il2cpp_runtime_invoke, rethrows any native exception, and wraps a non-zero result
 * pointer in a new managed proxy (zero becomes null). The static constructor resolves the class,
 * field and method handles that every member depends on. Property accessors read and write native
 * object memory directly at offsets reported by the runtime. Four nested wrappers expose native
 * helper objects whose class names pair with Attributes, Items, Elements and Descendants, and
 * follow the same pattern.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ObvaRio;

public sealed partial class StageElement : StageContainer
{
	/// <summary>
	/// Native field handle for _tailAttribute, resolved by name in the static constructor; the
	/// property turns it into a byte offset on every access.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__tailAttribute;

	/// <summary>
	/// Native method handle for the one-string constructor; it stays zero until the static
	/// constructor assigns it, and the string constructor below invokes it.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_0;

	/// <summary>
	/// Handle for the constructor that takes a name and a native array of items, used by the
	/// two-argument constructor near the end of the class.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_Il2CppReferenceArray_1_StageItem_0;

	/// <summary>
	/// The handles from here on are resolved by numeric token, not by name, in the same order as
	/// the wrapper methods that use them.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_Attributes_Public_IEnumerable_1_StageAttribute_0;

	private static readonly nint NativeMethodInfoPtr_Items_Public_IEnumerable_1_StageItem_String_0;

	private static readonly nint NativeMethodInfoPtr_Elements_Public_IEnumerable_1_StageElement_String_0;

	private static readonly nint NativeMethodInfoPtr_Descendants_Public_IEnumerable_1_StageItem_String_0;

	private static readonly nint NativeMethodInfoPtr_Item_Public_StageItem_String_0;

	private static readonly nint NativeMethodInfoPtr_Element_Public_StageElement_String_0;

	private static readonly nint NativeMethodInfoPtr_List_Public_StageList_String_0;

	private static readonly nint NativeMethodInfoPtr_Attribute_Public_StageAttribute_String_0;

	/// <summary>
	/// Handles for the two overrides of the base container's Add and Remove; the wrappers below
	/// call these native methods directly, not through a native virtual lookup.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_Add_Public_Virtual_Void_StageItem_0;

	private static readonly nint NativeMethodInfoPtr_Remove_Internal_Virtual_Void_StageItem_0;

	/// <summary>
	/// Gives direct access to the native _tailAttribute field with no native method call, so
	/// neither read nor write goes through any logic the native class might apply.
	/// </summary>
	public unsafe StageItem _tailAttribute
	{
		get
		{
			nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The field offset is added to the object's base address and a pointer-sized value is
			// read there; for example, with the object at A and an offset of 0x18, the value is
			// read from A+0x18.
			nint num = *(nint*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement.NativeFieldInfoPtr__tailAttribute));
			// Each non-zero read builds a new managed StageItem, so two reads of the same native
			// pointer give two different managed instances; compare wrappers by their pointers,
			// not by reference.
			return (num == 0) ? null : new StageItem(num);
		}
		set
		{
			nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the runtime write barrier because the field holds a reference
			// the native collector must track. Il2CppObjectBaseToPtr turns a null value into zero,
			// so assigning null clears the field.
			IL2CPP.il2cpp_gc_wbarrier_set_field(val, (nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement.NativeFieldInfoPtr__tailAttribute), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// The order here matters: the class pointer must be set first, since class init and every
	/// later field and method lookup take it as input.
	/// </summary>
	static StageElement()
	{
		// Finds the native class by assembly file, namespace and class name; all other handles in
		// this type are looked up relative to this pointer.
		Il2CppClassPointerStore<StageElement>.NativeClassPtr = IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio", "StageElement");
		// Runs the native class's own static initialisation before any of its members are used
		// from managed code.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StageElement>.NativeClassPtr);
		StageElement.NativeFieldInfoPtr__tailAttribute = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement>.NativeClassPtr, "_tailAttribute");
		// Method handles are fetched by numeric token rather than by name, so renaming a wrapper
		// method has no effect on which native method it calls.
		StageElement.NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageElement>.NativeClassPtr, 100663398);
		StageElement.NativeMethodInfoPtr__ctor_Public_Void_String_Il2CppReferenceArray_1_StageItem_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageElement>.NativeClassPtr, 100663399);
		StageElement.NativeMethodInfoPtr_Attributes_Public_IEnumerable_1_StageAttribute_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageElement>.NativeClassPtr, 100663400);
		StageElement.NativeMethodInfoPtr_Items_Public_IEnumerable_1_StageItem_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageElement>.NativeClassPtr, 100663401);
		StageElement.NativeMethodInfoPtr_Elements_Public_IEnumerable_1_StageElement_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageElement>.NativeClassPtr, 100663402);
		StageElement.NativeMethodInfoPtr_Descendants_Public_IEnumerable_1_StageItem_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageElement>.NativeClassPtr, 100663403);
		StageElement.NativeMethodInfoPtr_Item_Public_StageItem_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageElement>.NativeClassPtr, 100663404);
		StageElement.NativeMethodInfoPtr_Element_Public_StageElement_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageElement>.NativeClassPtr, 100663405);
		StageElement.NativeMethodInfoPtr_List_Public_StageList_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageElement>.NativeClassPtr, 100663406);
		StageElement.NativeMethodInfoPtr_Attribute_Public_StageAttribute_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageElement>.NativeClassPtr, 100663407);
		StageElement.NativeMethodInfoPtr_Add_Public_Virtual_Void_StageItem_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageElement>.NativeClassPtr, 100663408);
		StageElement.NativeMethodInfoPtr_Remove_Internal_Virtual_Void_StageItem_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageElement>.NativeClassPtr, 100663409);
	}

	/// <summary>
	/// Builds a new native object in two steps: the chained pointer constructor allocates a raw
	/// instance with il2cpp_object_new, then this body runs the native constructor on it with the
	/// given name.
	/// </summary>
	[CallerCount(41)]
	[CachedScanResults(RefRangeStart = 19642, RefRangeEnd = 19683, XrefRangeStart = 19642, XrefRangeEnd = 19683, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe StageElement(string name)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StageElement>.NativeClassPtr))
	{
		// Receives the native exception pointer from the invoke; it stays zero when the call
		// completes normally.
		nint exc = default(nint);
		// The managed name is converted into a new native string and stored as the only slot of
		// the argument array the native constructor reads.
		nint* parms = stackalloc nint[1] { IL2CPP.ManagedStringToIl2Cpp(name) };
		IL2CPP.il2cpp_runtime_invoke(StageElement.NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)parms, ref exc);
		// When exc is non-zero it is raised as a managed exception here, so a failing native
		// constructor throws out of the managed constructor.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Calls the native Attributes method with no arguments, which is why a null argument array is
	/// passed, and wraps what comes back.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533009, XrefRangeEnd = 533015, MetadataInitTokenRva = 31388516L, MetadataInitFlagRva = 40585249L)]
	public unsafe Il2CppSystem.Collections.Generic.IEnumerable<StageAttribute> Attributes()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		nint num = IL2CPP.il2cpp_runtime_invoke(StageElement.NativeMethodInfoPtr_Attributes_Public_IEnumerable_1_StageAttribute_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The result is wrapped in the runtime's own IEnumerable interface type from Il2CppSystem,
		// not the BCL one; a zero result from the native side becomes null, not an empty sequence.
		return (num == 0) ? null : new Il2CppSystem.Collections.Generic.IEnumerable<StageAttribute>(num);
	}

	/// <summary>
	/// Forwards name unchanged to the native Items method; any filtering or matching by name
	/// happens on the native side, as this wrapper only marshals the string.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533015, XrefRangeEnd = 533022, MetadataInitTokenRva = 31388616L, MetadataInitFlagRva = 40585250L)]
	public unsafe Il2CppSystem.Collections.Generic.IEnumerable<StageItem> Items(string name)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(name);
		// Each invoke passes the same object pointer as the call's target; the single argument
		// slot holds the converted name string.
		nint num = IL2CPP.il2cpp_runtime_invoke(StageElement.NativeMethodInfoPtr_Items_Public_IEnumerable_1_StageItem_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return (num == 0) ? null : new Il2CppSystem.Collections.Generic.IEnumerable<StageItem>(num);
	}

	/// <summary>
	/// Same marshalling as Items, but the returned native sequence is typed as StageElement values
	/// rather than StageItem.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533022, XrefRangeEnd = 533029, MetadataInitTokenRva = 31388600L, MetadataInitFlagRva = 40585251L)]
	public unsafe Il2CppSystem.Collections.Generic.IEnumerable<StageElement> Elements(string name)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(name);
		nint num = IL2CPP.il2cpp_runtime_invoke(StageElement.NativeMethodInfoPtr_Elements_Public_IEnumerable_1_StageElement_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return (num == 0) ? null : new Il2CppSystem.Collections.Generic.IEnumerable<StageElement>(num);
	}

	/// <summary>
	/// Same pattern again for the native Descendants method; the sequence is typed as StageItem, so
	/// its elements come back as that base wrapper type.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533029, XrefRangeEnd = 533036, MetadataInitTokenRva = 31388532L, MetadataInitFlagRva = 40585252L)]
	public unsafe Il2CppSystem.Collections.Generic.IEnumerable<StageItem> Descendants(string name)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(name);
		nint num = IL2CPP.il2cpp_runtime_invoke(StageElement.NativeMethodInfoPtr_Descendants_Public_IEnumerable_1_StageItem_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return (num == 0) ? null : new Il2CppSystem.Collections.Generic.IEnumerable<StageItem>(num);
	}

	/// <summary>
	/// Returns the native result wrapped as a plain StageItem whatever its native class, so a C#
	/// cast of the result to a subclass wrapper fails; build the subclass wrapper from its pointer
	/// instead.
	/// </summary>
	[CallerCount(3)]
	[CachedScanResults(RefRangeStart = 533037, RefRangeEnd = 533040, XrefRangeStart = 533036, XrefRangeEnd = 533037, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe StageItem Item(string name)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(name);
		nint num = IL2CPP.il2cpp_runtime_invoke(StageElement.NativeMethodInfoPtr_Item_Public_StageItem_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return (num == 0) ? null : new StageItem(num);
	}

	/// <summary>
	/// Wraps the native result as StageElement directly, so the caller gets the element wrapper
	/// type without rewrapping; zero still maps to null.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533040, XrefRangeEnd = 533042, MetadataInitTokenRva = 31388584L, MetadataInitFlagRva = 40585253L)]
	public unsafe StageElement Element(string name)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(name);
		nint num = IL2CPP.il2cpp_runtime_invoke(StageElement.NativeMethodInfoPtr_Element_Public_StageElement_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return (num == 0) ? null : new StageElement(num);
	}

	/// <summary>
	/// Forwards the name to the native List method and wraps a non-zero result as StageList.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533042, XrefRangeEnd = 533044, MetadataInitTokenRva = 31388664L, MetadataInitFlagRva = 40585254L)]
	public unsafe StageList List(string name)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(name);
		nint num = IL2CPP.il2cpp_runtime_invoke(StageElement.NativeMethodInfoPtr_List_Public_StageList_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return (num == 0) ? null : new StageList(num);
	}

	/// <summary>
	/// Forwards the name to the native Attribute method and wraps a non-zero result as
	/// StageAttribute; null means the native call returned zero.
	/// </summary>
	[CallerCount(12)]
	[CachedScanResults(RefRangeStart = 533046, RefRangeEnd = 533058, XrefRangeStart = 533044, XrefRangeEnd = 533046, MetadataInitTokenRva = 31388484L, MetadataInitFlagRva = 40585255L)]
	public unsafe StageAttribute Attribute(string name)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(name);
		nint num = IL2CPP.il2cpp_runtime_invoke(StageElement.NativeMethodInfoPtr_Attribute_Public_StageAttribute_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return (num == 0) ? null : new StageAttribute(num);
	}

	/// <summary>
	/// Overrides the base container's Add by calling this class's native Add handle; a null item is
	/// passed as a zero pointer, since Il2CppObjectBaseToPtr is used here instead of the NotNull
	/// variant.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533058, XrefRangeEnd = 533066, MetadataInitTokenRva = 31388452L, MetadataInitFlagRva = 40585256L)]
	public unsafe override void Add(StageItem item)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(item);
		// The invoke's return value is ignored because the native method returns nothing; only the
		// exception slot is checked afterwards.
		IL2CPP.il2cpp_runtime_invoke(StageElement.NativeMethodInfoPtr_Add_Public_Virtual_Void_StageItem_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Mirrors Add for removal: the item pointer (zero for null) goes in the single argument slot
	/// and any native exception is rethrown.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533066, XrefRangeEnd = 533074, MetadataInitTokenRva = 31388688L, MetadataInitFlagRva = 40585257L)]
	public unsafe override void Remove(StageItem item)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(item);
		IL2CPP.il2cpp_runtime_invoke(StageElement.NativeMethodInfoPtr_Remove_Internal_Virtual_Void_StageItem_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object without allocating or running any native constructor. Every
	/// non-null result wrapper above is built this way, and the allocating constructors chain here
	/// with a freshly allocated pointer.
	/// </summary>
	public StageElement(nint pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Convenience overload taking a params array: it builds an Il2CppReferenceArray from the
	/// managed items and hands it to the native-array constructor below.
	/// </summary>
	public StageElement(string name, params StageItem[] items)
		: this(name, new Il2CppReferenceArray<StageItem>(items))
	{
	}

	/// <summary>
	/// The native constructor adds each item of the native array to the new element.
	/// </summary>
	public unsafe StageElement(string name, Il2CppReferenceArray<StageItem> items)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StageElement>.NativeClassPtr))
	{
		// Zero until the invoke fills it in with a native exception pointer.
		nint exc = default(nint);
		// Two argument slots: slot 0 holds the name and slot 1 the item array, in the order the
		// native constructor's parameters expect.
		nint* ptr = stackalloc nint[2];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(name);
		// A null items array becomes a zero pointer in slot 1, because the non-NotNull conversion
		// is used.
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(items);
		IL2CPP.il2cpp_runtime_invoke(StageElement.NativeMethodInfoPtr__ctor_Public_Void_String_Il2CppReferenceArray_1_StageItem_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		// A native failure during construction surfaces here as a managed exception after the
		// native object has already been allocated.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps a native object whose class is nested inside StageElement under the name
	/// "&lt;Attributes&gt;d__3". Its properties read and write that object's fields in place, and
	/// MoveNext runs the native method of that name, so a field write here changes the state the
	/// next MoveNext sees.
	/// </summary>
	[ObfuscatedName("ObvaRio.StageElement/<Attributes>d__3")]
	public sealed class _Attributes_d__3 : Il2CppSystem.Object
	{
		/// <summary>
		/// Handle for the native field named "&lt;&gt;1__state"; it and the handles after it are
		/// resolved by name in this class's static constructor.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr___1__state;

		private static readonly nint NativeFieldInfoPtr___2__current;

		private static readonly nint NativeFieldInfoPtr___l__initialThreadId;

		private static readonly nint NativeFieldInfoPtr___4__this;

		private static readonly nint NativeFieldInfoPtr__current_5__2;

		/// <summary>
		/// Method handles resolved by token for the native constructor taking an int and for
		/// MoveNext.
		/// </summary>
		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

		private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;

		/// <summary>
		/// Integer field read and written as a raw 32-bit value at its offset; no write barrier is
		/// needed because it holds no reference.
		/// </summary>
		public unsafe int __1__state
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				return *(int*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Attributes_d__3.NativeFieldInfoPtr___1__state));
			}
			set
			{
				*(int*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Attributes_d__3.NativeFieldInfoPtr___1__state)) = value;
			}
		}

		/// <summary>
		/// Typed as StageAttribute, unlike _current_5__2 below, which uses StageItem; the getter
		/// wraps each non-zero pointer in a new StageAttribute.
		/// </summary>
		public unsafe StageAttribute __2__current
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint num = *(nint*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Attributes_d__3.NativeFieldInfoPtr___2__current));
				return (num == 0) ? null : new StageAttribute(num);
			}
			set
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Reference field, so the store goes through the write barrier; assigning null
				// writes zero.
				IL2CPP.il2cpp_gc_wbarrier_set_field(val, (nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Attributes_d__3.NativeFieldInfoPtr___2__current), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Plain integer field at the offset for "&lt;&gt;l__initialThreadId", accessed the same
		/// way as the state field.
		/// </summary>
		public unsafe int __l__initialThreadId
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				return *(int*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Attributes_d__3.NativeFieldInfoPtr___l__initialThreadId));
			}
			set
			{
				*(int*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Attributes_d__3.NativeFieldInfoPtr___l__initialThreadId)) = value;
			}
		}

		/// <summary>
		/// Reference back to a StageElement held by the native object; reading it builds a new
		/// StageElement wrapper around the stored pointer.
		/// </summary>
		public unsafe StageElement __4__this
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint num = *(nint*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Attributes_d__3.NativeFieldInfoPtr___4__this));
				return (num == 0) ? null : new StageElement(num);
			}
			set
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(val, (nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Attributes_d__3.NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Reads the native field "&lt;current&gt;5__2" as a StageItem wrapper; zero maps to null.
		/// </summary>
		public unsafe StageItem _current_5__2
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint num = *(nint*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Attributes_d__3.NativeFieldInfoPtr__current_5__2));
				return (num == 0) ? null : new StageItem(num);
			}
			set
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(val, (nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Attributes_d__3.NativeFieldInfoPtr__current_5__2), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Finds this class as a nested type of StageElement's native class, so it relies on
		/// StageElement's class pointer having been set already.
		/// </summary>
		static _Attributes_d__3()
		{
			Il2CppClassPointerStore<StageElement._Attributes_d__3>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<StageElement>.NativeClassPtr, "<Attributes>d__3");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StageElement._Attributes_d__3>.NativeClassPtr);
			// Field handles are looked up by their exact native names, including the angle
			// brackets, which do not appear in the managed property names.
			StageElement._Attributes_d__3.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Attributes_d__3>.NativeClassPtr, "<>1__state");
			StageElement._Attributes_d__3.NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Attributes_d__3>.NativeClassPtr, "<>2__current");
			StageElement._Attributes_d__3.NativeFieldInfoPtr___l__initialThreadId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Attributes_d__3>.NativeClassPtr, "<>l__initialThreadId");
			StageElement._Attributes_d__3.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Attributes_d__3>.NativeClassPtr, "<>4__this");
			StageElement._Attributes_d__3.NativeFieldInfoPtr__current_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Attributes_d__3>.NativeClassPtr, "<current>5__2");
			StageElement._Attributes_d__3.NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageElement._Attributes_d__3>.NativeClassPtr, 100663410);
			// Only MoveNext has a managed wrapper method; the int constructor handle is resolved
			// next to it in the same way.
			StageElement._Attributes_d__3.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageElement._Attributes_d__3>.NativeClassPtr, 100663412);
		}

		/// <summary>
		/// Advances the native object by one step and reports whether it produced a value, reading
		/// any current value afterwards through the properties above.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 532985, XrefRangeEnd = 532986, MetadataInitTokenRva = 31521996L, MetadataInitFlagRva = 40585258L)]
		public unsafe bool MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc = default(nint);
			nint num = IL2CPP.il2cpp_runtime_invoke(StageElement._Attributes_d__3.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// il2cpp_runtime_invoke returns value-type results boxed, so the bool is read from the
			// unboxed payload; a false result means the native object has no further value.
			return *(bool*)IL2CPP.il2cpp_object_unbox(num);
		}

		public _Attributes_d__3(nint pointer)
			: base(pointer)
		{
		}
	}

	/// <summary>
	/// Wraps the native nested object "&lt;Items&gt;d__4". It has the same state, current, thread
	/// id and back-reference fields as the Attributes wrapper, plus two string fields that hold a
	/// name.
	/// </summary>
	[ObfuscatedName("ObvaRio.StageElement/<Items>d__4")]
	public sealed class _Items_d__4 : Il2CppSystem.Object
	{
		private static readonly nint NativeFieldInfoPtr___1__state;

		private static readonly nint NativeFieldInfoPtr___2__current;

		private static readonly nint NativeFieldInfoPtr___l__initialThreadId;

		private static readonly nint NativeFieldInfoPtr___4__this;

		/// <summary>
		/// Handle for the native field simply called "name", distinct from the "&lt;&gt;3__name"
		/// field below; the two are stored and read independently.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr_name;

		private static readonly nint NativeFieldInfoPtr___3__name;

		private static readonly nint NativeFieldInfoPtr__current_5__2;

		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

		private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;

		public unsafe int __1__state
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				return *(int*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Items_d__4.NativeFieldInfoPtr___1__state));
			}
			set
			{
				*(int*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Items_d__4.NativeFieldInfoPtr___1__state)) = value;
			}
		}

		public unsafe StageItem __2__current
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint num = *(nint*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Items_d__4.NativeFieldInfoPtr___2__current));
				return (num == 0) ? null : new StageItem(num);
			}
			set
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(val, (nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Items_d__4.NativeFieldInfoPtr___2__current), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe int __l__initialThreadId
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				return *(int*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Items_d__4.NativeFieldInfoPtr___l__initialThreadId));
			}
			set
			{
				*(int*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Items_d__4.NativeFieldInfoPtr___l__initialThreadId)) = value;
			}
		}

		public unsafe StageElement __4__this
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint num = *(nint*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Items_d__4.NativeFieldInfoPtr___4__this));
				return (num == 0) ? null : new StageElement(num);
			}
			set
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(val, (nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Items_d__4.NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Each read converts the native string into a new managed string; each write allocates a
		/// new native string and stores it through the write barrier.
		/// </summary>
		public unsafe string name
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The stored pointer is passed straight to Il2CppStringToManaged, so a zero field
				// is left to that conversion to handle.
				return IL2CPP.Il2CppStringToManaged(*(nint*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Items_d__4.NativeFieldInfoPtr_name)));
			}
			set
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(val, (nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Items_d__4.NativeFieldInfoPtr_name), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		/// <summary>
		/// Second string field, mapped to "&lt;&gt;3__name"; it has the same conversion costs as
		/// name, and writing one does not update the other.
		/// </summary>
		public unsafe string __3__name
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				return IL2CPP.Il2CppStringToManaged(*(nint*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Items_d__4.NativeFieldInfoPtr___3__name)));
			}
			set
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(val, (nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Items_d__4.NativeFieldInfoPtr___3__name), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		/// <summary>
		/// Like __2__current in this class, typed as StageItem; both fields use the same StageItem
		/// wrapper.
		/// </summary>
		public unsafe StageItem _current_5__2
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint num = *(nint*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Items_d__4.NativeFieldInfoPtr__current_5__2));
				return (num == 0) ? null : new StageItem(num);
			}
			set
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(val, (nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Items_d__4.NativeFieldInfoPtr__current_5__2), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Resolved as a nested type of StageElement under the name "&lt;Items&gt;d__4", then
		/// class-initialised before its fields and methods are looked up.
		/// </summary>
		static _Items_d__4()
		{
			Il2CppClassPointerStore<StageElement._Items_d__4>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<StageElement>.NativeClassPtr, "<Items>d__4");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StageElement._Items_d__4>.NativeClassPtr);
			StageElement._Items_d__4.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Items_d__4>.NativeClassPtr, "<>1__state");
			StageElement._Items_d__4.NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Items_d__4>.NativeClassPtr, "<>2__current");
			StageElement._Items_d__4.NativeFieldInfoPtr___l__initialThreadId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Items_d__4>.NativeClassPtr, "<>l__initialThreadId");
			StageElement._Items_d__4.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Items_d__4>.NativeClassPtr, "<>4__this");
			StageElement._Items_d__4.NativeFieldInfoPtr_name = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Items_d__4>.NativeClassPtr, "name");
			StageElement._Items_d__4.NativeFieldInfoPtr___3__name = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Items_d__4>.NativeClassPtr, "<>3__name");
			StageElement._Items_d__4.NativeFieldInfoPtr__current_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Items_d__4>.NativeClassPtr, "<current>5__2");
			// Tokens for this class differ from the Attributes wrapper's, so each nested class
			// must use its own handles and never share them.
			StageElement._Items_d__4.NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageElement._Items_d__4>.NativeClassPtr, 100663418);
			StageElement._Items_d__4.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageElement._Items_d__4>.NativeClassPtr, 100663420);
		}

		/// <summary>
		/// Same boxed-bool invoke as the other MoveNext wrappers, using this class's own method
		/// handle.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 532986, XrefRangeEnd = 532991, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe bool MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc = default(nint);
			nint num = IL2CPP.il2cpp_runtime_invoke(StageElement._Items_d__4.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)IL2CPP.il2cpp_object_unbox(num);
		}

		public _Items_d__4(nint pointer)
			: base(pointer)
		{
		}
	}

	/// <summary>
	/// Wraps the native nested object "&lt;Elements&gt;d__5", with the same field set as the Items
	/// wrapper.
	/// </summary>
	[ObfuscatedName("ObvaRio.StageElement/<Elements>d__5")]
	public sealed class _Elements_d__5 : Il2CppSystem.Object
	{
		private static readonly nint NativeFieldInfoPtr___1__state;

		private static readonly nint NativeFieldInfoPtr___2__current;

		private static readonly nint NativeFieldInfoPtr___l__initialThreadId;

		private static readonly nint NativeFieldInfoPtr___4__this;

		private static readonly nint NativeFieldInfoPtr_name;

		private static readonly nint NativeFieldInfoPtr___3__name;

		private static readonly nint NativeFieldInfoPtr__current_5__2;

		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

		private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;

		public unsafe int __1__state
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				return *(int*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Elements_d__5.NativeFieldInfoPtr___1__state));
			}
			set
			{
				*(int*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Elements_d__5.NativeFieldInfoPtr___1__state)) = value;
			}
		}

		/// <summary>
		/// Here the current value is typed as StageElement while _current_5__2 stays StageItem, so
		/// the two getters can wrap the same pointer as different managed types.
		/// </summary>
		public unsafe StageElement __2__current
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint num = *(nint*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Elements_d__5.NativeFieldInfoPtr___2__current));
				return (num == 0) ? null : new StageElement(num);
			}
			set
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(val, (nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Elements_d__5.NativeFieldInfoPtr___2__current), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe int __l__initialThreadId
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				return *(int*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Elements_d__5.NativeFieldInfoPtr___l__initialThreadId));
			}
			set
			{
				*(int*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Elements_d__5.NativeFieldInfoPtr___l__initialThreadId)) = value;
			}
		}

		public unsafe StageElement __4__this
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint num = *(nint*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Elements_d__5.NativeFieldInfoPtr___4__this));
				return (num == 0) ? null : new StageElement(num);
			}
			set
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(val, (nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Elements_d__5.NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe string name
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The field is read into a local before conversion; the result is the same as the
				// one-expression form the Items wrapper uses.
				nint num = *(nint*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Elements_d__5.NativeFieldInfoPtr_name));
				return IL2CPP.Il2CppStringToManaged(num);
			}
			set
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(val, (nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Elements_d__5.NativeFieldInfoPtr_name), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		public unsafe string __3__name
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint num = *(nint*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Elements_d__5.NativeFieldInfoPtr___3__name));
				return IL2CPP.Il2CppStringToManaged(num);
			}
			set
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(val, (nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Elements_d__5.NativeFieldInfoPtr___3__name), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		public unsafe StageItem _current_5__2
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint num = *(nint*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Elements_d__5.NativeFieldInfoPtr__current_5__2));
				return (num == 0) ? null : new StageItem(num);
			}
			set
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(val, (nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Elements_d__5.NativeFieldInfoPtr__current_5__2), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		static _Elements_d__5()
		{
			// Looked up under "<Elements>d__5" inside StageElement's class; the static constructor
			// order is the same as in the other nested wrappers.
			Il2CppClassPointerStore<StageElement._Elements_d__5>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<StageElement>.NativeClassPtr, "<Elements>d__5");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StageElement._Elements_d__5>.NativeClassPtr);
			StageElement._Elements_d__5.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Elements_d__5>.NativeClassPtr, "<>1__state");
			StageElement._Elements_d__5.NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Elements_d__5>.NativeClassPtr, "<>2__current");
			StageElement._Elements_d__5.NativeFieldInfoPtr___l__initialThreadId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Elements_d__5>.NativeClassPtr, "<>l__initialThreadId");
			StageElement._Elements_d__5.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Elements_d__5>.NativeClassPtr, "<>4__this");
			StageElement._Elements_d__5.NativeFieldInfoPtr_name = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Elements_d__5>.NativeClassPtr, "name");
			StageElement._Elements_d__5.NativeFieldInfoPtr___3__name = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Elements_d__5>.NativeClassPtr, "<>3__name");
			StageElement._Elements_d__5.NativeFieldInfoPtr__current_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Elements_d__5>.NativeClassPtr, "<current>5__2");
			StageElement._Elements_d__5.NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageElement._Elements_d__5>.NativeClassPtr, 100663426);
			StageElement._Elements_d__5.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageElement._Elements_d__5>.NativeClassPtr, 100663428);
		}

		/// <summary>
		/// Runs the native MoveNext for this object and unboxes the returned bool.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 532991, XrefRangeEnd = 532999, MetadataInitTokenRva = 32002232L, MetadataInitFlagRva = 40585264L)]
		public unsafe bool MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc = default(nint);
			nint num = IL2CPP.il2cpp_runtime_invoke(StageElement._Elements_d__5.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)IL2CPP.il2cpp_object_unbox(num);
		}

		public _Elements_d__5(nint pointer)
			: base(pointer)
		{
		}
	}

	/// <summary>
	/// Wraps the native nested object "&lt;Descendants&gt;d__6", whose fields and accessors match
	/// the Items wrapper's field for field.
	/// </summary>
	[ObfuscatedName("ObvaRio.StageElement/<Descendants>d__6")]
	public sealed class _Descendants_d__6 : Il2CppSystem.Object
	{
		private static readonly nint NativeFieldInfoPtr___1__state;

		private static readonly nint NativeFieldInfoPtr___2__current;

		private static readonly nint NativeFieldInfoPtr___l__initialThreadId;

		private static readonly nint NativeFieldInfoPtr___4__this;

		private static readonly nint NativeFieldInfoPtr_name;

		private static readonly nint NativeFieldInfoPtr___3__name;

		private static readonly nint NativeFieldInfoPtr__current_5__2;

		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

		private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;

		public unsafe int __1__state
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				return *(int*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Descendants_d__6.NativeFieldInfoPtr___1__state));
			}
			set
			{
				*(int*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Descendants_d__6.NativeFieldInfoPtr___1__state)) = value;
			}
		}

		/// <summary>
		/// Current value typed as StageItem, matching the Descendants method's declared sequence
		/// type on StageElement.
		/// </summary>
		public unsafe StageItem __2__current
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint num = *(nint*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Descendants_d__6.NativeFieldInfoPtr___2__current));
				return (num == 0) ? null : new StageItem(num);
			}
			set
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(val, (nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Descendants_d__6.NativeFieldInfoPtr___2__current), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe int __l__initialThreadId
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				return *(int*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Descendants_d__6.NativeFieldInfoPtr___l__initialThreadId));
			}
			set
			{
				*(int*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Descendants_d__6.NativeFieldInfoPtr___l__initialThreadId)) = value;
			}
		}

		/// <summary>
		/// Back-reference field to a StageElement; each read wraps it anew, and assigning null
		/// stores zero through the barrier.
		/// </summary>
		public unsafe StageElement __4__this
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint num = *(nint*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Descendants_d__6.NativeFieldInfoPtr___4__this));
				return (num == 0) ? null : new StageElement(num);
			}
			set
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(val, (nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Descendants_d__6.NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// String field "name", converted to and from managed strings on each access, exactly as in
		/// the Items wrapper.
		/// </summary>
		public unsafe string name
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				return IL2CPP.Il2CppStringToManaged(*(nint*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Descendants_d__6.NativeFieldInfoPtr_name)));
			}
			set
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(val, (nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Descendants_d__6.NativeFieldInfoPtr_name), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		/// <summary>
		/// String field "&lt;&gt;3__name", kept separate from name; setting one leaves the other
		/// unchanged.
		/// </summary>
		public unsafe string __3__name
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				return IL2CPP.Il2CppStringToManaged(*(nint*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Descendants_d__6.NativeFieldInfoPtr___3__name)));
			}
			set
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(val, (nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Descendants_d__6.NativeFieldInfoPtr___3__name), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		public unsafe StageItem _current_5__2
		{
			get
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint num = *(nint*)((nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Descendants_d__6.NativeFieldInfoPtr__current_5__2));
				return (num == 0) ? null : new StageItem(num);
			}
			set
			{
				nint val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(val, (nint)val + (int)IL2CPP.il2cpp_field_get_offset(StageElement._Descendants_d__6.NativeFieldInfoPtr__current_5__2), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		static _Descendants_d__6()
		{
			// Resolved as the nested type "<Descendants>d__6" of StageElement's native class
			// before any field or method of it is read.
			Il2CppClassPointerStore<StageElement._Descendants_d__6>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<StageElement>.NativeClassPtr, "<Descendants>d__6");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StageElement._Descendants_d__6>.NativeClassPtr);
			StageElement._Descendants_d__6.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Descendants_d__6>.NativeClassPtr, "<>1__state");
			StageElement._Descendants_d__6.NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Descendants_d__6>.NativeClassPtr, "<>2__current");
			StageElement._Descendants_d__6.NativeFieldInfoPtr___l__initialThreadId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Descendants_d__6>.NativeClassPtr, "<>l__initialThreadId");
			StageElement._Descendants_d__6.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Descendants_d__6>.NativeClassPtr, "<>4__this");
			StageElement._Descendants_d__6.NativeFieldInfoPtr_name = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Descendants_d__6>.NativeClassPtr, "name");
			StageElement._Descendants_d__6.NativeFieldInfoPtr___3__name = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Descendants_d__6>.NativeClassPtr, "<>3__name");
			StageElement._Descendants_d__6.NativeFieldInfoPtr__current_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageElement._Descendants_d__6>.NativeClassPtr, "<current>5__2");
			StageElement._Descendants_d__6.NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageElement._Descendants_d__6>.NativeClassPtr, 100663434);
			StageElement._Descendants_d__6.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageElement._Descendants_d__6>.NativeClassPtr, 100663436);
		}

		/// <summary>
		/// Last of the four MoveNext wrappers; it calls this class's native MoveNext and reads the
		/// boxed bool result.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 532999, XrefRangeEnd = 533009, MetadataInitTokenRva = 32000776L, MetadataInitFlagRva = 40585261L)]
		public unsafe bool MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc = default(nint);
			nint num = IL2CPP.il2cpp_runtime_invoke(StageElement._Descendants_d__6.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The bool is read from the unboxed payload of the returned object; true means a new
			// current value was stored in the fields above.
			return *(bool*)IL2CPP.il2cpp_object_unbox(num);
		}

		/// <summary>
		/// Wraps an existing native object of this class; no native constructor runs, so the
		/// object's fields keep whatever values the native side gave them.
		/// </summary>
		public _Descendants_d__6(nint pointer)
			: base(pointer)
		{
		}
	}
}
