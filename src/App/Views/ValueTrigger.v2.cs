using System.Xml.Serialization;

namespace App.Views
{
    public sealed partial class ValueTrigger
    {
        /// <summary>
        /// The current value of the watched property; null while the trigger is not bound to a game
        /// object.
        /// </summary>
        [XmlIgnore]
        public object PropertyValue
        {
            get { return _target == null || _propertyInfo == null ? null : _propertyInfo.GetValue(_target, null); }
        }

        /// <summary>
        /// The id of the object the condition watches; conditions on one object share it.
        /// </summary>
        [XmlIgnore]
        public int GroupId
        {
            get { return ObjectID; }
        }

        /// <summary>
        /// The name of the watched property.
        /// </summary>
        [XmlIgnore]
        public string Name
        {
            get { return PropertyIntName ?? PropertyFullPath; }
        }
    }
}
