using System;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed class InstanceHolder1322
    {
        internal static void Invoke(CityDetailsPage a0)
        {
            a0.InitializeComponent();
        }
    }

    internal sealed class SharedHolder29
    {
        internal static void c7b3d4b8209eb30b9e9eaccddd3480ffd(NameEditorPage a0)
        {
            a0.InitializeComponent();
        }
    }

    internal sealed class ClubPageInitializer
    {
        internal static void Initialize(ClubPage a0)
        {
            a0.InitializeComponent();
        }
    }

    internal sealed class SharedInstanceHolder34
    {
        internal static void Invoke(PlayerFilterWindow a0)
        {
            a0.InitializeComponent();
        }
    }

    internal sealed class TransferDateSetter
    {
        internal static void Invoke(TransferRecord a0, TransferDate a1)
        {
            a0.Date = a1;
        }
    }

    // TransferViewModel.BindFields fills the display properties in their declaration order:
    // DisplayedName (OnyxHolder), SellerTeam, BuyerTeam (BuyerTeamSetter), then the fee into Value
    // (SharedInstanceHolder59).
    internal sealed class OnyxHolder
    {
        internal static void Invoke(TransferViewModel a0, string a1)
        {
            a0.DisplayedName = a1;
        }
    }

    internal sealed class BuyerTeamSetter
    {
        internal static void Invoke(TransferViewModel a0, string a1)
        {
            a0.BuyerTeam = a1;
        }
    }

    internal sealed class SharedInstanceHolder59
    {
        internal static void Invoke(TransferViewModel a0, int a1)
        {
            a0.Value = a1;
        }
    }

    internal sealed class FilterHandlersFactory
    {
        internal static PlayerFilterWindow.Handlers Call()
        {
            return new PlayerFilterWindow.Handlers();
        }
    }

    internal sealed class JettyHolder
    {
        internal static PlayerListWindow4.NameSelector Call()
        {
            return new PlayerListWindow4.NameSelector();
        }
    }
}
