/*
 * Item states with fixed int values zero to four.
 */
namespace App.Views
{
    internal enum ItemState : int
    {
        Idle = 0,
        Loading = 1,
        Loaded = 2,
        GreaterThan = 3,
        GreaterThanEqualTo = 4,
    }
}
