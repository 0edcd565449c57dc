using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Norvatec.Framework.GameObjects;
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

        /// <summary>Takes every condition out of the group.</summary>
        internal void ClearConditions()
        {
            lock (conds)
                conds.Clear();
            isInitpersisted = false;
        }

        /// <summary>
        /// Adds a condition on the property (a dotted path) of the watched object, measured from
        /// its value now; an empty desired value counts as none. False when the object has no such
        /// property.
        /// </summary>
        internal bool Watch(BaseObject target, string propertyPath, NotificationManager.ValueChangeType changeType,
            NotificationManager.AttributeTriggerKind triggerKind, string desiredValue)
        {
            object owner;
            PropertyInfo property = target.PropertyAtPath(propertyPath, out owner);
            if (property == null)
                return false;
            ValueTrigger trigger = new ValueTrigger(propertyPath, owner, property, target.Id, target.GetType(), changeType, triggerKind);
            trigger.ObjectName = ValueTrigger.NameOf(target);
            trigger.DesiredValue = string.IsNullOrEmpty(desiredValue) ? null : desiredValue;
            lock (conds)
                conds.Add(trigger);
            isInitpersisted = false;
            return true;
        }

        /// <summary>The text of a notice: each condition that fired, as <see cref="ValueTrigger.Describe"/> reads it.</summary>
        private string FiredText()
        {
            return string.Join("; ", conds.Where(c => c.FiredOnce).Select(c => c.Describe()));
        }
    }
}
