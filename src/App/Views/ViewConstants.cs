namespace App.Views
{
    /// <summary>
    /// Fixed names the views use: file names, formats, binding paths.
    /// </summary>
    internal static class Constants
    {
        /// <summary>The hot keys' file in the roaming folder's HotKeys folder.</summary>
        internal const string hotkeysFile = "HotKeys.xml";

        /// <summary>Dates as the editor's boxes show them.</summary>
        internal const string Ui_DateFormat = "yyyy-MM-dd";

        /// <summary>The path a list of key-value pairs shows: the text.</summary>
        internal const string Ui_KeyValuePair = "Value";

        /// <summary>The path a list of key-value pairs selects by: the key.</summary>
        internal const string Ui_KeyValuePair_Value = "Key";
    }

    /// <summary>
    /// The culture the staff pages read and write their dates in.
    /// </summary>
    internal static class StaffResources
    {
        internal const string Ui_Culture = "en-US";

        /// <summary>What a saved staff page adds to the commit message (a text key).</summary>
        internal static string Story_Done
        {
            get { return StringLocalizer.GetString("Story_Done", "Staff saved."); }
        }
    }
}
