using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class AgreementView : UserControl
    {
        public bool IsCompact;

        /// <summary>
        /// Initializes a new instance of the <see cref="AgreementView"/> class.
        /// </summary>
        public AgreementView()
        {
            IsCompact = true;

            // Starts as the Null agreement, so the property is never null before SetAgreement
            // runs.
            NationAgreement = NationAgreement.Null;

            InitializeComponent();
        }

        /// <summary>
        /// Gets the nation agreement being edited.
        /// </summary>
        /// <value>The nation agreement.</value>
        internal NationAgreement NationAgreement { get; private set; }

        /// <summary>
        /// Loads the nation agreement for the specified context and shows it.
        /// </summary>
        /// <param name="context">The load context.</param>
        public void SetAgreement(LoadContext context)
        {
            // The control must already be placed in a window, because that window's DataContext is
            // passed to the agreement.
            NationAgreement = new NationAgreement(context, Window.GetWindow(this).DataContext);

            // Load before selecting, because SelectedValue is matched against the loaded items.
            LoadAgreements();

            AgreementCombo.SelectedValue = NationAgreement.Agreement.ID;
        }

        private void LoadAgreements()
        {
            AgreementCombo.ItemsSource = null;
            AgreementCombo.Items.Clear();
            // The control must be in a HostView window. Agreements are listed by description.
            AgreementCombo.ItemsSource = ((HostView)Window.GetWindow(this)).Agreements.OrderBy(x => x.Description).ToList();
            AgreementCombo.DisplayMemberPath = ResourceStringReader.ReadString(54333);
            AgreementCombo.SelectedValuePath = ResourceStringReader.ReadString(43441);
        }
    }
}
