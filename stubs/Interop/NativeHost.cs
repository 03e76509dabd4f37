// Stand-in for the host, Unity's IL2CPP runtime with the game's native code, which is not rebuilt:
// the il2cpp_* exports and lookups that the wrappers call. A native class is made when it is first
// looked up, by assembly, namespace and name or by nested name; each field gets the next 8-byte slot
// of its class's objects and a static value of its own; a method is known by its token. Objects live
// in unmanaged memory, a 16-byte header that starts with the class pointer and then the fields, so
// reads and writes at the offsets are real. A native method runs no game code: each call is recorded
// in Calls, and a method given a failure reports a native exception through exc.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime
{
    /// <summary>A call that reached a native method: its class, its token, the object and the first argument.</summary>
    public record NativeCall(string Class, int Token, IntPtr Object, IntPtr Argument);

    public static unsafe partial class IL2CPP
    {
        private const int HeaderSize = 16;
        private const int SlotSize = 8;

        private sealed class NativeClass
        {
            public string Name;
            public int Size = HeaderSize;
            public readonly Dictionary<string, IntPtr> NestedTypes = new();
            public readonly Dictionary<string, IntPtr> Fields = new();
            public readonly Dictionary<int, IntPtr> Methods = new();
        }

        private sealed class NativeField
        {
            public uint Offset;
            public IntPtr StaticValue;
        }

        private sealed class NativeMethod
        {
            public NativeClass Class;
            public int Token;
            public string Failure;
        }

        private static readonly Dictionary<(string, string, string), IntPtr> Classes = new();

        /// <summary>Every native call so far, oldest first.</summary>
        public static readonly List<NativeCall> Calls = new();

        /// <summary>Every later call of the method reports a native exception with this message.</summary>
        public static void SetFailure(IntPtr method, string message)
        {
            Native<NativeMethod>(method).Failure = message;
        }

        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className)
        {
            return GetOrAdd(Classes, (assemblyName, namespaze, className),
                () => new NativeClass { Name = namespaze == "" ? className : namespaze + "." + className });
        }

        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName)
        {
            NativeClass outer = Native<NativeClass>(enclosingType);
            return GetOrAdd(outer.NestedTypes, nestedTypeName, () => new NativeClass { Name = outer.Name + "/" + nestedTypeName });
        }

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
        {
            NativeClass klass = Native<NativeClass>(clazz);
            return GetOrAdd(klass.Fields, fieldName, () =>
            {
                var field = new NativeField { Offset = (uint)klass.Size };
                klass.Size += SlotSize;
                return field;
            });
        }

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token)
        {
            NativeClass klass = Native<NativeClass>(clazz);
            return GetOrAdd(klass.Methods, token, () => new NativeMethod { Class = klass, Token = token });
        }

        public static void il2cpp_runtime_class_init(IntPtr klass)
        {
            // The stand-in's classes have no native static constructors to run.
        }

        public static IntPtr il2cpp_object_new(IntPtr klass)
        {
            IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)Native<NativeClass>(klass).Size);
            *(IntPtr*)obj = klass;
            return obj;
        }

        public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + HeaderSize;

        // The stand-in holds no native subclasses, so no method is overridden.
        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => method;

        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
        {
            NativeMethod target = Native<NativeMethod>(method);
            Calls.Add(new NativeCall(target.Class.Name, target.Token, obj, param == null ? IntPtr.Zero : (IntPtr)param[0]));
            if (target.Failure != null)
            {
                IntPtr message = ExceptionMessageField();
                exc = il2cpp_object_new(GetIl2CppClass("mscorlib.dll", "System", "Exception"));
                *(IntPtr*)(exc + (int)il2cpp_field_get_offset(message)) = ManagedStringToIl2Cpp(target.Failure);
            }
            return IntPtr.Zero;
        }

        public static uint il2cpp_field_get_offset(IntPtr field) => Native<NativeField>(field).Offset;

        // Static fields hold references, stored as the pointer that is passed, as IL2CPP does.
        public static void il2cpp_field_static_get_value(IntPtr field, void* value)
        {
            *(IntPtr*)value = Native<NativeField>(field).StaticValue;
        }

        public static void il2cpp_field_static_set_value(IntPtr field, void* value)
        {
            Native<NativeField>(field).StaticValue = (IntPtr)value;
        }

        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj)
        {
            *(IntPtr*)targetAddress = gcObj;
        }

        /// <summary>A native string: the header, the length, then the UTF-16 characters.</summary>
        public static IntPtr ManagedStringToIl2Cpp(string str)
        {
            if (str == null)
            {
                return IntPtr.Zero;
            }
            IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(HeaderSize + sizeof(int) + 2 * str.Length));
            *(IntPtr*)obj = GetIl2CppClass("mscorlib.dll", "System", "String");
            *(int*)(obj + HeaderSize) = str.Length;
            str.AsSpan().CopyTo(new Span<char>((void*)(obj + HeaderSize + sizeof(int)), str.Length));
            return obj;
        }

        public static string Il2CppStringToManaged(IntPtr il2CppString)
        {
            if (il2CppString == IntPtr.Zero)
            {
                return null;
            }
            return new string((char*)(il2CppString + HeaderSize + sizeof(int)), 0, *(int*)(il2CppString + HeaderSize));
        }

        internal static string ExceptionMessage(IntPtr exception)
        {
            return Il2CppStringToManaged(*(IntPtr*)(exception + (int)il2cpp_field_get_offset(ExceptionMessageField())));
        }

        private static IntPtr ExceptionMessageField()
        {
            return GetIl2CppField(GetIl2CppClass("mscorlib.dll", "System", "Exception"), "_message");
        }

        private static IntPtr GetOrAdd<TKey>(Dictionary<TKey, IntPtr> table, TKey key, Func<object> create)
        {
            if (!table.TryGetValue(key, out IntPtr handle))
            {
                handle = GCHandle.ToIntPtr(GCHandle.Alloc(create()));
                table.Add(key, handle);
            }
            return handle;
        }

        private static T Native<T>(IntPtr handle) => (T)GCHandle.FromIntPtr(handle).Target;
    }
}
