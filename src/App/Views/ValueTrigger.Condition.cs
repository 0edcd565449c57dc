/*
 * A ValueTrigger tracks one property of a game object, identified by an object ID and a property
 * path, and tests its value against a change condition. TryHandleEvent uses the event type to
 * choose players, staff or clubs from the current game and finds the object with the matching ID.
 * It then resolves the path to an owner object and a PropertyInfo, and caches both in _target and
 * _propertyInfo. InitialValue is the baseline taken at construction and again in ResetState, and
 * the relative conditions in IsConditionMet measure from it. TriggerSettings separately holds just
 * a trigger kind and a change type.
 */
namespace App.Views {
    using System;
    using System.Linq;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using Norvatec.Windows.Wpf.Pages;
    using NotificationManager = Norvatec.Windows.Wpf.Pages.NotificationManager;

    /// <summary>
    /// Holds only a trigger kind and a change type, with no checks on either setter.
    /// </summary>
    internal sealed class TriggerSettings {
        /// <summary>
        /// Hiding the backing fields from debugger views leaves only the properties visible when an
        /// instance is inspected.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private NotificationManager.AttributeTriggerKind _triggerKind;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private NotificationManager.ValueChangeType _changeType;

        public TriggerSettings() {}

        public NotificationManager.AttributeTriggerKind TriggerKind {
            get => _triggerKind;
            set => _triggerKind = value;
        }

        public NotificationManager.ValueChangeType ChangeType {
            get => _changeType;
            set => _changeType = value;
        }
    }

    public sealed partial class ValueTrigger {
        /// <summary>
        /// The lookups in TryHandleEvent compare each candidate's ObjectID against this ID.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _objectId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Type _objectType;

        /// <summary>
        /// The path passed to PropertyAtPath and ReflectionHelpers.PropertyNameFromPath; ToString
        /// requires it to be non-null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _propertyFullPath;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private NotificationManager.ValueChangeType _changeType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private NotificationManager.AttributeTriggerKind _triggerKind;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _desiredValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _firedOnce;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _objectName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _propertyIntName;

        /// <summary>
        /// Filled from PropertyAtPath's out parameter, either by the constructor or by
        /// TryHandleEvent.
        /// </summary>
        [XmlIgnore]
        private object _target = null;

        [XmlIgnore]
        private System.Reflection.PropertyInfo _propertyInfo = null;

        /// <summary>
        /// Baseline for the relative conditions; unlike _target and _propertyInfo, it is exposed
        /// through a public read/write property.
        /// </summary>
        private object _initialValue = null;

        /// <summary>
        /// XmlSerializer needs a parameterless constructor; _target and _propertyInfo stay null
        /// until TryHandleEvent resolves them.
        /// </summary>
        public ValueTrigger() {}

        public ValueTrigger(string propertyFullPath, object target, System.Reflection.PropertyInfo propertyInfo, int objectId, Type objectType, 
        NotificationManager.ValueChangeType changeType, NotificationManager.AttributeTriggerKind triggerKind) {
            _target = default;
            _propertyInfo = default;
            _initialValue = default;
            _target = target;
            _propertyInfo = propertyInfo;
            ObjectID = objectId;
            ObjectType = objectType;
            PropertyFullPath = propertyFullPath;
            ChangeType = changeType;
            // InitialValue is read from PropertyValue only after _target and _propertyInfo have
            // been assigned above; FiredOnce is true when a runtime-read integer is nonzero.
            FiredOnce = ResourceBinaryReader.ReadInt32(43008) != 0;
            InitialValue = PropertyValue;
            TriggerKind = triggerKind;
            PropertyIntName = ReflectionHelpers.PropertyNameFromPath(propertyFullPath, "");
        }

        /// <summary>
        /// Fetches the current game on every access instead of caching it.
        /// </summary>
        private GameContext Database {
            get { return ClockSource.CurrentGame(); }
        }

        public int ObjectID {
            get => _objectId;
            set => _objectId = value;
        }

        /// <summary>
        /// XmlIgnore keeps the Type, ObjectName and PropertyIntName out of XML; TryHandleEvent
        /// recomputes all three.
        /// </summary>
        [XmlIgnore] public Type ObjectType {
            get => _objectType;
            set => _objectType = value;
        }

        public string PropertyFullPath {
            get => _propertyFullPath;
            set => _propertyFullPath = value;
        }

        public NotificationManager.ValueChangeType ChangeType {
            get => _changeType;
            set => _changeType = value;
        }

        public NotificationManager.AttributeTriggerKind TriggerKind {
            get => _triggerKind;
            set => _triggerKind = value;
        }

        public object DesiredValue {
            get => _desiredValue;
            set => _desiredValue = value;
        }

        public bool FiredOnce {
            get => _firedOnce;
            set => _firedOnce = value;
        }

        [XmlIgnore] public string ObjectName {
            get => _objectName;
            set => _objectName = value;
        }

        [XmlIgnore] public string PropertyIntName {
            get => _propertyIntName;
            set => _propertyIntName = value;
        }

        public object InitialValue {
            get { return _initialValue; }
            set { _initialValue = value; }
        }

        /// <summary>
        /// Equal, HasIncreased and HasDecreased return a direct comparison. GreaterThan,
        /// LesserThan, Increment and HasChanged turn a comparison into 0 or 1 and return whether it
        /// equals a runtime-read integer. Any other change type returns a runtime-read flag.
        /// </summary>
        private bool IsConditionMet(int initialValue, int currentValue, int desiredValue) {
            switch (ChangeType) {
                case NotificationManager.ValueChangeType.Equal:
                    return desiredValue == currentValue;
                case NotificationManager.ValueChangeType.GreaterThan:
                    return (currentValue < desiredValue ? 1 : 0) == ResourceBinaryReader.ReadInt32(42936);
                case NotificationManager.ValueChangeType.LesserThan:
                    return (currentValue > desiredValue ? 1 : 0) == ResourceBinaryReader.ReadInt32(42940);
                case NotificationManager.ValueChangeType.Increment:
                    // Measures the change since the baseline: initial 10 and current 14 give 4, so
                    // with desired 5 the flag is 1 before it is matched against the stored
                    // integer.
                    return (currentValue - initialValue < desiredValue ? 1 : 0) == ResourceBinaryReader.ReadInt32(42944);
                case NotificationManager.ValueChangeType.HasChanged:
                    return (currentValue == initialValue ? 1 : 0) == ResourceBinaryReader.ReadInt32(42948);
                case NotificationManager.ValueChangeType.HasIncreased:
                    // These are strict comparisons, so an unchanged value meets neither
                    // HasIncreased nor HasDecreased.
                    return currentValue > initialValue;
                case NotificationManager.ValueChangeType.HasDecreased:
                    return currentValue < initialValue;
                default:
                    return ResourceBinaryReader.ReadInt32(42952) != 0;
            }
        }

        /// <summary>
        /// The cast throws unless value implements IConvertible. Convert.ToInt32 throws
        /// OverflowException outside the Int32 range and rounds a midpoint to the even integer.
        /// </summary>
        private object ToIntegerOrNull(object value) {
            IConvertible convertible = (IConvertible)value;
            int number = Convert.ToInt32(convertible);
            // Round-trip test: for 2.5, ToInt32 gives 2 and 2.5 differs from 2.0, so the flag is
            // 0; for 7.0 it is 1. Matching the flag against a runtime-read integer chooses between
            // null and the number.
            if ((Convert.ToDouble(convertible) == Convert.ToDouble(number) ? 1 : 0) == ResourceBinaryReader.ReadInt32(42956)) return null;
            else return number;
        }

        public override string ToString() {
            // The array size and slot indices are read at runtime; string.Concat writes null slots
            // as empty text.
            object[] parts = new object[ResourceBinaryReader.ReadInt32(42960)];
            parts[ResourceBinaryReader.ReadInt32(42964)] = ResourceStringReader.ReadString(141539);
            parts[ResourceBinaryReader.ReadInt32(42968)] = ObjectID;
            parts[ResourceBinaryReader.ReadInt32(42972)] = ResourceStringReader.ReadString(28014);
            parts[ResourceBinaryReader.ReadInt32(42976)] = PropertyFullPath.ToString();
            parts[ResourceBinaryReader.ReadInt32(42980)] = ResourceStringReader.ReadString(141548);
            parts[ResourceBinaryReader.ReadInt32(42984)] = PropertyValue;
            return string.Concat(parts);
        }

        /// <summary>
        /// After the baseline is reset, Increment, HasChanged, HasIncreased and HasDecreased count
        /// from the value at reset time.
        /// </summary>
        internal void ResetState() {
            FiredOnce = ResourceBinaryReader.ReadInt32(42988) != 0;
            InitialValue = PropertyValue;
        }

        internal bool TryHandleEvent(NotificationManager.SubscrivedEventType eventType) {
            object source = null;
            System.Reflection.PropertyInfo property = null;
            object owner = null;
            // Subtracting a runtime-read offset maps the event type to 0, 1 or 2 for players,
            // staff or clubs. Any other value leaves source null and takes the early return.
            // Database must be a GameContext2, or the cast throws.
            switch ((int)eventType - ResourceBinaryReader.ReadInt32(42992)) {
                case 0:
                    // FirstOrDefault and Find both stop at the first object with a matching ID and
                    // yield null when none matches.
                    source = ((GameContext2)Database).AllPlayers.FirstOrDefault(IsMatchingPlayer);
                    break;
                case 1:
                    source = ((GameContext2)Database).AllStaff.FirstOrDefault(IsMatchingStaff);
                    break;
                case 2:
                    source = ((GameContext2)Database).AllClubs.Find(new Predicate<Norvatec.Framework.GameObjects.Club>(IsMatchingClub));
                    break;
            }

            if (source == null) return ResourceBinaryReader.ReadInt32(42996) != 0;
            property = ((Norvatec.Framework.GameObjects.BaseObject)source).PropertyAtPath(PropertyFullPath, out owner);
            if ((property == null)) return ResourceBinaryReader.ReadInt32(43000) != 0;
            // The caches are replaced only after both lookups succeed, so a failed lookup leaves
            // the earlier _target and _propertyInfo in place.
            _target = owner;
            _propertyInfo = property;
            ObjectName = NameOf(source);
            ObjectType = source.GetType();
            PropertyIntName = ReflectionHelpers.PropertyNameFromPath(PropertyFullPath, "");
            return ResourceBinaryReader.ReadInt32(43004) != 0;
        }

        /// <summary>
        /// Players, staff and clubs are matched on ObjectID alone; only the event type decides
        /// which collection is searched.
        /// </summary>
        private bool IsMatchingPlayer(Norvatec.Framework.GameObjects.Player candidate) => candidate.ObjectID == ObjectID;

        private bool IsMatchingStaff(Norvatec.Framework.GameObjects.Staff candidate) => candidate.ObjectID == ObjectID;

        private bool IsMatchingClub(Norvatec.Framework.GameObjects.Club candidate) => candidate.ObjectID == ObjectID;
    }
}
