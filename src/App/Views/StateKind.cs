/*
 * Names lifecycle states as distinct integer values, from Idle at 0 through Failed at 6.
 */
using System;

namespace App.Views
{
    [Flags]
    enum StateKind
    {
        Idle = 0,
        Starting = 1,
        Running = 2,
        Paused = 3,
        Stopping = 4,
        Stopped = 5,
        Failed = 6
    }
}
