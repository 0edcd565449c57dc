/*
 * Holds the last exception in one static field shared program-wide.
 */
using System;
namespace App.Views
{
    internal sealed class ExceptionHolder
    {
        internal static Exception LastError;
    }
}
