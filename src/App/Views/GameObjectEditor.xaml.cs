/*
 * Edits the eight generated-player settings of one nation in a WPF page. Load finds the nation in
 * the window's data context whose DataPointer is the same object as the given context. It keeps
 * that nation's GeneratedPlayers record in the current field, then fills every combo box with
 * choices before selecting each stored value. LoadOptions builds the choices as byte keys paired
 * with translated text read from resources; the third combo box gets its own list and the other
 * seven share one. Any failure during loading is shown to the user and logged under the general
 * error category.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class NationSetupPage : EditorControlBase
    {
        /// <summary>
        /// GeneratedPlayers record of the nation last loaded; only Load sets it, and Load reads it
        /// to pick each combo box's selection.
        /// </summary>
        NationGeneratedPlayers current;
        public NationSetupPage()
        {
            this.InitializeComponent();
        }

        internal override int TrackId
        {
            get
            {
                // Read from the binary resource on every access, with no caching.
                return ResourceBinaryReader.ReadInt32(18684);
            }
        }

        public override void Load(LoadContext ptr)
        {
            try
            {
                // Matches by reference, not by value. If no nation matches, Find returns null and
                // the next line throws, which lands in the catch below. The cast also throws if
                // the window's DataContext is not a GameContext2.
                Nation nat = ((GameContext2)Window.GetWindow(this).DataContext).Nations.Find(n => object.ReferenceEquals(n.DataPointer, ptr));
                current = nat.GeneratedPlayers;
                // Must run before the selections below, because SelectedValue is resolved against
                // the ItemsSource and SelectedValuePath that this call sets.
                LoadOptions();

                // A stored value that matches no key in the list leaves the combo box with no
                // selected item.
                PlayerOneComboBox.SelectedValue = current.PlayerOne;
                PlayerTwoComboBox.SelectedValue = current.PlayerTwo;
                PlayerThreeComboBox.SelectedValue = current.PlayerThree;
                PlayerFourComboBox.SelectedValue = current.PlayerFour;

                PlayerFiveComboBox.SelectedValue = current.PlayerFive;
                PlayerSixComboBox.SelectedValue = current.PlayerSix;
                PlayerSevenComboBox.SelectedValue = current.PlayerSeven;
                PlayerEightComboBox.SelectedValue = current.PlayerEight;
            }
            catch (Exception ex)
            {
                // Shows a user message first, then records the exception itself. The page keeps
                // whatever state was set before the failure.
                ErrorLogger.Show(ResourceStringReader.ReadString(6004));
                ErrorCategories.General.Error(ex);
            }
        }

        void LoadOptions()
        {
            // Each entry pairs a byte key with translated display text. The key is read as an int
            // from the resource and narrowed with a byte cast, which in the default unchecked
            // context keeps only the low 8 bits.
            List<KeyValuePair<byte, string>> rep = new List<KeyValuePair<byte, string>>();
            rep.Add(new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(18688), ResourceText.Translate(ResourceStringReader.ReadString(68816), ResourceStringReader.ReadString(68956))));
            rep.Add(new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(18692), ResourceText.Translate(ResourceStringReader.ReadString(68977), ResourceStringReader.ReadString(69133))));
            rep.Add(new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(18696), ResourceText.Translate(ResourceStringReader.ReadString(69172), ResourceStringReader.ReadString(69318))));
            rep.Add(new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(18700), ResourceText.Translate(ResourceStringReader.ReadString(69349), ResourceStringReader.ReadString(69505))));
            rep.Add(new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(18704), ResourceText.Translate(ResourceStringReader.ReadString(69548), ResourceStringReader.ReadString(69688))));

            List<KeyValuePair<byte, string>> intel = new List<KeyValuePair<byte, string>>();
            intel.Add(new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(18708), ResourceText.Translate(ResourceStringReader.ReadString(69713), ResourceStringReader.ReadString(69857))));
            intel.Add(new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(18712), ResourceText.Translate(ResourceStringReader.ReadString(69878), ResourceStringReader.ReadString(70038))));
            intel.Add(new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(18716), ResourceText.Translate(ResourceStringReader.ReadString(70077), ResourceStringReader.ReadString(69318))));
            intel.Add(new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(18720), ResourceText.Translate(ResourceStringReader.ReadString(70227), ResourceStringReader.ReadString(70387))));
            intel.Add(new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(18724), ResourceText.Translate(ResourceStringReader.ReadString(70430), ResourceStringReader.ReadString(70574))));
            // Only the third combo box uses this second list.
            PlayerThreeComboBox.ItemsSource = intel;
            // The seven other combo boxes get the same list instance, so they all offer identical
            // choices.
            PlayerEightComboBox.ItemsSource = rep;
            PlayerSixComboBox.ItemsSource = rep;
            PlayerFiveComboBox.ItemsSource = rep;
            PlayerFourComboBox.ItemsSource = rep;

            PlayerTwoComboBox.ItemsSource = rep;
            PlayerOneComboBox.ItemsSource = rep;
            PlayerSevenComboBox.ItemsSource = rep;

            // Every combo box reads its display text and selected value through the same two
            // member paths, applied to the KeyValuePair entries in both lists.
            PlayerEightComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            PlayerSixComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            PlayerFiveComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            PlayerFourComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            PlayerThreeComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            PlayerTwoComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            PlayerOneComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            PlayerSevenComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);

            PlayerEightComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
            PlayerSixComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
            PlayerFiveComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
            PlayerFourComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
            PlayerThreeComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
            PlayerTwoComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
            PlayerOneComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
            PlayerSevenComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
        }
    }
}
