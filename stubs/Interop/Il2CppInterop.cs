// Stand-in for the Il2CppInterop package, which no registry here serves: only the members that
// src/ calls, written from those calls. The il2cpp_* exports it would call in the game's native
// runtime are in NativeHost.cs.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Common.Attributes
{
    /// <summary>How many native callers the generator found for a member.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count) { }
    }

    /// <summary>The generator's scan of a member's references in the native code.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class CachedScanResultsAttribute : Attribute
    {
        public ulong RefRangeStart { get; set; }
        public ulong RefRangeEnd { get; set; }
        public ulong XrefRangeStart { get; set; }
        public ulong XrefRangeEnd { get; set; }
        public long MetadataInitTokenRva { get; set; }
        public long MetadataInitFlagRva { get; set; }
    }

    /// <summary>The native name of a type whose managed name had to be changed.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ObfuscatedNameAttribute : Attribute
    {
        public ObfuscatedNameAttribute(string obfuscatedName) { }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    /// <summary>Base of every wrapper: holds the address of the native object.</summary>
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer) { Pointer = pointer; }
        public IntPtr Pointer { get; }
    }
}

namespace Il2CppInterop.Runtime
{
    /// <summary>
    /// The native class of wrapper type T. The first use runs T's static constructor, which sets
    /// the pointer, so a nested type may read its outer type's pointer before the outer type is used.
    /// </summary>
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        static Il2CppClassPointerStore()
        {
            RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
        }
    }

    /// <summary>A native exception raised on the managed side, with the native message.</summary>
    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception) : base(IL2CPP.ExceptionMessage(exception))
        {
        }

        /// <summary>Raises the exception that a native call wrote into exc, if it wrote one.</summary>
        public static void RaiseExceptionIfNecessary(IntPtr exc)
        {
            if (exc != IntPtr.Zero)
            {
                throw new Il2CppException(exc);
            }
        }
    }

    public static partial class IL2CPP
    {
        /// <summary>The native object of a wrapper, or zero for null.</summary>
        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj)
        {
            return obj == null ? IntPtr.Zero : obj.Pointer;
        }

        /// <summary>The native object of a wrapper; a wrapper that has none is refused.</summary>
        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
        {
            if (obj == null || obj.Pointer == IntPtr.Zero)
            {
                throw new NullReferenceException();
            }
            return obj.Pointer;
        }
    }
}
