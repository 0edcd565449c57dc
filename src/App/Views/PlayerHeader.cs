/*
 * Shows one player name in two labels, a top one and a bottom one. The TopVisible setter picks
 * which layout is shown, and the constructor sets the starting layout from a stored value.
 */
using System.Windows;
using System.Windows.Controls;

namespace App.Views
{
    internal sealed partial class PlayerHeader : UserControl
    {
        public PlayerHeader() : base()
        {
            this.InitializeComponent();
            this.TopVisible = ResourceBinaryReader.ReadInt32(18524) != 0;
        }

        public string PlayerName
        {
            get
            {
                // This reads only the bottom label, but the setter writes both labels, so either
                // one holds the same text.
                return BottomLabel.Content as string;
            }
            set
            {
                BottomLabel.Content = value;
                TopLabel.Content = value;
            }
        }

        public bool TopVisible
        {
            set
            {
                // The visibility values come from the resource table, so which label shows in each
                // branch is decided there, not in this code.
                if (value)
                {
                    TopLabel.Visibility = (Visibility)(byte)ResourceBinaryReader.ReadInt32(18492);
                    BottomLabel.Visibility = (Visibility)(byte)ResourceBinaryReader.ReadInt32(18496);
                }
                else
                {
                    BottomLabel.Visibility = (Visibility)(byte)ResourceBinaryReader.ReadInt32(18500);
                    TopLabel.Visibility = (Visibility)(byte)ResourceBinaryReader.ReadInt32(18504);
                }
            }
        }
    }
}
