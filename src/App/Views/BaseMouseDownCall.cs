/*
 * Invokes OverlayWindow's own OnMouseLeftButtonDown on a CurrencyEditWindow, bypassing any
 * override: CreateBaseCall wraps a non-virtual call in emitted IL once, and Call forwards the
 * window and event to that delegate.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Input;

namespace App.Views
{
    /// <summary>
    /// base.OnMouseLeftButtonDown(e) of CurrencyEditWindow: the inherited handler called
    /// non-virtually, as a base call does.
    /// </summary>
    internal sealed class BaseMouseDownCall
    {
        /// <summary>
        /// Built once, when the type is first used, so the reflection lookup and IL emission are
        /// not repeated on every click.
        /// </summary>
        private static readonly Action<OverlayWindow, MouseButtonEventArgs> BaseCall = CreateBaseCall();

        internal static void Call(CurrencyEditWindow window, MouseButtonEventArgs e)
        {
            BaseCall(window, e);
        }

        private static Action<OverlayWindow, MouseButtonEventArgs> CreateBaseCall()
        {
            MethodInfo method = typeof(OverlayWindow).GetMethod("OnMouseLeftButtonDown",
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new Type[] { typeof(MouseButtonEventArgs) }, null);
            // The final true lets the emitted body skip visibility checks, so it can call the
            // non-public handler that the lookup above finds.
            DynamicMethod call = new DynamicMethod("OnMouseLeftButtonDown", null,
                new Type[] { typeof(OverlayWindow), typeof(MouseButtonEventArgs) }, typeof(BaseMouseDownCall).Module, true);
            ILGenerator il = call.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_1);
            // Call, not Callvirt, binds to OverlayWindow's body even when the object overrides the
            // handler, so using this from inside the override does not recurse.
            il.Emit(OpCodes.Call, method);
            il.Emit(OpCodes.Ret);
            return (Action<OverlayWindow, MouseButtonEventArgs>)call.CreateDelegate(typeof(Action<OverlayWindow, MouseButtonEventArgs>));
        }
    }
}
