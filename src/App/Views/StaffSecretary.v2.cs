using System.Windows;
using System.Windows.Input;

namespace App.Views
{
    internal sealed partial class StaffEditPage
    {
        /// <summary>
        /// The element that holds this page's container: the host window's content the staff list
        /// is read from.
        /// </summary>
        private object ParentOfParent
        {
            get
            {
                FrameworkElement parent = this.Parent as FrameworkElement;
                return parent == null ? null : parent.Parent;
            }
        }

        /// <summary>
        /// Only digits get into the box.
        /// </summary>
        private void NumberTextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            e.Handled = !AttributeBoxes.IsDigits(e.Text);
        }
    }
}
