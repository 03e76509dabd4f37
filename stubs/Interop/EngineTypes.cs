// Stand-ins for the interop types of Il2CppSystem, Unity, its UI and input system, and Arbor, which
// no registry here serves: each holds a native object of the host (NativeHost.cs), with its IntPtr
// constructor and the members that src/ calls.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer) : base(pointer) { }
    }

    public class Action<T> : Object
    {
        public Action(IntPtr pointer) : base(pointer) { }
    }
}

namespace UnityEngine
{
    public class Object : Il2CppSystem.Object
    {
        public Object(IntPtr pointer) : base(pointer) { }
    }

    public class MonoBehaviour : Object
    {
        public MonoBehaviour(IntPtr pointer) : base(pointer) { }
    }

    public class Camera : Object
    {
        public Camera(IntPtr pointer) : base(pointer) { }
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public Button(IntPtr pointer) : base(pointer) { }
    }
}

namespace UnityEngine.InputSystem
{
    public class InputActionAsset : Object
    {
        public InputActionAsset(IntPtr pointer) : base(pointer) { }
    }

    public class InputAction
    {
        /// <summary>A value type, held as a boxed native object.</summary>
        public class CallbackContext : Il2CppSystem.Object
        {
            public CallbackContext(IntPtr pointer) : base(pointer) { }
        }
    }
}

namespace Arbor
{
    /// <summary>A behaviour of a state in an Arbor state machine, with the hooks the machine calls.</summary>
    public class StateBehaviour : UnityEngine.MonoBehaviour
    {
        public StateBehaviour(IntPtr pointer) : base(pointer) { }

        public virtual void OnStateAwake() { }
        public virtual void OnStateBegin() { }
        public virtual void OnStateEnd() { }
        public virtual void OnStateUpdate() { }
        public virtual void OnStateLateUpdate() { }
    }
}
