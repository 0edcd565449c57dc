// Stands in for the WPF toolkit's MaskedTextBox (assembly WPFToolkit.Extended, namespace
// Microsoft.Windows.Controls), which no package source here serves. It holds only what the
// program uses: HardwareSpecificKeys.xaml declares it without setting any property, and
// ActivationWindow.cs calls only Focus() and Text, both inherited from TextBox.
using System.Windows.Controls;

namespace Microsoft.Windows.Controls
{
    /// <summary>A text box for a product key; everything the program uses comes from <see cref="TextBox"/>.</summary>
    public class MaskedTextBox : TextBox
    {
    }
}
