using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;

namespace App.Views
{
    /// <summary>Small helpers of the pages: error texts and debug notes.</summary>
    internal static class Util
    {
        /// <summary>The exception's message followed by those of its inner exceptions, one a line.</summary>
        internal static string ExceptionToString(Exception exception)
        {
            StringBuilder text = new StringBuilder();
            for (Exception e = exception; e != null; e = e.InnerException)
            {
                if (text.Length > 0)
                    text.Append(Environment.NewLine);
                text.Append(e.GetType().Name).Append(": ").Append(e.Message);
            }
            return text.ToString();
        }

        /// <summary>Writes a debug note, under the name of the type that sends it.</summary>
        internal static void Debug(string message, object sender)
        {
            System.Diagnostics.Debug.WriteLine(message, sender == null ? null : sender.GetType().Name);
        }
    }

    /// <summary>What the user has selected for the editor pages.</summary>
    internal sealed class Selection
    {
        /// <summary>The id of the selected player (-1 for none).</summary>
        internal static int PlayerId = -1;
    }

    /// <summary>Message texts of the dialogs.</summary>
    internal static class MOOMessages
    {
        internal const string ERR_LOADING_DLG = "The dialog could not be loaded.";
    }

    /// <summary>The text helpers the pages call on strings.</summary>
    internal static class StringExtensions
    {
        /// <summary>A name as words: "PlayerTransferListed" gives "Player Transfer Listed".</summary>
        internal static string Friendly(this string name)
        {
            return name == null ? null : Regex.Replace(name, "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ");
        }
    }

    /// <summary>The page's shared settings: the current team whose scouting positions are edited.</summary>
    internal sealed class GameDesc
    {
        internal static readonly GameDesc Instance = new GameDesc();

        internal TeamDesc currentTeam { get; } = new TeamDesc();

        internal sealed class TeamDesc
        {
            /// <summary>The team's local copy of the edited settings.</summary>
            internal LocalCopy LocalPointer { get; } = new LocalCopy();
        }

        internal sealed class LocalCopy
        {
            /// <summary>True once the copy holds edits that are not saved yet.</summary>
            internal bool IsDirty { get; set; }
        }
    }
}
