/*
 * Exposes a native FirstSelectButton, a Unity MonoBehaviour holding a Button reference, to managed
 * code through a wrapper that keeps only a pointer to the native instance. The static constructor
 * resolves the native class, the button field and each method handle once, and every method and
 * the button property depend on those handles. Method bodies run natively, and any native
 * exception comes back through an out pointer and is rethrown in managed code.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;
using UnityEngine.UI;

namespace ST.UI.Main
{
    public class FirstSelectButton : MonoBehaviour
    {
        /// <summary>
        /// Invokes the native Start: param is null because the method takes no arguments, and ptr
        /// receives any native exception, which RaiseExceptionIfNecessary rethrows when it is
        /// non-zero.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0UL, RefRangeEnd = 0UL, XrefRangeStart = 902946UL, XrefRangeEnd = 902950UL, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Start()
        {
            // The result is discarded; the call is made only for its not-null check, so a wrapper
            // with no native object fails before anything is invoked.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ptr = default(IntPtr);
            void** param = null;
            IL2CPP.il2cpp_runtime_invoke(FirstSelectButton.NativeMethodInfoPtr_Start_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
        }

        /// <summary>
        /// Same invoke pattern, bound to the public ChangeSelection handle.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0UL, RefRangeEnd = 0UL, XrefRangeStart = 902950UL, XrefRangeEnd = 902963UL, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void ChangeSelection()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ptr = default(IntPtr);
            void** param = null;
            IL2CPP.il2cpp_runtime_invoke(FirstSelectButton.NativeMethodInfoPtr_ChangeSelection_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
        }

        [CallerCount(11418)]
        [CachedScanResults(RefRangeStart = 5179UL, RefRangeEnd = 16597UL, XrefRangeStart = 5179UL, XrefRangeEnd = 16597UL, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Update()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ptr = default(IntPtr);
            void** param = null;
            IL2CPP.il2cpp_runtime_invoke(FirstSelectButton.NativeMethodInfoPtr_Update_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
        }

        public unsafe Button button
        {
            get
            {
                // Adds the field's runtime offset to the object's address and reads the stored
                // pointer; zero maps to null, otherwise a new Button wrapper is built each time,
                // so two reads give two wrappers over one native object.
                IntPtr fieldValue = *(IntPtr*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(FirstSelectButton.NativeFieldInfoPtr_button));
                return fieldValue == IntPtr.Zero ? null : new Button(fieldValue);
            }
            set
            {
                var intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stores through the GC write barrier instead of a raw write so the collector
                // records the new reference; the non-throwing conversion lets null be assigned.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)((void*)intPtr) + (int)IL2CPP.il2cpp_field_get_offset(FirstSelectButton.NativeFieldInfoPtr_button)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Allocates a fresh native object, wraps it through the IntPtr constructor, then runs the
        /// native constructor on it, so its fields hold native defaults until that invoke returns.
        /// </summary>
        [CallerCount(290)]
        [CachedScanResults(RefRangeStart = 19025UL, RefRangeEnd = 19315UL, XrefRangeStart = 19025UL, XrefRangeEnd = 19315UL, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe FirstSelectButton() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FirstSelectButton>.NativeClassPtr))
        {
            IntPtr ptr = default(IntPtr);
            void** param = null;
            IL2CPP.il2cpp_runtime_invoke(FirstSelectButton.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
        }

        /// <summary>
        /// Wraps an existing native object without allocating or constructing it, as the button
        /// getter does for Button.
        /// </summary>
        public FirstSelectButton(IntPtr pointer): base(pointer)
        {
        }

        static FirstSelectButton()
        {
            // Class init runs right after lookup so native static state is ready before the field
            // and method handles are taken.
            Il2CppClassPointerStore<FirstSelectButton>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Main.UI.dll", "ST.UI.Main", "FirstSelectButton");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FirstSelectButton>.NativeClassPtr);
            FirstSelectButton.NativeFieldInfoPtr_button = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FirstSelectButton>.NativeClassPtr, "button");
            FirstSelectButton.NativeMethodInfoPtr_Start_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FirstSelectButton>.NativeClassPtr, 100663318);
            FirstSelectButton.NativeMethodInfoPtr_ChangeSelection_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FirstSelectButton>.NativeClassPtr, 100663319);
            FirstSelectButton.NativeMethodInfoPtr_Update_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FirstSelectButton>.NativeClassPtr, 100663320);
            FirstSelectButton.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FirstSelectButton>.NativeClassPtr, 100663321);
        }

        private static readonly IntPtr NativeFieldInfoPtr_button;

        private static readonly IntPtr NativeMethodInfoPtr_Start_Private_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_ChangeSelection_Public_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_Update_Private_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    }
}
