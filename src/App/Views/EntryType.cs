namespace App.Views
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// An entry built by a notification or condition: named values set one by one. It is the
    /// item that SubscriptionManager posts to the notification manager.
    /// </summary>
    public sealed class EntryType : IEventItem
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        internal void Set(string name, object value)
        {
            values[name] = value;
        }

        /// <summary>
        /// The value set under the name; null when none is set.
        /// </summary>
        internal object Get(string name)
        {
            object value;
            return values.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>What happened, as the notification that posted the entry wrote it (its "Title").</summary>
        public string Text
        {
            get { return Convert.ToString(Get("Title")); }
        }

        /// <summary>The entry as the notifications list and the notifications file show it.</summary>
        public override string ToString()
        {
            return Text;
        }
    }
}
