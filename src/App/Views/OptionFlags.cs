/*
 * Five single-bit options combine with bitwise OR, and All sets every one of them, so it equals
 * 31.
 */
using System;

namespace App.Views
{
    [Flags]
    enum OptionFlags
    {
        None = 0,
        First = 1,
        Second = 2,
        Third = 4,
        Fourth = 8,
        Fifth = 16,
        All = (First | Second | Third | Fourth | Fifth)
    }
}
