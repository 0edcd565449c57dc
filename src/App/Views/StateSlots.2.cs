/*
 * Sets a RangeBase control's Value. WPF coerces that value into the control's Minimum to Maximum
 * range.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Controls.Primitives;

namespace App.Views
{

    internal sealed class StateSlot087
    {
        internal static void SetValue(RangeBase range, double value) { range.Value = value; }
    }
}
