namespace App.Views {
    using System.Xml.Serialization;

    public sealed partial class ValueTrigger {
        /// <summary>The id of the watched object; a group's conditions on one object share it.</summary>
        [XmlIgnore] public int GroupId {
            get { return ObjectID; }
        }

        /// <summary>The name of the watched property (as <see cref="PropertyIntName"/>).</summary>
        [XmlIgnore] public string Name {
            get { return PropertyIntName; }
        }

        /// <summary>The watched property's current value on the bound object; null while unbound.</summary>
        [XmlIgnore] public object PropertyValue {
            get { return _target == null || _propertyInfo == null ? null : _propertyInfo.GetValue(_target, null); }
        }

        /// <summary>Whether the trigger is bound to a loaded object (one read back from the subscriptions file is not).</summary>
        internal bool IsBound {
            get { return _target != null && _propertyInfo != null; }
        }

        /// <summary>
        /// The condition as a notice reads it: the watched object, the property with its value now,
        /// and the change it watches for (with its value, when it has one).
        /// </summary>
        internal string Describe() {
            string condition = ChangeType.ToString().Friendly();
            if (DesiredValue != null)
                condition += " " + DesiredValue;
            return ObjectName + ": " + PropertyFullPath + " " + PropertyValue + " (" + condition + ")";
        }

        /// <summary>The name of a watched object: a club's name, a person's as the person shows it.</summary>
        internal static string NameOf(object watched) {
            Norvatec.Framework.GameObjects.AbstractClub club = watched as Norvatec.Framework.GameObjects.AbstractClub;
            return club != null ? club.Name : System.Convert.ToString(watched);
        }

        /// <summary>
        /// Checks the condition against the property's current value and records it as fired once
        /// it is met. Values that are not whole numbers never meet it.
        /// </summary>
        internal void Persist() {
            object initial = ToIntegerOrNull(InitialValue);
            object current = ToIntegerOrNull(PropertyValue);
            object desired = DesiredValue == null ? 0 : ToIntegerOrNull(DesiredValue);
            if (initial != null && current != null && desired != null && IsConditionMet((int)initial, (int)current, (int)desired))
                FiredOnce = true;
        }
    }
}
