/*
 * Wraps a native BackButton component so managed code can create it, invoke its Start method and
 * read or replace its inputActionAsset field. The static constructor resolves the native class,
 * one field and two methods once, and every later member reuses those cached handles. Method calls
 * go through il2cpp_runtime_invoke with an exception slot that is checked afterwards. Field access
 * reads or writes the native object's memory at the field's offset. The nested __c type repeats
 * this pattern for a method taking an InputAction.CallbackContext and for two static fields, one
 * holding an Action over that context.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;
using UnityEngine.InputSystem;

public class BackButton : UnityEngine.MonoBehaviour
{
    // Private fields
    private static readonly IntPtr NativeFieldInfoPtr_inputActionAsset;
    // Methods
    private static readonly IntPtr NativeMethodInfoPtr_Start_Private_Void_0;

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 902786, XrefRangeEnd = 902806, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void Start()
    {
        // The result of this first conversion is discarded, so it acts only as a guard on the
        // wrapper before the native Start runs with no arguments; a native exception written into
        // exc is rethrown as a managed one.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Start_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    // Constructors
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    [CallerCount(290)]
    [CachedScanResults(RefRangeStart = 19025, RefRangeEnd = 19315, XrefRangeStart = 19025, XrefRangeEnd = 19315, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe BackButton() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BackButton>.NativeClassPtr))
    {
        // The native object was already allocated from the cached class pointer and wrapped
        // through the pointer constructor, so the native constructor can now run on it; reversing
        // these steps would leave no object pointer to pass.
        IntPtr exc = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    // Static constructors
    static BackButton()
    {
        // The class pointer must be stored first, because the class init and every field and
        // method lookup below take it as input.
        Il2CppClassPointerStore<BackButton>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Main.UI.dll", "", "BackButton");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BackButton>.NativeClassPtr);
        NativeFieldInfoPtr_inputActionAsset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BackButton>.NativeClassPtr, "inputActionAsset");
        // Unlike the field above, which is found by name, both methods are resolved by token
        // against the same class pointer.
        NativeMethodInfoPtr_Start_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BackButton>.NativeClassPtr, 100663297);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BackButton>.NativeClassPtr, 100663298);
    }

    [Serializable]
    [ObfuscatedName("BackButton/<>c")]
    public sealed class __c : Il2CppSystem.Object
    {
        // Fields
        private static readonly IntPtr NativeFieldInfoPtr___9;
        private static readonly IntPtr NativeFieldInfoPtr___9__1_0;

        // Constructors
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        [CallerCount(1864)]
        [CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe __c() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BackButton.__c>.NativeClassPtr))
        {
            IntPtr exc = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        // Methods
        private static readonly IntPtr NativeMethodInfoPtr__Start_b__1_0_Internal_Void_CallbackContext_0;

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 902775, XrefRangeEnd = 902786, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void _Start_b__1_0(InputAction.CallbackContext c)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = IntPtr.Zero;
            // Runtime invoke takes an array of argument pointers; the context is a value type, so
            // its boxed native form is unboxed and the pointer to its data fills the single slot.
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(c));
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Start_b__1_0_Internal_Void_CallbackContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        // Static constructors
        static __c()
        {
            // The nested class is found inside the outer class by the name "<>c" through the outer
            // class pointer, not by assembly and namespace.
            Il2CppClassPointerStore<BackButton.__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<BackButton>.NativeClassPtr, "<>c");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BackButton.__c>.NativeClassPtr);
            NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BackButton.__c>.NativeClassPtr, "<>9");
            NativeFieldInfoPtr___9__1_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BackButton.__c>.NativeClassPtr, "<>9__1_0");
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BackButton.__c>.NativeClassPtr, 100663300);
            NativeMethodInfoPtr__Start_b__1_0_Internal_Void_CallbackContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BackButton.__c>.NativeClassPtr, 100663301);
        }

        // Constructors
        public __c(IntPtr pointer) : base(pointer)
        {
        }

        // Properties
        public static unsafe BackButton.__c __9
        {
            get
            {
                IntPtr value;
                // The static value is copied into a local; zero maps to null, otherwise a new
                // wrapper is made on each read, so two reads give distinct managed objects.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, &value);
                BackButton.__c result;
                if (value == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new BackButton.__c(value);
                }
                return result;
            }
            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        public static unsafe Il2CppSystem.Action<InputAction.CallbackContext> __9__1_0
        {
            get
            {
                IntPtr value;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__1_0, &value);
                Il2CppSystem.Action<InputAction.CallbackContext> result;
                if (value == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new Il2CppSystem.Action<InputAction.CallbackContext>(value);
                }
                return result;
            }
            set
            {
                // Stores the native pointer of the given Action into the static slot, replacing
                // whatever delegate it held.
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__1_0, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }

    // Constructors
    public BackButton(IntPtr pointer) : base(pointer)
    {
    }

    // Properties
    public unsafe InputActionAsset inputActionAsset
    {
        get
        {
            // Read in place at the object's base address plus the offset reported for
            // inputActionAsset; zero yields null, anything else a new InputActionAsset wrapper per
            // read.
            IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_inputActionAsset));
            InputActionAsset result;
            if (value == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new InputActionAsset(value);
            }
            return result;
        }
        set
        {
            IntPtr nativeObject = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through il2cpp_gc_wbarrier_set_field rather than a plain pointer
            // write so the garbage collector's write barrier records the new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(nativeObject, (IntPtr)((byte*)nativeObject + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_inputActionAsset)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

}
