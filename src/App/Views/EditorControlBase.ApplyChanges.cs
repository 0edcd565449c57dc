using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace App.Views
{
    internal partial class EditorControlBase
    {
        /// <summary>
        /// Writes what the page's text boxes hold into the object they are bound to (the context),
        /// for boxes whose bindings wait for focus loss.
        /// </summary>
        protected virtual void ApplyChanges(object context)
        {
            if (context == null)
                return;
            Stack<object> pending = new Stack<object>();
            pending.Push(this);
            while (pending.Count > 0)
            {
                object current = pending.Pop();
                TextBox box = current as TextBox;
                if (box != null)
                {
                    BindingExpression binding = box.GetBindingExpression(TextBox.TextProperty);
                    if (binding != null)
                        binding.UpdateSource();
                }
                DependencyObject node = current as DependencyObject;
                if (node != null)
                    foreach (object child in LogicalTreeHelper.GetChildren(node))
                        pending.Push(child);
            }
        }
    }
}
