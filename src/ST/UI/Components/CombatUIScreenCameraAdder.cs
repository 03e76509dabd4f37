/*
 * Wraps a native CombatUIScreenCameraAdder component, giving managed access to its Start and Reset
 * methods and to its _camera field of type Camera. The static constructor caches the class
 * pointer, the field handle and three method handles. Start, Reset and the parameterless
 * constructor each invoke their native method on this object with no arguments and turn a non-zero
 * exception slot into a managed exception. The _camera property reads and writes the field
 * directly in the native object's memory.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

namespace ST.UI.Components
{
    public class CombatUIScreenCameraAdder : MonoBehaviour
    {
        // Private fields
        private static readonly IntPtr NativeFieldInfoPtr__camera;
        // Methods
        private static readonly IntPtr NativeMethodInfoPtr_Start_Private_Void_0;

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 902812, XrefRangeEnd = 902817, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void Start()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Start_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        // Methods
        private static readonly IntPtr NativeMethodInfoPtr_Reset_Private_Void_0;

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 902817, XrefRangeEnd = 902823, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void Reset()
        {
            // Reset follows the same path as Start with its own cached handle; no arguments are
            // passed and no value comes back from the native call.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Reset_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        // Constructors
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        [CallerCount(290)]
        [CachedScanResults(RefRangeStart = 19025, RefRangeEnd = 19315, XrefRangeStart = 19025, XrefRangeEnd = 19315, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe CombatUIScreenCameraAdder() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CombatUIScreenCameraAdder>.NativeClassPtr))
        {
            // The native object already exists here, since the constructor call needs its pointer;
            // if the native constructor throws, the exception is rethrown after allocation has
            // happened.
            IntPtr exc = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        // Static constructors
        static CombatUIScreenCameraAdder()
        {
            // Lookup is by assembly name, namespace and class name, and the result feeds every
            // handle resolved below.
            Il2CppClassPointerStore<CombatUIScreenCameraAdder>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Main.UI.dll", "ST.UI.Components", "CombatUIScreenCameraAdder");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CombatUIScreenCameraAdder>.NativeClassPtr);
            NativeFieldInfoPtr__camera = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CombatUIScreenCameraAdder>.NativeClassPtr, "_camera");
            NativeMethodInfoPtr_Start_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CombatUIScreenCameraAdder>.NativeClassPtr, 100663304);
            NativeMethodInfoPtr_Reset_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CombatUIScreenCameraAdder>.NativeClassPtr, 100663305);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CombatUIScreenCameraAdder>.NativeClassPtr, 100663306);
        }

        // Constructors
        public CombatUIScreenCameraAdder(IntPtr pointer) : base(pointer)
        {
        }

        // Properties
        public unsafe Camera _camera
        {
            get
            {
                // Reads the Camera reference at the field's offset; zero becomes null, any other
                // pointer a new Camera wrapper, so two reads give different managed objects.
                IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__camera));
                Camera result;
                if (value == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new Camera(value);
                }
                return result;
            }
            set
            {
                IntPtr nativeObject = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Writes the camera's native pointer into the field through the GC write barrier,
                // so the collector tracks the new reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(nativeObject, (IntPtr)((byte*)nativeObject + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__camera)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

    }
}
