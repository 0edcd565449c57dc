using System.Windows.Controls;
using System.Windows.Input;

namespace App.Views
{
    internal sealed partial class MainWindow
    {
        /// <summary>
        /// Takes the keyboard focus off the focused text box, so that what was typed there reaches
        /// its bound value before a page saves or resets. True when nothing stays in edit.
        /// </summary>
        /// <summary>
        /// Opens the object in its editor tab, as ShowStatus does.
        /// </summary>
        internal void OpenEditor(object target, bool announce, string prefix)
        {
            ShowStatus(target, announce, prefix);
        }

        internal bool ResignFocus()
        {
            TextBox box = Keyboard.FocusedElement as TextBox;
            if (box != null)
            {
                System.Windows.Data.BindingExpression binding = box.GetBindingExpression(TextBox.TextProperty);
                if (binding != null)
                    binding.UpdateSource();
            }
            Keyboard.ClearFocus();
            return !(Keyboard.FocusedElement is TextBox);
        }
    }
}
