/*
 * Sets a ContentControl's Content to the given object, replacing whatever it showed before.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;

namespace App.Views
{

    internal sealed class SharedHolder130
    {

        internal static void ApplyContent(ContentControl control, object content) { control.Content = content; }
    }
}
