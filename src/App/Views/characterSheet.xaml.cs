/*
 * Fills an editor page with text boxes bound to the positions data of a player chosen for the load
 * context. Load looks for the player among staff entries, then among players, then asks the
 * context itself, and passes its positions to the model. It then binds each text box to
 * Model.CurrentPositions using a path and update trigger read from resource tables, refreshes the
 * coloured boxes and applies the details group state. Any exception is logged and reported rather
 * than thrown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for characterSheet.xaml
    /// </summary>
    internal sealed partial class StaffAssignmentPage : EditorControlBase
    {
        private Player result;

        public StaffAssignmentPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Expression-bodied, so the value is read from the resource reader again on every access.
        /// </summary>
        internal override int TrackId => ResourceBinaryReader.ReadInt32(39228);

        public override void Load(LoadContext ptr)
        {
            try
            {
                // Matches by reference identity, so only an entry holding this exact context
                // object counts.
                PlayerStaff staff = ((GameContext2)DataContext).PlayerStaffs.Find(member => object.ReferenceEquals(member.Context, ptr));
                result = staff;
                if (result == StateSlot100.Owner)
                {
                    result = ((GameContext2)DataContext).Players.Find(plr => object.ReferenceEquals(plr.Context, ptr));
                }
                if (result == StateSlot100.Owner)
                {
                    result = ptr.GetObject<Player>(DataContext);
                    // When the validity result equals the stored value, the page switches to the
                    // current holder and returns before any binding is made.
                    if ((result.IsValid() ? 1 : 0) == ResourceBinaryReader.ReadInt32(39232))
                    {
                        result = PlayerHolder3.Current;
                        return;
                    }
                }
                Model.SetPositions(result.Positions, result.Positions);
                BindText(StaffTextBox1, 130064, 39236);
                BindText(StaffTextBox2, 130085, 39240);
                BindText(StaffTextBox13, 130100, 39244);
                BindText(StaffTextBox12, 130139, 39248);
                BindText(StaffTextBox14, 130172, 39252);
                BindText(StaffTextBox4, 130207, 39256);
                BindText(StaffTextBox3, 130238, 39260);
                BindText(StaffTextBox6, 130263, 39264);
                BindText(StaffTextBox5, 130302, 39268);
                BindText(StaffTextBox10, 130329, 39272);
                BindText(StaffTextBox9, 130364, 39276);
                BindText(StaffTextBox11, 130393, 39280);
                BindText(StaffTextBox15, 130424, 39284);
                BindText(StaffTextBox7, 130439, 39288);
                BindText(StaffTextBox8, 130464, 39292);
                UpdateColouredTextBoxes();
                ApplyGroupState();
            }
            catch (Exception y)
            {
                ErrorLogger.Log(y.ToString());
                ErrorCategories.View.Error(ResourceStringReader.ReadString(130491), y);
            }
        }

        private void BindText(TextBox box, int pathKey, int triggerKey)
        {
            // The binding gets no explicit source, so it resolves its path against this
            // DataContext.
            box.DataContext = Model.CurrentPositions;
            Binding binding = new Binding(ResourceStringReader.ReadString(pathKey));
            binding.UpdateSourceTrigger = (UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(triggerKey);
            box.SetBinding(TextBox.TextProperty, binding);
        }

        private void basePage_Unloaded(object sender, RoutedEventArgs e)
        {

        }

        private void ApplyGroupState()
        {
            // The flag is true whenever the stored integer is nonzero.
            ReflectionHelpers.ApplyGroupState(ResourceBinaryReader.ReadInt32(39316), DetailsGroup, ResourceBinaryReader.ReadInt32(39320) != 0);
        }
    }
}
