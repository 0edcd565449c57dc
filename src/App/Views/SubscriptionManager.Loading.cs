using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Xml.Serialization;

namespace App.Views {
    public sealed partial class SubscriptionManager {
        /// <summary>The subscribed alerts (as <see cref="SubscrivedEvents"/>).</summary>
        public ReadOnlyCollection<ScheduledNotification> Notifications {
            get { return this.SubscrivedEvents; }
        }

        /// <summary>
        /// Replaces the subscribed alerts with those saved by SaveToFile; a missing file leaves an
        /// empty list. Returns false when the file cannot be read.
        /// </summary>
        private bool LoadFromFile(string filePath) {
            List<ScheduledNotification> loaded = new List<ScheduledNotification>();
            if (File.Exists(filePath)) {
                try {
                    XmlSerializer serializer = new XmlSerializer(typeof(List<ScheduledNotification>), "http://schemas.vendor.example/V200906/VendorConfiguration.xsd");
                    using (TextReader textReader = new StreamReader(filePath)) {
                        loaded = (List<ScheduledNotification>)serializer.Deserialize(textReader);
                    }
                }
                catch (System.Exception ex) {
                    ErrorLogger.Log(ErrorCategories.General, ex);
                    return false;
                }
            }
            lock (this.subscribedEvents) {
                this.subscribedEvents.Clear();
                this.subscribedEvents.AddRange(loaded);
            }
            return true;
        }
    }
}
