namespace App.Views
{
    internal sealed partial class AffiliatedClubTransfersView
    {
        /// <summary>Shows the details of the transfer at the index (as the placeholder's view) under the list.</summary>
        private void resetClubDetails(int index)
        {
            ProposalView details = new ProposalView();
            details.Background = (System.Windows.Media.SolidColorBrush)System.Windows.Application.Current.FindResource("ProposalBackgroundBrush");
            details.DataContext = list[index];
            FooterLabel.Content = details;
        }
    }
}
