using System.Windows;
using System.Windows.Controls;

namespace App.Views
{
    internal sealed partial class PlayerHeader : UserControl
    {
        public PlayerHeader() : base()
        {
            DefaultHolder93.Call(this);
            SingletonHolder1163.Call(this, ResourceBinaryReader.ReadInt32(18524) != 0);
        }

        /// <summary>
        /// The getter reads only BottomLabel. The setter always writes the same value to both
        /// labels, so either label would give the same result.
        /// </summary>
        public string PlayerName
        {
            get
            {
                return CastToString.AsString(StaticHolder0362.Invoke(BottomLabel));
            }
            set
            {
                SharedHolder130.SetContent(BottomLabel, value);
                SharedHolder130.SetContent(TopLabel, value);
            }
        }

        public bool TopVisible
        {
            set
            {
                // Each branch sets both labels, so the labels never keep a visibility from an
                // earlier call. This property has no getter.
                if (value)
                {
                    VisibilitySetter.Invoke(TopLabel, (Visibility)(byte)ResourceBinaryReader.ReadInt32(18492));
                    VisibilitySetter.Invoke(BottomLabel, (Visibility)(byte)ResourceBinaryReader.ReadInt32(18496));
                }
                else
                {
                    VisibilitySetter.Invoke(BottomLabel, (Visibility)(byte)ResourceBinaryReader.ReadInt32(18500));
                    VisibilitySetter.Invoke(TopLabel, (Visibility)(byte)ResourceBinaryReader.ReadInt32(18504));
                }
            }
        }
    }
}
