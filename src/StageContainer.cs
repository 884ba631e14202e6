/*
 * Makes the native StageContainer class usable from managed code through IL2CPP interop. Each
 * managed call packs its arguments into a pointer array, runs the matching native method with
 * il2cpp_runtime_invoke, and then rethrows any native exception as a managed one. The static
 * constructor looks up the native class, its one field and its methods a single time, and every
 * wrapper reads the stored pointers afterwards. The one reference field is read and written at its
 * byte offset, and writes go through the GC write barrier. Four nested wrappers expose the fields
 * and MoveNext of the native objects tied to Items, Elements and both Descendants methods, and a
 * private generic holder builds one method pointer per element type for Descendants<T>.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using Il2CppSystem.Collections;
using Il2CppSystem.Collections.Generic;
using Il2CppSystem.Reflection;
#pragma warning disable CS0108
#pragma warning disable CS1591

namespace ObvaRio
{
	// Namespace: ObvaRio
	public class StageContainer : StageItem
	{
		/// <summary>
		/// The constructor allocates a native instance first and passes its pointer to the pointer
		/// constructor, so the wrapper is bound before the body runs. The body then runs the native
		/// constructor on that instance, with the name turned into a native string. Any exception
		/// thrown inside native code is captured in exc and rethrown as a managed exception once
		/// the invoke returns.
		/// </summary>
		[CallerCount(41)]
		[CachedScanResults(RefRangeStart = 19642, RefRangeEnd = 19683, XrefRangeStart = 19642, XrefRangeEnd = 19683, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe StageContainer(string name) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StageContainer>.NativeClassPtr))
		{
			// exc receives a native exception object pointer if the invoked method throws. It
			// stays zero when the call succeeds.
			IntPtr exc = default(IntPtr);
			// The argument block is a stack array with one pointer slot per native parameter, in
			// parameter order. It exists only for the length of this call.
			void** ptr = stackalloc void*[1];
			// The managed string is converted to a native string object, and its pointer goes in
			// the only slot.
			ptr[0] = (void*)IL2CPP.ManagedStringToIl2Cpp(name);
			// The constructor is invoked directly on the new instance, with no virtual lookup.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// This runs once, before the type is first used, and it must finish before any wrapper
		/// below runs, because every call reads the pointers stored here. Class initialisation is
		/// requested right after the class is found, so the native static state exists before any
		/// of its methods run. Fields are looked up by name and methods by metadata token.
		/// </summary>
		static StageContainer()
		{
			Il2CppClassPointerStore<StageContainer>.NativeClassPtr = IL2CPP.GetIl2CppClass("ObvaRio.dll", "ObvaRio", "StageContainer");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StageContainer>.NativeClassPtr);
			// _tailChild is the only field looked up here. Each access to the property turns this
			// field info into a byte offset.
			NativeFieldInfoPtr__tailChild = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageContainer>.NativeClassPtr, "_tailChild");
			NativeMethodInfoPtr__ctor_Protected_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageContainer>.NativeClassPtr, 100663442);
			// Add and Remove are stored as their declared abstract slots. The wrappers find the
			// concrete override for each object when they are called.
			NativeMethodInfoPtr_Add_Public_Abstract_Virtual_New_Void_StageItem_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageContainer>.NativeClassPtr, 100663443);
			NativeMethodInfoPtr_Remove_Internal_Abstract_Virtual_New_Void_StageItem_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageContainer>.NativeClassPtr, 100663444);
			// Items, Elements and the non-generic Descendants are invoked straight through these
			// pointers. The generic Descendants pointer is only a definition that the holder class
			// instantiates for each T.
			NativeMethodInfoPtr_Items_Public_IEnumerable_1_StageItem_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageContainer>.NativeClassPtr, 100663445);
			NativeMethodInfoPtr_Elements_Public_IEnumerable_1_StageElement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageContainer>.NativeClassPtr, 100663446);
			NativeMethodInfoPtr_Descendants_Public_IEnumerable_1_StageItem_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageContainer>.NativeClassPtr, 100663447);
			NativeMethodInfoPtr_Descendants_Public_IEnumerable_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageContainer>.NativeClassPtr, 100663448);
		}

		/// <summary>
		/// This wraps an existing native object without creating or initialising anything. The
		/// other constructor chains to it, and every getter below that turns a nonzero native
		/// pointer into a wrapper calls it.
		/// </summary>
		public StageContainer(IntPtr pointer) : base(pointer)
		{
		}

		// Public methods
		[CallerCount(0)]
		public virtual unsafe void Add(StageItem item)
		{
			// The discarded first call checks this wrapper before any argument work starts, and
			// the same helper later supplies the instance pointer for the invoke. The method to
			// run is looked up on the object's own runtime class from the stored abstract slot, so
			// an override in a native subclass is what actually executes. item goes through the
			// plain conversion, not the not-null one, so no managed null check on item happens
			// here.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = stackalloc void*[1];
			ptr[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(item);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Add_Public_Abstract_Virtual_New_Void_StageItem_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Remove follows Add step for step and differs only in the slot it looks up. Dispatch is
		/// virtual for the same reason, so the object's own override runs.
		/// </summary>
		[CallerCount(0)]
		public virtual unsafe void Remove(StageItem item)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = stackalloc void*[1];
			ptr[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(item);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Remove_Internal_Abstract_Virtual_New_Void_StageItem_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Items calls the native method directly with no arguments, which is why the argument
		/// pointer is null. The result is a native object pointer: zero becomes null, and any other
		/// value is wrapped in a new managed enumerable over that same native object. Two calls
		/// therefore return two distinct wrappers.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533107, XrefRangeEnd = 533113, MetadataInitTokenRva = 31388320, MetadataInitFlagRva = 40585238)]
		public unsafe IEnumerable<StageItem> Items()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Items_Public_IEnumerable_1_StageItem_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return intPtr == 0 ? null : new IEnumerable<StageItem>(intPtr);
		}

		/// <summary>
		/// Elements uses the same direct call and null mapping as Items. The only difference is
		/// that the wrapper is typed as an enumerable of StageElement.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533113, XrefRangeEnd = 533119, MetadataInitTokenRva = 31388284, MetadataInitFlagRva = 40585239)]
		public unsafe IEnumerable<StageElement> Elements()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Elements_Public_IEnumerable_1_StageElement_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return intPtr == 0 ? null : new IEnumerable<StageElement>(intPtr);
		}

		/// <summary>
		/// The non-generic Descendants uses the same pattern as Items and returns an enumerable of
		/// StageItem.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533119, XrefRangeEnd = 533125, MetadataInitTokenRva = 31388264, MetadataInitFlagRva = 40585240)]
		public unsafe IEnumerable<StageItem> Descendants()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Descendants_Public_IEnumerable_1_StageItem_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return intPtr == 0 ? null : new IEnumerable<StageItem>(intPtr);
		}

		/// <summary>
		/// Unlike the non-generic calls, this method takes its pointer from the per-T holder at the
		/// end of the class. The holder instantiates the native generic method for T the first time
		/// that T is used. Each distinct T costs one reflection lookup, and later calls with the
		/// same T reuse the stored pointer.
		/// </summary>
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 246939, RefRangeEnd = 246941, XrefRangeStart = 246939, XrefRangeEnd = 246941, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe IEnumerable<T> Descendants<T>() where T : StageItem
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_Descendants_Public_IEnumerable_1_T_0<T>.Pointer, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return intPtr == 0 ? null : new IEnumerable<T>(intPtr);
		}

		// Field offsets
		public unsafe StageItem _tailChild
		{
			// The getter reads the raw reference stored at the field's offset inside the native
			// object, and it asks for the offset on every access. Zero gives null. Any other value
			// gets a new StageItem wrapper on every read, so two reads of the same child give
			// different managed objects that share one native pointer.
			get
			{
				IntPtr* intPtr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__tailChild));
				IntPtr intPtr2 = *intPtr;
				return intPtr2 == 0L ? null : new StageItem(intPtr2);
			}
			// The setter stores through the native GC write barrier rather than writing the
			// pointer directly, so the collector records the new reference held by this object.
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__tailChild), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		// Nested type: ObvaRio.StageContainer/_Items_d__4
		[ObfuscatedName("ObvaRio.StageContainer/<Items>d__4")]
		public sealed class _Items_d__4 : Il2CppSystem.Object
		{
			// Field offsets
			public unsafe int __1__state
			{
				// The int fields are read and written as four bytes at their offset with no
				// barrier, because they hold no references. Only the reference-typed fields in
				// this class use the write barrier.
				get
				{
					IntPtr* intPtr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state));
					return *(int*)intPtr;
				}
				set
				{
					*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
				}
			}

			/// <summary>
			/// This is typed as StageItem. The getter wraps a fresh StageItem around a nonzero
			/// pointer and returns null for zero, whatever the runtime class of the native object
			/// is.
			/// </summary>
			public unsafe StageItem __2__current
			{
				get
				{
					IntPtr* intPtr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current));
					IntPtr intPtr2 = *intPtr;
					return intPtr2 == 0L ? null : new StageItem(intPtr2);
				}
				set
				{
					IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			/// <summary>
			/// This is a plain int field, handled exactly like the state field above.
			/// </summary>
			public unsafe int __l__initialThreadId
			{
				get
				{
					IntPtr* intPtr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___l__initialThreadId));
					return *(int*)intPtr;
				}
				set
				{
					*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___l__initialThreadId)) = value;
				}
			}

			/// <summary>
			/// The getter returns the stored container as a new StageContainer wrapper built from
			/// the native pointer. It is not the same managed object that called Items.
			/// </summary>
			public unsafe StageContainer __4__this
			{
				get
				{
					IntPtr* intPtr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this));
					IntPtr intPtr2 = *intPtr;
					return intPtr2 == 0L ? null : new StageContainer(intPtr2);
				}
				set
				{
					IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			/// <summary>
			/// This is a reference field separate from __2__current, with its own field info. Both
			/// use the same read pattern and the same barrier write.
			/// </summary>
			public unsafe StageItem _current_5__2
			{
				get
				{
					IntPtr* intPtr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__current_5__2));
					IntPtr intPtr2 = *intPtr;
					return intPtr2 == 0L ? null : new StageItem(intPtr2);
				}
				set
				{
					IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__current_5__2), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			// Constructors
			static _Items_d__4()
			{
				// The nested class is found by name inside the outer class, so this depends on the
				// outer class pointer already being set. Class initialisation follows at once, in
				// the same order as in the outer static constructor.
				Il2CppClassPointerStore<StageContainer._Items_d__4>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<StageContainer>.NativeClassPtr, "<Items>d__4");
				IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StageContainer._Items_d__4>.NativeClassPtr);
				// These names are the native member names. They are looked up once here, and every
				// accessor in this class reuses the results.
				NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageContainer._Items_d__4>.NativeClassPtr, "<>1__state");
				NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageContainer._Items_d__4>.NativeClassPtr, "<>2__current");
				NativeFieldInfoPtr___l__initialThreadId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageContainer._Items_d__4>.NativeClassPtr, "<>l__initialThreadId");
				NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageContainer._Items_d__4>.NativeClassPtr, "<>4__this");
				NativeFieldInfoPtr__current_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageContainer._Items_d__4>.NativeClassPtr, "<current>5__2");
				NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageContainer._Items_d__4>.NativeClassPtr, 100663449);
				NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageContainer._Items_d__4>.NativeClassPtr, 100663451);
			}

			/// <summary>
			/// This binds to an existing native object, as the outer pointer constructor does.
			/// </summary>
			public _Items_d__4(IntPtr pointer) : base(pointer)
			{
			}

			// IL2CPP.FieldInfo pointers
			private static readonly IntPtr NativeFieldInfoPtr___1__state;
			/// <summary>
			/// Only the static constructor above sets these. Each accessor turns one of them into a
			/// byte offset when it is read.
			/// </summary>
			private static readonly IntPtr NativeFieldInfoPtr___2__current;
			private static readonly IntPtr NativeFieldInfoPtr___l__initialThreadId;
			private static readonly IntPtr NativeFieldInfoPtr___4__this;
			private static readonly IntPtr NativeFieldInfoPtr__current_5__2;
			// IL2CPP.MethodInfo pointers
			private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
			private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;
			// IL2CPP wrapped methods

			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533074, XrefRangeEnd = 533078, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
			public unsafe bool MoveNext()
			{
				// MoveNext invokes the native method directly on this object with no arguments.
				// The native result comes back as a boxed boolean, which is unboxed and read. True
				// means a new current value was stored, and false means the sequence has ended.
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc = default(IntPtr);
				IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
			}
		}

		// Nested type: ObvaRio.StageContainer/_Elements_d__5
		[ObfuscatedName("ObvaRio.StageContainer/<Elements>d__5")]
		public sealed class _Elements_d__5 : Il2CppSystem.Object
		{
			// Field offsets
			public unsafe int __1__state
			{
				get
				{
					IntPtr* intPtr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state));
					return *(int*)intPtr;
				}
				set
				{
					*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
				}
			}

			/// <summary>
			/// The layout matches the Items wrapper, except that __2__current here is typed and
			/// wrapped as StageElement. _current_5__2 below stays a StageItem.
			/// </summary>
			public unsafe StageElement __2__current
			{
				get
				{
					IntPtr* intPtr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current));
					IntPtr intPtr2 = *intPtr;
					return intPtr2 == 0L ? null : new StageElement(intPtr2);
				}
				set
				{
					IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			public unsafe int __l__initialThreadId
			{
				get
				{
					IntPtr* intPtr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___l__initialThreadId));
					return *(int*)intPtr;
				}
				set
				{
					*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___l__initialThreadId)) = value;
				}
			}

			public unsafe StageContainer __4__this
			{
				get
				{
					IntPtr* intPtr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this));
					IntPtr intPtr2 = *intPtr;
					return intPtr2 == 0L ? null : new StageContainer(intPtr2);
				}
				set
				{
					IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			public unsafe StageItem _current_5__2
			{
				get
				{
					IntPtr* intPtr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__current_5__2));
					IntPtr intPtr2 = *intPtr;
					return intPtr2 == 0L ? null : new StageItem(intPtr2);
				}
				set
				{
					IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__current_5__2), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			// Constructors
			static _Elements_d__5()
			{
				// The class is found by name inside the outer class, the same way as the Items
				// wrapper, and its own tokens select its own methods.
				Il2CppClassPointerStore<StageContainer._Elements_d__5>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<StageContainer>.NativeClassPtr, "<Elements>d__5");
				IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StageContainer._Elements_d__5>.NativeClassPtr);
				NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageContainer._Elements_d__5>.NativeClassPtr, "<>1__state");
				NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageContainer._Elements_d__5>.NativeClassPtr, "<>2__current");
				NativeFieldInfoPtr___l__initialThreadId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageContainer._Elements_d__5>.NativeClassPtr, "<>l__initialThreadId");
				NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageContainer._Elements_d__5>.NativeClassPtr, "<>4__this");
				NativeFieldInfoPtr__current_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageContainer._Elements_d__5>.NativeClassPtr, "<current>5__2");
				NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageContainer._Elements_d__5>.NativeClassPtr, 100663457);
				NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageContainer._Elements_d__5>.NativeClassPtr, 100663459);
			}

			public _Elements_d__5(IntPtr pointer) : base(pointer)
			{
			}

			// IL2CPP.FieldInfo pointers
			private static readonly IntPtr NativeFieldInfoPtr___1__state;
			private static readonly IntPtr NativeFieldInfoPtr___2__current;
			private static readonly IntPtr NativeFieldInfoPtr___l__initialThreadId;
			private static readonly IntPtr NativeFieldInfoPtr___4__this;
			private static readonly IntPtr NativeFieldInfoPtr__current_5__2;
			// IL2CPP.MethodInfo pointers
			private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
			private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;
			// IL2CPP wrapped methods

			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533078, XrefRangeEnd = 533084, MetadataInitTokenRva = 32002260, MetadataInitFlagRva = 40585244)]
			public unsafe bool MoveNext()
			{
				// This uses the same direct call and boolean unboxing as the Items wrapper,
				// against this class's stored MoveNext pointer.
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc = default(IntPtr);
				IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
			}
		}

		// Nested type: ObvaRio.StageContainer/_Descendants_d__6
		[ObfuscatedName("ObvaRio.StageContainer/<Descendants>d__6")]
		public sealed class _Descendants_d__6 : Il2CppSystem.Object
		{
			// Field offsets
			public unsafe int __1__state
			{
				// The fields and accessors repeat the Items wrapper exactly: ints are written
				// directly, and references go through the write barrier.
				get
				{
					IntPtr* intPtr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state));
					return *(int*)intPtr;
				}
				set
				{
					*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
				}
			}

			public unsafe StageItem __2__current
			{
				get
				{
					IntPtr* intPtr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current));
					IntPtr intPtr2 = *intPtr;
					return intPtr2 == 0L ? null : new StageItem(intPtr2);
				}
				set
				{
					IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			public unsafe int __l__initialThreadId
			{
				get
				{
					IntPtr* intPtr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___l__initialThreadId));
					return *(int*)intPtr;
				}
				set
				{
					*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___l__initialThreadId)) = value;
				}
			}

			public unsafe StageContainer __4__this
			{
				get
				{
					IntPtr* intPtr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this));
					IntPtr intPtr2 = *intPtr;
					return intPtr2 == 0L ? null : new StageContainer(intPtr2);
				}
				set
				{
					IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			public unsafe StageItem _current_5__2
			{
				get
				{
					IntPtr* intPtr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__current_5__2));
					IntPtr intPtr2 = *intPtr;
					return intPtr2 == 0L ? null : new StageItem(intPtr2);
				}
				set
				{
					IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__current_5__2), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			// Constructors
			static _Descendants_d__6()
			{
				// The class is looked up by its nested name inside the outer class, then
				// initialised before its members are resolved.
				Il2CppClassPointerStore<StageContainer._Descendants_d__6>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<StageContainer>.NativeClassPtr, "<Descendants>d__6");
				IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StageContainer._Descendants_d__6>.NativeClassPtr);
				NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageContainer._Descendants_d__6>.NativeClassPtr, "<>1__state");
				NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageContainer._Descendants_d__6>.NativeClassPtr, "<>2__current");
				NativeFieldInfoPtr___l__initialThreadId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageContainer._Descendants_d__6>.NativeClassPtr, "<>l__initialThreadId");
				NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageContainer._Descendants_d__6>.NativeClassPtr, "<>4__this");
				NativeFieldInfoPtr__current_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageContainer._Descendants_d__6>.NativeClassPtr, "<current>5__2");
				NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageContainer._Descendants_d__6>.NativeClassPtr, 100663465);
				NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageContainer._Descendants_d__6>.NativeClassPtr, 100663467);
			}

			public _Descendants_d__6(IntPtr pointer) : base(pointer)
			{
			}

			// IL2CPP.FieldInfo pointers
			private static readonly IntPtr NativeFieldInfoPtr___1__state;
			private static readonly IntPtr NativeFieldInfoPtr___2__current;
			private static readonly IntPtr NativeFieldInfoPtr___l__initialThreadId;
			private static readonly IntPtr NativeFieldInfoPtr___4__this;
			private static readonly IntPtr NativeFieldInfoPtr__current_5__2;
			// IL2CPP.MethodInfo pointers
			private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
			private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;
			// IL2CPP wrapped methods

			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533084, XrefRangeEnd = 533093, MetadataInitTokenRva = 32000760, MetadataInitFlagRva = 40585241)]
			public unsafe bool MoveNext()
			{
				// This is the same call and unboxing as the other MoveNext wrappers, using this
				// class's pointer.
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc = default(IntPtr);
				IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
			}
		}

		// Nested type: ObvaRio.StageContainer/_Descendants_d__7<T>
		[ObfuscatedName("ObvaRio.StageContainer/<Descendants>d__7`1")]
		public sealed class _Descendants_d__7<T> : Il2CppSystem.Object where T : StageItem
		{
			// Field offsets
			public unsafe int __1__state
			{
				get
				{
					IntPtr* intPtr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state));
					return *(int*)intPtr;
				}
				set
				{
					*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
				}
			}

			/// <summary>
			/// This field is read-only here. Its type is T, so the getter passes the field address
			/// to PointerToValueGeneric&lt;T&gt; to build a value of T instead of a fixed wrapper
			/// type, and no setter is provided.
			/// </summary>
			public unsafe T __2__current
			{
				get
				{
					IntPtr* intPtr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current));
					return IL2CPP.PointerToValueGeneric<T>((IntPtr)intPtr, true, false);
				}
			}

			public unsafe int __l__initialThreadId
			{
				get
				{
					IntPtr* intPtr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___l__initialThreadId));
					return *(int*)intPtr;
				}
				set
				{
					*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___l__initialThreadId)) = value;
				}
			}

			/// <summary>
			/// The getter returns a new StageContainer wrapper, as in the non-generic wrappers.
			/// </summary>
			public unsafe StageContainer __4__this
			{
				get
				{
					IntPtr* intPtr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this));
					IntPtr intPtr2 = *intPtr;
					return intPtr2 == 0L ? null : new StageContainer(intPtr2);
				}
				set
				{
					IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			public unsafe StageItem _current_5__2
			{
				get
				{
					IntPtr* intPtr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__current_5__2));
					IntPtr intPtr2 = *intPtr;
					return intPtr2 == 0L ? null : new StageItem(intPtr2);
				}
				set
				{
					IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__current_5__2), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			// Constructors
			static _Descendants_d__7()
			{
				// This builds the closed native class for T. It finds the open nested generic
				// type, wraps it as a runtime Type, calls MakeGenericType with T's native type,
				// and takes the class back from the resulting handle. Because it is the static
				// constructor of a generic class, it runs once for each T used, and each closed
				// type gets its own set of field and method pointers. It needs T's native class
				// pointer to be set already.
				Il2CppClassPointerStore<StageContainer._Descendants_d__7<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<StageContainer>.NativeClassPtr, "<Descendants>d__7`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type [] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
				IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StageContainer._Descendants_d__7<T>>.NativeClassPtr);
				NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageContainer._Descendants_d__7<T>>.NativeClassPtr, "<>1__state");
				NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageContainer._Descendants_d__7<T>>.NativeClassPtr, "<>2__current");
				NativeFieldInfoPtr___l__initialThreadId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageContainer._Descendants_d__7<T>>.NativeClassPtr, "<>l__initialThreadId");
				NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageContainer._Descendants_d__7<T>>.NativeClassPtr, "<>4__this");
				NativeFieldInfoPtr__current_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageContainer._Descendants_d__7<T>>.NativeClassPtr, "<current>5__2");
				NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageContainer._Descendants_d__7<T>>.NativeClassPtr, 100663473);
				NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageContainer._Descendants_d__7<T>>.NativeClassPtr, 100663475);
			}

			public _Descendants_d__7(IntPtr pointer) : base(pointer)
			{
			}

			// IL2CPP.FieldInfo pointers
			private static readonly IntPtr NativeFieldInfoPtr___1__state;
			private static readonly IntPtr NativeFieldInfoPtr___2__current;
			private static readonly IntPtr NativeFieldInfoPtr___l__initialThreadId;
			private static readonly IntPtr NativeFieldInfoPtr___4__this;
			private static readonly IntPtr NativeFieldInfoPtr__current_5__2;
			// IL2CPP.MethodInfo pointers
			private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
			private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;
			// IL2CPP wrapped methods

			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 533093, XrefRangeEnd = 533107, MetadataInitTokenRva = 32000920, MetadataInitFlagRva = 40565082)]
			public unsafe bool MoveNext()
			{
				// This is the same direct invoke and unboxing as the other MoveNext wrappers,
				// using the pointer for this closed type.
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc = default(IntPtr);
				IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
			}
		}

		// IL2CPP.FieldInfo pointers
		private static readonly IntPtr NativeFieldInfoPtr__tailChild;
		// IL2CPP.MethodInfo pointers
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_String_0;
		/// <summary>
		/// Each of these pointers names the native method behind one wrapper above. The static
		/// constructor sets them before any instance or static member is used.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_Add_Public_Abstract_Virtual_New_Void_StageItem_0;
		private static readonly IntPtr NativeMethodInfoPtr_Remove_Internal_Abstract_Virtual_New_Void_StageItem_0;
		private static readonly IntPtr NativeMethodInfoPtr_Items_Public_IEnumerable_1_StageItem_0;
		private static readonly IntPtr NativeMethodInfoPtr_Elements_Public_IEnumerable_1_StageElement_0;
		private static readonly IntPtr NativeMethodInfoPtr_Descendants_Public_IEnumerable_1_StageItem_0;
		/// <summary>
		/// This holds the open generic definition. It is never invoked directly, only turned into a
		/// per-T method by the holder below.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_Descendants_Public_IEnumerable_1_T_0;

		// Nested type: ObvaRio.StageContainer/MethodInfoStoreGeneric_Descendants_Public_IEnumerable_1_T_0<T>
		private sealed class MethodInfoStoreGeneric_Descendants_Public_IEnumerable_1_T_0<T>
		{
			/// <summary>
			/// This is initialised once for each T, on first read. It gets the reflection object
			/// for the open generic method, calls MakeGenericMethod with T's native type, and
			/// converts the result back into a native method pointer. Because the static
			/// initializer runs lazily for each closed type, the first Descendants&lt;T&gt; call
			/// for a new T pays for this lookup.
			/// </summary>
			internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new MethodInfo(IL2CPP.il2cpp_method_get_object(StageContainer.NativeMethodInfoPtr_Descendants_Public_IEnumerable_1_T_0, Il2CppClassPointerStore<StageContainer>.NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
			{
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
			}))));
		}
	}
}
