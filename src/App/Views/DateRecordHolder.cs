/*
 * Keeps a static map from each date to a string-keyed map of values, null until assigned.
 */
using System;

namespace App.Views
{
    sealed class DateRecordHolder
    {
        internal static System.Collections.Generic.Dictionary<System.DateTime, System.Collections.Generic.Dictionary<string, object>> Records;
    }
}
