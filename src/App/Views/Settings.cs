using System.Collections.Generic;
using Norvatec.Framework.Managers;

namespace App.Views
{
    // One-operation proxies over the program's settings (Config: Assets.SeasonStart, LanguageSettings.Config/Default).

    internal sealed class InstanceHolder633
    {
        internal static void Invoke(Config settings) { settings.Save(); }

        internal static void Save(Config settings) { settings.Save(); }
    }

    internal sealed class StateSlot038
    {
        internal static void Initialize(Config settings) { settings.Reload(); }

        internal static void Invoke(Config settings) { settings.Reload(); }
    }

    /// <summary>
    /// All three methods give the same Language value.
    /// </summary>
    internal sealed class Holder024
    {
        internal static string GetLanguage(Config settings) { return settings.Language; }

        internal static string DescribeConfig(Config settings) { return settings.Language; }

        internal static string Invoke(Config settings) { return settings.Language; }
    }

    internal sealed class SingletonHolder031
    {
        internal static void SetLanguage(Config settings, string language) { settings.Language = language; }
    }

    /// <summary>
    /// Both methods return GameVersion.
    /// </summary>
    internal sealed class InstanceHolder912
    {
        internal static int GetValue(Config settings) { return settings.GameVersion; }

        internal static int Invoke(Config settings) { return settings.GameVersion; }
    }

    internal sealed class SingletonHolder88
    {
        internal static bool Get(Config settings) { return settings.ConfirmRemoval; }
    }

    internal sealed class NoiseSlot
    {
        internal static void Set(Config settings, bool confirm) { settings.ConfirmRemoval = confirm; }
    }

    internal sealed class BasaltHolder
    {
        internal static bool Invoke(Config settings) { return settings.DoNotAskBeforeSearch; }
    }

    internal sealed class StaticHolder0062
    {
        internal static void Invoke(Config settings, bool doNotAsk) { settings.DoNotAskBeforeSearch = doNotAsk; }
    }

    internal sealed class PennantHolder
    {
        internal static List<string> Invoke(Config settings) { return settings.PlayerColumns; }
    }

    internal sealed class InstanceHolder108
    {
        internal static void Invoke(Config settings, List<string> columns) { settings.PlayerColumns = columns; }
    }

    internal sealed class SharedSlot74
    {
        internal static List<string> GetColumnOrder(Config settings) { return settings.PlayerColumnOrder; }
    }

    internal sealed class ColumnListFactory
    {
        /// <summary>
        /// Returns a new empty list on every call, so two callers never share one.
        /// </summary>
        internal static List<string> Call() { return new List<string>(); }
    }

    internal sealed class SingletonHolder139
    {
        /// <summary>
        /// A null list throws NullReferenceException.
        /// </summary>
        internal static int Invoke(List<string> columns) { return columns.Count; }
    }

    internal sealed class Slot68
    {
        /// <summary>
        /// List.Add keeps duplicates, so adding a column twice lists it twice.
        /// </summary>
        internal static void Invoke(List<string> columns, string column) { columns.Add(column); }
    }

    internal sealed class SlotHolder58
    {
        /// <summary>
        /// Both methods read the same flag of the answer.
        /// </summary>
        internal static bool Invoke(ErrorInfo answer) { return answer.DoNotAskAgain; }

        internal static bool IsChecked(ErrorInfo answer) { return answer.DoNotAskAgain; }
    }
}
