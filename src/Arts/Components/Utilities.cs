using System;

namespace Arts.Components
{
    /// <summary>Where the pages' markup lies in the program.</summary>
    public static class Utilities
    {
        /// <summary>The component address of the page's markup: its namespace's folder and its name (App.Views.StaffPage: /NORVATEC;component/App/Views/StaffPage.xaml).</summary>
        public static Uri getSkinURI<T>()
        {
            Type type = typeof(T);
            return new Uri("/NORVATEC;component/" + type.FullName.Replace('.', '/') + ".xaml", UriKind.Relative);
        }
    }
}
