using System.Windows;
using System.Windows.Input;

namespace App.Views
{
    internal sealed partial class StaffEditPage
    {
        /// <summary>
        /// The window that hosts the page's tabs (the main window), whose staff list the member is
        /// read from.
        /// </summary>
        private object ParentOfParent
        {
            get { return Window.GetWindow(this); }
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
