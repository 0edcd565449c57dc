using System;
using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    // A page's context is kept in its Tag, as MainWindow.3 does with Slot03 for the other pages
    // and tabs; Load cannot be meant: AttributesPage.Init runs inside its own Load.
    internal sealed class InstanceHolder1062
    {
        internal static void Bind(FrameworkElement page, object context)
        {
            page.Tag = context;
        }

        internal static void Invoke(FrameworkElement page, object context)
        {
            page.Tag = context;
        }

        internal static void SetContext(FrameworkElement page, object context)
        {
            page.Tag = context;
        }
    }

    // The transfer's date: TransferViewModel's fields are filled in declaration order (seller,
    // buyer, value, date, type), and this is the one between the fee and the type.
    internal sealed class InstanceHolder1184
    {
        internal static DateTime Get(TransferInfo transfer)
        {
            return transfer.Date;
        }

        internal static DateTime Invoke(TransferInfo transfer)
        {
            return transfer.Date;
        }
    }
}
