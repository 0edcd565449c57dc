/*
 * Contract for a page's host: status text, resetting, search page access, saving, readiness,
 * closing, navigation and a settable game context.
 */
namespace App.Views
{
    internal interface IPageHost
    {
        void ShowStatus(object source, bool announce, string prefix = "");

        string StatusText { get; set; }

        void Reset();

        IItemCollection SearchPage { get; set; }

        IItemCollection GetSearchPage();

        void Save();

        bool IsReady();

        void Close();

        bool TryNavigate(string target);

        GameContext GameContext { get; set; }
    }
}
