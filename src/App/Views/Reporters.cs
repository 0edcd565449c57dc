using System;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>Writes an error with its message to a log category.</summary>
    internal sealed class ErrorReporter
    {
        internal static void Report(Logger category, string message, Exception exception) { category.Error(message, exception); }

        internal static void Invoke(Logger category, string message, Exception exception) { category.Error(message, exception); }
    }

    internal sealed class HolderType114
    {
        internal static void LogError(string message) { ErrorLogger.Error(message); }
    }

    /// <summary>
    /// Equality of two game objects: true when they are the same object (with StateSlot100.Owner,
    /// which stays null, it is the test "not found"; every caller takes that branch for a missing
    /// object and the other for a found one).
    /// </summary>
    internal sealed class BaseObjectEqualityChecker
    {
        internal static bool AreEqual(object first, object second) { return first == second; }
    }

    internal sealed class ClubTypeHandleProvider
    {
        internal static RuntimeTypeHandle GetTypeHandle() { return typeof(Club).TypeHandle; }
    }

    internal sealed class BaseObjectTypeHandleProvider
    {
        internal static RuntimeTypeHandle GetBaseObjectTypeHandle() { return typeof(BaseObject).TypeHandle; }
    }
}
