/*
 * Stores one basic service player in a static field, at its default until assigned.
 */
using Norvatec.Services;

namespace App.Views
{
    sealed class PlayerHolder2
    {
        internal static ServicePlayerBasic Player;
    }
}
