/*
 * Wraps a native AutoMenuTransition component, exposing its OnEnable method and its LastUIName
 * string field. The static constructor resolves the class in the UI assembly, then the field by
 * name and both methods by token. OnEnable and the parameterless constructor invoke the native
 * methods through those handles and rethrow any native exception.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

namespace ST.UI.Components
{
    public class AutoMenuTransition : MonoBehaviour
    {
        // Private fields
        private static readonly IntPtr NativeFieldInfoPtr_LastUIName;
        // Methods
        private static readonly IntPtr NativeMethodInfoPtr_OnEnable_Private_Void_0;

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 902806, XrefRangeEnd = 902807, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void OnEnable()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnEnable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        // Constructors
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 902807, XrefRangeEnd = 902812, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe AutoMenuTransition() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AutoMenuTransition>.NativeClassPtr))
        {
            // The native object has already been allocated from the cached class pointer, and only
            // now does the native constructor run on it; the pointer constructor below merely
            // passes an existing pointer to the base.
            IntPtr exc = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        // Static constructors
        static AutoMenuTransition()
        {
            Il2CppClassPointerStore<AutoMenuTransition>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Main.UI.dll", "ST.UI.Components", "AutoMenuTransition");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AutoMenuTransition>.NativeClassPtr);
            NativeFieldInfoPtr_LastUIName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AutoMenuTransition>.NativeClassPtr, "LastUIName");
            NativeMethodInfoPtr_OnEnable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AutoMenuTransition>.NativeClassPtr, 100663302);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AutoMenuTransition>.NativeClassPtr, 100663303);
        }

        // Constructors
        public AutoMenuTransition(IntPtr pointer) : base(pointer)
        {
        }

        // Properties
        public unsafe string LastUIName
        {
            get
            {
                // The field holds a native string pointer at the recorded offset, converted to a
                // new managed string on each read.
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_LastUIName)));
            }
            set
            {
                IntPtr nativeObject = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The managed value is first turned into a native string, and that pointer is
                // stored through the GC write barrier so the collector sees the new reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(nativeObject, (IntPtr)((byte*)nativeObject + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_LastUIName)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

    }
}
