/*
 * Shows one stadium stand for editing. After Stand is set, Refresh fills the type list with two
 * fixed entries, binds the name box to Stand.Name and updates it on every keystroke, then selects
 * the stand's type by its byte value. ApplyBrush only replaces the control's background.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// Lógica de interacción para StadiumStandControl.xaml
    /// </summary>
    internal sealed partial class StadiumStandView : UserControl
    {
        /// <summary>
        /// Refresh reads this without a null check, so it must be assigned first.
        /// </summary>
        public StadiumStand Stand = null;
        public int Capacity = 1;
        public StadiumStandView()
        {
            InitializeComponent();
        }

        public void ApplyBrush(Brush Background)
        {
            this.Background = Background;
        }

        public void Refresh()
        {
            FillStandTypes();

            this.StandNameBox.DataContext = Stand;
            Binding binding = new Binding("Name");
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            this.StandNameBox.SetBinding(TextBox.TextProperty, binding);

            StadiumStandType type = Stand.Type;
            // A type outside the enum's defined members gets its own entry keyed by its byte, so
            // it can still be selected; for example, type 7 is labelled with the resource text
            // followed by "_7".
            if (!Enum.IsDefined(typeof(StadiumStandType), type))
            {
                StandTypeBox.Items.Add(new KeyValuePair<byte, string>((byte)type, string.Format("{0}_{1}", ResourceText.GetString("StadiumStand", "StadiumStand"), type)));
            }
            // The keys are bytes, so the type is cast to byte to give the selected value the same
            // type as the keys it is compared with.
            StandTypeBox.SelectedValue = (byte)type;

        }

        private void FillStandTypes()
        {
            // Clearing first stops repeated Refresh calls from adding duplicates, and key 0 is the
            // prompt shown when no type is chosen.
            StandTypeBox.Items.Clear();
            StandTypeBox.Items.Add(new KeyValuePair<byte, string>(0, ResourceText.GetString("INITIAL_TYPE_NONE", "Choose stadium stand type")));
            StandTypeBox.Items.Add(new KeyValuePair<byte, string>(1, ResourceText.GetString("StadiumStand_1", "StadiumStand_1")));
            StandTypeBox.SelectedValuePath = "Key";
            StandTypeBox.DisplayMemberPath = "Value";
        }

    }
}
