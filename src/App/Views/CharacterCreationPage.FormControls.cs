using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Xml;

namespace App.Views
{
    /// <summary>
    /// The role-highlight lookups and the player XML import of the character creation page.
    /// </summary>
    internal sealed partial class CharacterCreationPage
    {
        /// <summary>
        /// The element of the page whose Text binding names the duty's attribute (the same path
        /// IsRoleBindingValid matches); null when no element shows it.
        /// </summary>
        private static FrameworkElement FindModelElementGivenRoleKey(DependencyObject root, object key)
        {
            string name = key == null ? null : key.ToString();
            if (string.IsNullOrEmpty(name))
                return null;
            foreach (TextBox box in AttributeBoxes.Boxes(root))
            {
                BindingExpression expression = box.GetBindingExpression(TextBox.TextProperty);
                if (expression != null && expression.ParentBinding.Path != null
                    && string.Equals(expression.ParentBinding.Path.Path, name, StringComparison.OrdinalIgnoreCase))
                    return box;
            }
            return null;
        }

        /// <summary>
        /// The tiles (borders) inside the panel that holds the duty's element; null when there are none.
        /// </summary>
        private static List<Border> FindBordersContainingRole(DependencyObject container)
        {
            if (container == null)
                return null;
            List<Border> borders = FindAllBorders(container);
            return borders.Count == 0 ? null : borders;
        }

        /// <summary>
        /// Applies one element of a player file to the current player: the node's name is a property
        /// of the player or of one of his attribute groups, its text the new value. Unknown names and
        /// values that do not convert are left.
        /// </summary>
        private void ReadPlayerXmlNode(XmlNode node)
        {
            if (CurrentPlayer == null || node == null || node.NodeType != XmlNodeType.Element)
                return;
            if (SetPropertyFromText(CurrentPlayer, node.Name, node.InnerText))
                return;
            foreach (PropertyInfo group in CurrentPlayer.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (group.GetIndexParameters().Length != 0 || group.PropertyType.IsValueType || group.PropertyType == typeof(string))
                    continue;
                if (!group.Name.EndsWith("Attributes", StringComparison.Ordinal))
                    continue;
                object target = group.GetValue(CurrentPlayer, null);
                if (target != null && SetPropertyFromText(target, node.Name, node.InnerText))
                    return;
            }
        }

        private static bool SetPropertyFromText(object target, string name, string text)
        {
            PropertyInfo property = target.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (property == null || !property.CanWrite || property.GetIndexParameters().Length != 0)
                return false;
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            object value;
            try
            {
                if (type.IsEnum)
                    value = Enum.Parse(type, text, true);
                else if (type == typeof(string))
                    value = text;
                else if (typeof(IConvertible).IsAssignableFrom(type))
                    value = Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture);
                else
                    return false;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
            property.SetValue(target, value, null);
            return true;
        }

        /// <summary>
        /// Shows the player read from the file: the bindings are set up again on the page and the
        /// name, age and group visibility refreshed.
        /// </summary>
        private void BuildFormControls()
        {
            DataContext = null;
            DataContext = this;
            foreach (TextBox box in AttributeBoxes.Boxes(this))
            {
                BindingExpression expression = box.GetBindingExpression(TextBox.TextProperty);
                if (expression != null)
                    expression.UpdateTarget();
                AttributeBoxes.Colour(box);
            }
            Reload();
        }
    }
}
