/*
 * Exposes a native QTE object, an Arbor StateBehaviour, to managed code as a wrapper around a
 * pointer, with properties for its percentUI reference and its maxTime and time floats. The static
 * constructor resolves the native class, three field handles and seven method handles, and
 * everything else in the class uses them. The state callbacks are looked up on the object's
 * runtime class before each call, so a native override in a subclass is what runs, while Start and
 * the constructor are invoked through their handles directly. Field properties read and write the
 * native object's memory at offsets the runtime reports, and any native exception from an invoke
 * is rethrown in managed code.
 */
using System;
using System.Runtime.CompilerServices;
using Arbor;
using ST.UI.Domain;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

namespace ST.UI.Main
{
    public class QTE : StateBehaviour
    {
        /// <summary>
        /// Start is not an override, so its handle is invoked as is; param is null because it takes
        /// no arguments, and a non-zero ptr is rethrown as a managed exception.
        /// </summary>
        [CallerCount(11418)]
        [CachedScanResults(RefRangeStart = 5179UL, RefRangeEnd = 16597UL, XrefRangeStart = 5179UL, XrefRangeEnd = 16597UL, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Start()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ptr = default(IntPtr);
            void** param = null;
            IL2CPP.il2cpp_runtime_invoke(QTE.NativeMethodInfoPtr_Start_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
        }

        /// <summary>
        /// il2cpp_object_get_virtual_method maps the base handle to the implementation for this
        /// object's actual native class on every call, so the body that runs follows the native
        /// object, not this wrapper's declared type.
        /// </summary>
        [CallerCount(11418)]
        [CachedScanResults(RefRangeStart = 5179UL, RefRangeEnd = 16597UL, XrefRangeStart = 5179UL, XrefRangeEnd = 16597UL, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override void OnStateAwake()
        {
            // Discarded result; the call is made for its not-null check, which is why the lookup
            // below can use the non-throwing conversion.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ptr = default(IntPtr);
            void** param = null;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), QTE.NativeMethodInfoPtr_OnStateAwake_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
        }

        /// <summary>
        /// Same virtual dispatch as OnStateAwake, using the OnStateBegin handle.
        /// </summary>
        [CallerCount(0)]
        public unsafe override void OnStateBegin()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ptr = default(IntPtr);
            void** param = null;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), QTE.NativeMethodInfoPtr_OnStateBegin_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
        }

        /// <summary>
        /// Same virtual dispatch, using the OnStateEnd handle.
        /// </summary>
        [CallerCount(11418)]
        [CachedScanResults(RefRangeStart = 5179UL, RefRangeEnd = 16597UL, XrefRangeStart = 5179UL, XrefRangeEnd = 16597UL, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override void OnStateEnd()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ptr = default(IntPtr);
            void** param = null;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), QTE.NativeMethodInfoPtr_OnStateEnd_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
        }

        /// <summary>
        /// Same virtual dispatch, using the OnStateUpdate handle.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0UL, RefRangeEnd = 0UL, XrefRangeStart = 902963UL, XrefRangeEnd = 902964UL, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override void OnStateUpdate()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ptr = default(IntPtr);
            void** param = null;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), QTE.NativeMethodInfoPtr_OnStateUpdate_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
        }

        /// <summary>
        /// Same virtual dispatch, using the OnStateLateUpdate handle.
        /// </summary>
        [CallerCount(11418)]
        [CachedScanResults(RefRangeStart = 5179UL, RefRangeEnd = 16597UL, XrefRangeStart = 5179UL, XrefRangeEnd = 16597UL, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override void OnStateLateUpdate()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ptr = default(IntPtr);
            void** param = null;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), QTE.NativeMethodInfoPtr_OnStateLateUpdate_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
        }

        public unsafe IPercentUI percentUI
        {
            get
            {
                // Reads the pointer stored at the field's runtime offset; zero means the field is
                // unset and maps to null, otherwise a new IPercentUI wrapper is built on each
                // read.
                IntPtr fieldValue = *(IntPtr*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(QTE.NativeFieldInfoPtr_percentUI));
                return fieldValue == IntPtr.Zero ? null : new IPercentUI(fieldValue);
            }
            set
            {
                var intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stores through the GC write barrier so the collector sees the new reference; the
                // non-throwing conversion lets null be assigned.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)((void*)intPtr) + (int)IL2CPP.il2cpp_field_get_offset(QTE.NativeFieldInfoPtr_percentUI)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe float maxTime
        {
            get
            {
                // The float lives inline in the native object, so it is read straight from memory
                // at its offset with no wrapper.
                return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(QTE.NativeFieldInfoPtr_maxTime));
            }
            set
            {
                *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(QTE.NativeFieldInfoPtr_maxTime)) = value;
            }
        }

        public unsafe float time
        {
            get
            {
                // Read the same way as maxTime; how time relates to maxTime is left to the native
                // code.
                return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(QTE.NativeFieldInfoPtr_time));
            }
            set
            {
                *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(QTE.NativeFieldInfoPtr_time)) = value;
            }
        }

        /// <summary>
        /// Allocates a native QTE, wraps it through the IntPtr constructor, then runs the native
        /// constructor, so fields hold native defaults until that invoke returns.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0UL, RefRangeEnd = 0UL, XrefRangeStart = 0UL, XrefRangeEnd = 0UL, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe QTE() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<QTE>.NativeClassPtr))
        {
            IntPtr ptr = default(IntPtr);
            void** param = null;
            IL2CPP.il2cpp_runtime_invoke(QTE.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
        }

        /// <summary>
        /// Wraps a pointer already owned by native code without allocating or constructing
        /// anything.
        /// </summary>
        public QTE(IntPtr pointer): base(pointer)
        {
        }

        static QTE()
        {
            // Class init follows lookup so native static state is ready before field and method
            // handles are taken.
            Il2CppClassPointerStore<QTE>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Main.UI.dll", "ST.UI.Main", "QTE");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<QTE>.NativeClassPtr);
            // Fields are found by name; their offsets are fetched again on every property access
            // rather than stored.
            QTE.NativeFieldInfoPtr_percentUI = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<QTE>.NativeClassPtr, "percentUI");
            QTE.NativeFieldInfoPtr_maxTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<QTE>.NativeClassPtr, "maxTime");
            QTE.NativeFieldInfoPtr_time = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<QTE>.NativeClassPtr, "time");
            // Each method handle is bound by token to one method of this class; the callbacks hold
            // the base handle that virtual lookup resolves per call.
            QTE.NativeMethodInfoPtr_Start_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<QTE>.NativeClassPtr, 100663322);
            QTE.NativeMethodInfoPtr_OnStateAwake_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<QTE>.NativeClassPtr, 100663323);
            QTE.NativeMethodInfoPtr_OnStateBegin_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<QTE>.NativeClassPtr, 100663324);
            QTE.NativeMethodInfoPtr_OnStateEnd_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<QTE>.NativeClassPtr, 100663325);
            QTE.NativeMethodInfoPtr_OnStateUpdate_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<QTE>.NativeClassPtr, 100663326);
            QTE.NativeMethodInfoPtr_OnStateLateUpdate_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<QTE>.NativeClassPtr, 100663327);
            QTE.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<QTE>.NativeClassPtr, 100663328);
        }

        private static readonly IntPtr NativeFieldInfoPtr_percentUI;

        private static readonly IntPtr NativeFieldInfoPtr_maxTime;

        private static readonly IntPtr NativeFieldInfoPtr_time;

        private static readonly IntPtr NativeMethodInfoPtr_Start_Private_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_OnStateAwake_Public_Virtual_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_OnStateBegin_Public_Virtual_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_OnStateEnd_Public_Virtual_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_OnStateUpdate_Public_Virtual_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_OnStateLateUpdate_Public_Virtual_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    }
}
