/*
 * Shows a sponsor in a user control whose editable fields are filled by BindFields. The
 * constructor takes the sponsor from SponsorHolder2 and builds the XAML controls. BindFields fills
 * the type list first and then sets the selection, so that the selected type can be matched
 * against the list.
 */
namespace App.Views
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Windows.Controls;

    using Norvatec.Framework.GameObjects;

    /// <summary>
    /// Interaction logic for the sponsor editor.
    /// </summary>
    internal sealed partial class SponsorEditor : UserControl
    {
        /// <summary>
        /// True if the editor is read-only.
        /// </summary>
        public bool IsReadOnly;

        /// <summary>
        /// The sponsor.
        /// </summary>
        public Sponsor Sponsor;

        /// <summary>
        /// Initializes a new instance of the <see cref="SponsorEditor"/> class.
        /// </summary>
        public SponsorEditor()
        {
            this.IsReadOnly = false;
            // The sponsor is read only once, here, and BindFields uses this field, so a caller can
            // assign another sponsor between construction and binding.
            this.Sponsor = SponsorHolder2.Sponsor;

            this.InitializeComponent();
        }

        /// <summary>
        /// Binds the sponsor info to the fields.
        /// </summary>
        public void BindFields()
        {
            // The list is filled first because setting TypeSelector.SelectedValue below is matched
            // against the items' Key property, which Initialize sets.
            this.Initialize();

            this.DescriptionBox.DataContext = this.Sponsor;
            // With PropertyChanged, each keystroke is written back to the sponsor's Value; "n2"
            // shows two decimals with group separators, so 1234.5 appears as "1,234.50" under an
            // English culture.
            this.DescriptionBox.SetBinding(TextBox.TextProperty, new System.Windows.Data.Binding("Value") { UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged, StringFormat = "n2" });

            this.TypeSelector.SelectedValue = this.Sponsor.Type;
            this.ValueLabel.Visibility = System.Windows.Visibility.Visible;
            // Formatting with en-GB fixes the separators as slashes, giving a two-digit day,
            // two-digit month and four-digit year whatever the user's culture.
            this.DateBox.Text = this.Sponsor.EndDate.ToString("dd/MM/yyyy", CultureInfo.GetCultureInfo("en-GB"));
        }

        /// <summary>
        /// Fills the sponsor type list.
        /// </summary>
        private void Initialize()
        {
            // Clearing first keeps repeated BindFields calls from adding the ten entries again.
            this.TypeSelector.Items.Clear();
            this.TypeSelector.Items.Add(new KeyValuePair<SponsorType, string>(SponsorType.Personal, StringLocalizer.GetString("sponsorCurrency1")));
            this.TypeSelector.Items.Add(new KeyValuePair<SponsorType, string>(SponsorType.Corporate, StringLocalizer.GetString("sponsorCurrency2", "SponsorResource")));
            this.TypeSelector.Items.Add(new KeyValuePair<SponsorType, string>(SponsorType.Organization, StringLocalizer.GetString("sponsorCurrency3")));
            this.TypeSelector.Items.Add(new KeyValuePair<SponsorType, string>(SponsorType.Institution, StringLocalizer.GetString("sponsorCurrency4")));
            this.TypeSelector.Items.Add(new KeyValuePair<SponsorType, string>(SponsorType.TeamGroup, StringLocalizer.GetString("sponsorCurrency5")));
            this.TypeSelector.Items.Add(new KeyValuePair<SponsorType, string>(SponsorType.Defense, StringLocalizer.GetString("sponsorCurrency6")));
            this.TypeSelector.Items.Add(new KeyValuePair<SponsorType, string>(SponsorType.Other, StringLocalizer.GetString("sponsorCurrency7")));
            this.TypeSelector.Items.Add(new KeyValuePair<SponsorType, string>(SponsorType.Media, StringLocalizer.GetString("sponsorCurrency8")));
            this.TypeSelector.Items.Add(new KeyValuePair<SponsorType, string>(SponsorType.Charity, StringLocalizer.GetString("sponsorCurrency9")));
            this.TypeSelector.Items.Add(new KeyValuePair<SponsorType, string>(SponsorType.Regional, StringLocalizer.GetString("sponsorCurrency10")));

            // Selection compares the SponsorType key, while the list shows the localized text in
            // Value.
            this.TypeSelector.SelectedValuePath = "Key";
            this.TypeSelector.DisplayMemberPath = "Value";
        }
    }
}
