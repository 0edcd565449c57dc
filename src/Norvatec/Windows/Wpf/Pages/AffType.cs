/*
 * Declares AffType, where Feed is an alias with Feeder's value, 1.
 */
namespace Norvatec.Windows.Wpf.Pages
{
    internal enum AffType
    {
        Parent,
        Feeder,
        Coll,
        Other,
        Feed = Feeder
    }
}
