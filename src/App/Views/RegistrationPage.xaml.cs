/*
 * Shows and edits one official's personal record. Load takes the official from the load context,
 * keyed by this page's type name, then fills the pickers and then the fields. Names, nation, birth
 * city, birth date, category and the two check boxes are copied in on load and written back only
 * by Save. The other text boxes are bound to the official and update it as the user types. Save
 * returns a localized status message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Norvatec.Framework.GameObjects;
using System.Windows;

namespace App.Views
{
    internal sealed partial class RegistrationPage : EditorControlBase
    {

        /// <summary>
        /// Set by Load and read by every other method; BindText also uses it as each bound box's
        /// DataContext.
        /// </summary>
        public Norvatec.Framework.GameObjects.Official CurrentOfficial;
        bool loaded = false;
        /// <summary>
        /// Save copies this to CityOfBirth only when it is non-null, so leaving it null keeps the
        /// stored city.
        /// </summary>
        Norvatec.Framework.GameObjects.City citySelected;

        public RegistrationPage()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {

        }
        private void Page_Unloaded(object sender, RoutedEventArgs e) { }


        /// <summary>
        /// Must run before loadPersonalInformation, because setting SelectedValue on NationBox and
        /// CategoryBox only matches once their items exist.
        /// </summary>
        private void loadListCountries()
        {
            List<KeyValuePair<string, int>> countries = Norvatec.FmApplication.DatabaseHandler.CountriesNamesIDs();
            // ItemsSource is cleared before Items.Clear, since WPF refuses direct changes to Items
            // while ItemsSource is set.
            this.NationBox.ItemsSource = null;
            this.NationBox.Items.Clear();
            // Nations come from the DataContext, which must be a GameContext2, sorted by name;
            // each item is selected by its Id.
            this.NationBox.ItemsSource = ((GameContext2)this.DataContext).Nations.OrderBy(n => n.Name).ToList();
            this.NationBox.DisplayMemberPath = "Name";
            this.NationBox.SelectedValuePath = "Id";

            Array katary = Enum.GetValues(typeof(EuropeanCategoryType));
            this.CategoryBox.Items.Clear();
            // Adds one entry per EuropeanCategoryType value, pairing the value with a localized
            // label whose lookup key starts with a fixed prefix plus the value's name.
            foreach (EuropeanCategoryType k in katary)
            {
                this.CategoryBox.Items.Add(new KeyValuePair<EuropeanCategoryType, string>(k, ResourceText.editNorvatec(string.Concat("Grammar_Transfers_Qat_", k.ToString(), ResourceStringReader.ReadString(9480)), k.ToString())));
            }
            this.CategoryBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            this.CategoryBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
        }

        internal override int TrackId { get { return ResourceBinaryReader.ReadInt32(29852); } }
        /// <summary>
        /// Order matters: the official must be set first, and the lists must be filled before the
        /// fields select values in them.
        /// </summary>
        public override void Load(LoadContext context)
        {
            CurrentOfficial = context.GetOfficial(GetType().Name);
            loadCity();
            loadListCountries();
            loadPersonalInformation();
        }


        private void loadPersonalInformation()
        {

            // Everything runs inside one try, so an exception stops the remaining fields from
            // being filled and is not reported.
            try
            {
                Person player = this.CurrentOfficial;

                FirstNameBox.Text = player.FirstName;
                LastNameBox.Text = player.LastName;
                CommonNameBox.Text = player.CommonName;

                // Puts the caret after the loaded text, so typing appends rather than inserts at
                // the start.
                FirstNameBox.CaretIndex = FirstNameBox.Text.Length;
                LastNameBox.CaretIndex = LastNameBox.Text.Length;
                CommonNameBox.CaretIndex = CommonNameBox.Text.Length;

                BirthPlaceBox.Text = Convert.ToString((object)CurrentOfficial.Id);

                // A null Nation clears the selection.
                NationBox.SelectedValue = CurrentOfficial.Nation != null ? CurrentOfficial.Nation.Id : null;

                if (CurrentOfficial.CityOfBirth != null)
                    CityOfBirthBox.Text = CurrentOfficial.CityOfBirth.Name;
                else CityOfBirthBox.Text = "";

                // Written in the same yyyy-MM-dd form with en-US culture that Save parses, for
                // example 1985-03-07.
                BirthDateBox.Text = player.DateOfBirth.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US"));

                // These boxes write straight into the official, so Save does not copy them.
                BindText(FirstNameCodeBox, ResourceStringReader.ReadString(495));
                BindText(ParentOneBox, ResourceStringReader.ReadString(485));
                BindText(ParentTwoBox, ResourceStringReader.ReadString(490));
                BindText(AddressLineOneBox, ResourceStringReader.ReadString(108103));
                BindText(AddressLineTwoBox, ResourceStringReader.ReadString(108128));
                BindText(PostcodeBox, ResourceStringReader.ReadString(92672));
                BindText(PhoneBox, ResourceStringReader.ReadString(91983));
                BindText(EmailBox, ResourceStringReader.ReadString(108149));
                BindText(NotesBox, ResourceStringReader.ReadString(108170));
                BindText(ReferenceBox, ResourceStringReader.ReadString(108193));

                // IsActiveCheckBox holds IsNaturalized and IsVerifiedCheckBox holds
                // HasCategoryNonEU; Save writes them back in the same pairing.
                IsActiveCheckBox.IsChecked = CurrentOfficial.IsNaturalized;
                IsVerifiedCheckBox.IsChecked = CurrentOfficial.HasCategoryNonEU;
                this.CategoryBox.SelectedValue = CurrentOfficial.NonEUPlayerCategory;
                
            }
            catch (Exception)
            {
            }
            
            
        }

        private void BindText(TextBox box, string path)
        {
            box.DataContext = CurrentOfficial;
            Binding binding = new Binding(path);
            // PropertyChanged pushes each keystroke into the source instead of waiting for focus
            // loss.
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            BindingOperations.SetBinding(box, TextBox.TextProperty, binding);
        }

        public override string Save()
        {
            ReflectionHelpers.Trace(ResourceBinaryReader.ReadInt32(29912), this);

            DateTime result;
            // If the text does not parse, the stored birth date stays unchanged.
            if (DateTime.TryParse(BirthDateBox.Text, new System.Globalization.CultureInfo("en-US"), System.Globalization.DateTimeStyles.NoCurrentDateDefault, out result))
                CurrentOfficial.DateOfBirth = result;

            // With nothing selected, SelectedItem is null and Nation becomes null.
            CurrentOfficial.Nation = (Nation)NationBox.SelectedItem;

            if (citySelected != null) CurrentOfficial.CityOfBirth = citySelected;
            // Names are assigned only when the text differs under a current-culture comparison, so
            // unchanged values are not reassigned.
            if (FirstNameBox.Text.Equals(CurrentOfficial.FirstName, StringComparison.CurrentCulture) == false) CurrentOfficial.FirstName = FirstNameBox.Text;
            if (LastNameBox.Text.Equals(CurrentOfficial.LastName, StringComparison.CurrentCulture) == false) CurrentOfficial.LastName = LastNameBox.Text;

            if (CommonNameBox.Text.Equals(CurrentOfficial.CommonName, StringComparison.CurrentCulture)== false)
                CurrentOfficial.CommonName = CommonNameBox.Text;

            // Unboxing requires a selected category; a null SelectedValue throws here.
            CurrentOfficial.NonEUPlayerCategory = (EuropeanCategoryType)this.CategoryBox.SelectedValue;

            CurrentOfficial.IsNaturalized = (bool)IsActiveCheckBox.IsChecked;
            CurrentOfficial.HasCategoryNonEU = (bool)IsVerifiedCheckBox.IsChecked;

            return ResourceText.editNorvatec("ValidationRule_Modified");
        }


        /// <summary>
        /// Each change button shows while the pointer is over its field; Hidden rather than
        /// Collapsed keeps its layout space.
        /// </summary>
        private void FirstName_MouseEnter(object sender, MouseEventArgs e) { ChangeFirstNameButton.Visibility = System.Windows.Visibility.Visible; }
        private void FirstName_MouseLeave(object sender, MouseEventArgs e) { ChangeFirstNameButton.Visibility = System.Windows.Visibility.Hidden; }
        private void LastName_MouseEnter(object sender, MouseEventArgs e) { ChangeLastNameButton.Visibility = System.Windows.Visibility.Visible; }
        private void LastName_MouseLeave(object sender, MouseEventArgs e) { ChangeLastNameButton.Visibility = System.Windows.Visibility.Hidden; }
        private void CommonName_MouseEnter(object sender, MouseEventArgs e) { ChangeCommonNameButton.Visibility = System.Windows.Visibility.Visible; }
        private void CommonName_MouseLeave(object sender, MouseEventArgs e) { ChangeCommonNameButton.Visibility = System.Windows.Visibility.Hidden; }

        private void txtCityOfBirth_MouseEnter(object sender, MouseEventArgs e) { ChangeCityButton.Visibility = System.Windows.Visibility.Visible; }
        private void txtCityOfBirth_MouseLeave(object sender, MouseEventArgs e) { ChangeCityButton.Visibility = System.Windows.Visibility.Hidden; }
    }
}
