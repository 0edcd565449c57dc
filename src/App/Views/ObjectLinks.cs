using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// What the pages' link labels and change buttons share: opening a linked object in the main
    /// window, and letting the user pick another object of a kind with the search dialog.
    /// </summary>
    internal static class ObjectLinks
    {
        /// <summary>
        /// Opens the object in the main window; nothing to open when it is null.
        /// </summary>
        internal static void Open(BaseObject target)
        {
            IPageHost host = Application.Current.MainWindow as IPageHost;
            if (target != null && host != null)
                host.ShowStatus(target.Context, true, "");
        }

        /// <summary>
        /// Opens the object a link control carries in its Tag.
        /// </summary>
        internal static void OpenTag(object sender)
        {
            FrameworkElement link = sender as FrameworkElement;
            if (link != null)
                Open(link.Tag as BaseObject);
        }

        /// <summary>
        /// Shows the object on a link button: its name as content, the object as tag.
        /// </summary>
        internal static void Show(System.Windows.Controls.ContentControl link, BaseObject target)
        {
            link.Content = target == null ? string.Empty : target.ToString();
            link.Tag = target;
        }

        /// <summary>
        /// Shows the search dialog over objects of the scope and gives the one the user confirmed;
        /// null when the dialog was cancelled or the pick is not a T.
        /// </summary>
        internal static T Pick<T>(SearchDialog.SearchScope2 scope, DependencyObject owner) where T : class
        {
            LoadContext picked = PickContext(scope, owner);
            return picked == null ? null : picked.GetObject<T>(GameContext.Instance);
        }

        /// <summary>
        /// Shows the search dialog over objects of the scope and gives the address of the one the
        /// user confirmed; null when the dialog was cancelled.
        /// </summary>
        internal static LoadContext PickContext(SearchDialog.SearchScope2 scope, DependencyObject owner)
        {
            SearchDialog dialog = new SearchDialog(scope, owner == null ? null : Window.GetWindow(owner));
            if (dialog.ShowDialog() != true)
                return null;
            return dialog.SyncLock as LoadContext;
        }
    }
}
