using System;

namespace ST.UI.Domain
{
    /// <summary>
    /// Managed view of the native IPercentUI interface. A wrapper is only built around a native
    /// object that already exists, such as QTE's percentUI field.
    /// </summary>
    public class IPercentUI : Il2CppSystem.Object
    {
        // Constructors
        public IPercentUI(IntPtr pointer) : base(pointer)
        {
        }
    }
}
