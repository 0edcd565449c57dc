using System.Xml.Serialization;
using NotificationManager = Norvatec.Windows.Wpf.Pages.NotificationManager;

namespace App.Views
{
    public sealed partial class ConditionSet
    {
        /// <summary>True for a group the user made himself; false for one the program made.</summary>
        [XmlAttribute]
        public bool UserDefinedId { get; set; }

        /// <summary>Makes the group one of conditions on objects of the given event type.</summary>
        private void AddCondition(NotificationManager.SubscrivedEventType type)
        {
            EventType = type;
        }
    }
}
