using System;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>typeof(ShowInGUI).TypeHandle: the attribute looked up on the listed properties.</summary>
    internal sealed class ShowInGuiTypeHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle() { return typeof(ShowInGUI).TypeHandle; }
    }

    internal sealed class TypeHandleHelper08
    {
        internal static RuntimeTypeHandle StaffTypeHandle() { return typeof(Staff).TypeHandle; }
    }
}
