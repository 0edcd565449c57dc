/*
 * Describes one attribute of a game object as it is bound to a destination type, with a read-only
 * flag. It reads that attribute's current value as text by reflection and builds a display label
 * for it. The label's form depends on whether the name contains a separator, and otherwise on
 * which destination type is set.
 */
using System;
using System.Globalization;
using System.Reflection;
using App.Views;
using Norvatec.Framework.GameObjects;

namespace Norvatec.Windows.Wpf.MiniNorvatec
{
    public class AttrbiuteItem
    {
        private AttributeObjectType destinationType;
        private string attributeName;
        private bool readOnly;

        public AttrbiuteItem()
        {
        }

        /// <summary>
        /// The read-only flag comes from a stored integer: any nonzero value makes the item
        /// read-only.
        /// </summary>
        public AttrbiuteItem(string attribute, AttributeObjectType dest)
        {
            this.attributeName = attribute;
            this.destinationType = dest;
            this.readOnly = ResourceBinaryReader.ReadInt32(14892) != 0;
        }

        public AttrbiuteItem(string attribute, AttributeObjectType dest, bool readOnly)
        {
            this.attributeName = attribute;
            this.destinationType = dest;
            this.readOnly = readOnly;
        }

        public bool ReadOnly
        {
            get
            {
                return this.readOnly;
            }
            set
            {
                this.readOnly = value;
            }
        }

        public string AttributeName
        {
            get
            {
                return this.attributeName;
            }
            set
            {
                this.attributeName = value;
            }
        }

        public AttributeObjectType DestinationType
        {
            get
            {
                return this.destinationType;
            }
            set
            {
                this.destinationType = value;
            }
        }

        /// <summary>
        /// The object's value of this attribute as text; a dotted name reaches into a nested part
        /// (Attributes.Finishing). Empty when the object has no such attribute or no value.
        /// </summary>
        public string ValueOf(object source)
        {
            object owner = null;
            // GameObjectManager.PropertyAt resolves the name and returns, through owner, the
            // object that actually holds the property. A null source skips the lookup entirely.
            PropertyInfo property = source == null ? null : GameObjectManager.PropertyAt(source, this.attributeName, out owner);
            if (property == null || !property.CanRead)
                return string.Empty;
            // The value is read from owner, not source, so dotted names work. Convert.ToString
            // turns a null value into an empty string.
            return Convert.ToString(property.GetValue(owner), CultureInfo.CurrentCulture);
        }

        public override string ToString()
        {
            // Stays empty when no branch below matches.
            string text = "";
            // A name containing the separator takes precedence over the destination type checks.
            if (this.attributeName.Contains(ResourceStringReader.ReadString(16308)))
            {
                // Every occurrence of the separator is replaced when building the lookup key.
                string key = this.attributeName.Replace(ResourceStringReader.ReadString(16308), ResourceStringReader.ReadString(51068));
                // ResourceText.Concat receives the composed key plus the raw attribute name as its
                // second argument.
                text = ResourceText.Concat(string.Concat(ResourceStringReader.ReadString(51071), key, ResourceStringReader.ReadString(9480)), this.attributeName);
            }
            else if ((int)this.destinationType == ResourceBinaryReader.ReadInt32(14884))
                text = ResourceText.Concat(string.Concat(ResourceStringReader.ReadString(51116), this.attributeName, ResourceStringReader.ReadString(9480)), this.attributeName);
            else if ((int)this.destinationType == ResourceBinaryReader.ReadInt32(14888))
                text = ResourceText.Concat(string.Concat(ResourceStringReader.ReadString(51175), this.attributeName, ResourceStringReader.ReadString(9480)), this.attributeName);

            // Empty when the name lacks the separator and the destination type, compared as an
            // int, equals neither stored number.
            return text;
        }
    }
}
