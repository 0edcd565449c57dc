/*
 * Execute raises TotalChanged and then hands the work to a BackgroundWorker, so the export runs
 * off the calling thread. Export, on the worker, picks the columns once and writes either format.
 * For each player it reports progress, and the worker passes that to ReportPlayer, which updates
 * Current and CurrentText and raises ProgressChanged. When the worker ends, with or without an
 * exception, Finish logs any error and raises Complete. The worker writes only the output file,
 * and ReportPlayer alone sets current and currentText.
 */
namespace App.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Xml;
    using Norvatec.Framework.GameObjects;

    /// <summary>
    /// Exports players to Players.csv (or Players.xml) in a folder, one row (Player element) per
    /// player and one column (child element) per plain value (text, number, flag, enum, date) the
    /// Player type exposes. Runs in the background and reports each player to the progress window.
    /// </summary>
    internal sealed class PlayerExportOperation : IProgressOperation
    {
        private readonly List<Player> players;
        private readonly string folder;
        private readonly string message;
        private readonly bool xml;
        /// <summary>
        /// The 1-based position of the last reported player, from 0 before the first report up to
        /// Total.
        /// </summary>
        private int current;
        private string currentText = string.Empty;

        internal PlayerExportOperation(List<Player> players, string folder, string message, bool xml = false)
        {
            this.players = players;
            this.folder = folder;
            this.message = message;
            this.xml = xml;
        }

        /// <summary>
        /// Never raised: the number of players is known from the start.
        /// </summary>
        public event EventHandler ProgressIndeterminateChanged;

        public event EventHandler ProgressChanged;

        public event EventHandler TotalChanged;

        public event EventHandler Complete;

        public bool ProgressIndeterminate
        {
            get { return false; }
        }

        public string CurrentText
        {
            get { return currentText; }
        }

        public int Current
        {
            get { return current; }
        }

        public int Total
        {
            get { return players.Count; }
        }

        public object Initialized()
        {
            return message;
        }

        public void Execute()
        {
            // Raised before the worker starts, so a listener knows the count before the first
            // progress report arrives.
            Raise(TotalChanged);
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.DoWork += new DoWorkEventHandler(Export);
            worker.ProgressChanged += new ProgressChangedEventHandler(ReportPlayer);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Finish);
            worker.RunWorkerAsync();
        }

        private void Export(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            // The same column array drives the header and every row, so each value lines up under
            // its name. A nullable number or a date counts as plain, but an indexer or a reference
            // type other than string does not.
            PropertyInfo[] columns = typeof(Player).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && IsPlainValue(p.PropertyType))
                .ToArray();
            if (xml)
            {
                ExportXml(worker, columns);
                return;
            }
            // An existing Players.csv is overwritten (append is false), and the file is written as
            // UTF-8.
            using (StreamWriter writer = new StreamWriter(Path.Combine(folder, "Players.csv"), false, Encoding.UTF8))
            {
                writer.WriteLine(string.Join(",", columns.Select(p => Escape(p.Name))));
                for (int i = 0; i < players.Count; i++)
                {
                    Player player = players[i];
                    // The progress argument carries a count, not a percentage: the third player
                    // reports 3. The player's display text is formatted with the user's culture.
                    worker.ReportProgress(i + 1, Convert.ToString(player, CultureInfo.CurrentCulture));
                    // Values use the invariant culture, so a decimal such as 1.5 is written with a
                    // dot under any user locale. A null value becomes an empty cell.
                    writer.WriteLine(string.Join(",", columns.Select(p => Escape(Convert.ToString(p.GetValue(player, null), CultureInfo.InvariantCulture)))));
                }
            }
        }

        private void ExportXml(BackgroundWorker worker, PropertyInfo[] columns)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(Path.Combine(folder, "Players.xml"), settings))
            {
                writer.WriteStartElement("Players");
                for (int i = 0; i < players.Count; i++)
                {
                    Player player = players[i];
                    worker.ReportProgress(i + 1, Convert.ToString(player, CultureInfo.CurrentCulture));
                    writer.WriteStartElement("Player");
                    foreach (PropertyInfo column in columns)
                        writer.WriteElementString(column.Name, Convert.ToString(column.GetValue(player, null), CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        private void ReportPlayer(object sender, ProgressChangedEventArgs e)
        {
            // ProgressPercentage holds the player count passed to ReportProgress, which becomes
            // Current.
            current = e.ProgressPercentage;
            currentText = (string)e.UserState;
            Raise(ProgressChanged);
        }

        private void Finish(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in Export or ExportXml ends up here in e.Error. Complete is
            // still raised, so the progress window closes either way.
            if (e.Error != null)
            {
                ErrorCategories.General.Error("Player export to " + folder + " failed", e.Error);
            }
            Raise(Complete);
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        private static bool IsPlainValue(Type type)
        {
            // Unwrapping makes int? and other nullable types test as their underlying type.
            Type valueType = Nullable.GetUnderlyingType(type) ?? type;
            return valueType.IsPrimitive || valueType.IsEnum || valueType == typeof(string)
                || valueType == typeof(decimal) || valueType == typeof(DateTime);
        }

        private static string Escape(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            // Only a value containing a comma, quote or line break gets quoted. For example, a,"b"
            // becomes "a,""b""", with each inner quote doubled.
            if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
            {
                return value;
            }
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }
}
