using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Norvatec.Framework.GameObjects;
using Norvatec.Windows.Wpf.MiniNorvatec;

namespace App.Views
{
    /// <summary>The transfer's fee, which the view model shows as its value.</summary>
    internal sealed class FeeSelectorChain
    {
        internal static int Invoke(TransferInfo a0)
        {
            return a0.TransferFee;
        }
    }

    // The agreement signed/pending/active tests compare the agreement's id with stored codes, so each
    // test picks out one agreement.
    internal sealed class Holder79
    {
        internal static int Invoke(Agreement a0)
        {
            return a0.Id;
        }
    }

    /// <summary>The player's nations (nationality and second nationality) as one list.</summary>
    internal sealed class Holder096
    {
        internal static List<Nation> Invoke(Player a0)
        {
            return a0.GetNations();
        }
    }

    /// <summary>The agent's nation: the agent tab's primary button and menu open it.</summary>
    internal sealed class Holder74
    {
        internal static Nation Invoke(Agent a0)
        {
            return a0.Nation;
        }
    }

    /// <summary>The agent's age, the title part after the name (as SingletonHolder672 on the player-staff tab).</summary>
    internal sealed class InstanceHolder514
    {
        internal static int Invoke(Agent a0)
        {
            return a0.Age;
        }
    }

    /// <summary>The eighth generated-players setting (PlayerEightComboBox), as Slot75's family reads them.</summary>
    internal sealed class InstanceHolder079
    {
        internal static byte Invoke(NationGeneratedPlayers a0)
        {
            return a0.PlayerEight;
        }
    }

    /// <summary>The clubs count as text, as DamageSlot writes the staff count beside it.</summary>
    internal sealed class InstanceHolder109
    {
        internal static string Invoke(int count)
        {
            return count.ToString();
        }
    }

    // Slots 9 and 11 of the format-symbol family (see FormatHolder21 in Proxies.4.cs).
    internal sealed class InstanceHolder110
    {
        internal static string Invoke(NumberFormatInfo a0)
        {
            return a0.CurrencyGroupSeparator;
        }
    }

    internal sealed class InstanceHolder1114
    {
        internal static string Invoke(NumberFormatInfo a0)
        {
            return a0.PercentGroupSeparator;
        }
    }

    /// <summary>The player's injury history, whose tab (InjuryEditorPage) this test guards.</summary>
    internal sealed class HolderType071
    {
        internal static PlayerInjuryHistory GetValue(Player a0)
        {
            return a0.InjuryHistory;
        }
    }

    // The command-line flag applied to the main window and to each tool window made from it: Topmost,
    // so a topmost editor's tool windows open above it.
    internal sealed class HolderType015
    {
        internal static void Set(Window a0, bool a1)
        {
            a0.Topmost = a1;
        }

        internal static void Apply(Window a0, bool a1)
        {
            a0.Topmost = a1;
        }
    }

    // FullOpen of the colour dialog, set after the dialog has shown.
    internal sealed class InstanceHolder783
    {
        internal static void Invoke(System.Windows.Forms.ColorDialog a0, bool a1)
        {
            a0.FullOpen = a1;
        }
    }

    // The grid's attribute items: IsTabStop, whether Tab stops on the item itself or only on the
    // attribute combo and value box inside it.
    internal sealed class InstanceHolder1293
    {
        internal static void Invoke(userAttributeItem a0, bool a1)
        {
            a0.IsTabStop = a1;
        }
    }

    /// <summary>The notification's date as short date text.</summary>
    internal sealed class InstanceHolder872
    {
        internal static string Invoke(ref DateTime a0)
        {
            return a0.ToShortDateString();
        }
    }

    /// <summary>The contract of the club the player is on loan at, whose club the loan branch shows.</summary>
    internal sealed class InstanceHolder83
    {
        internal static Contract Get(Player a0)
        {
            return a0.LoanContract;
        }
    }

    /// <summary>The staff record of a player who is also staff.</summary>
    internal sealed class Holder1023
    {
        internal static Staff Apply(PlayerStaff a0)
        {
            return a0.Staff;
        }
    }

    /// <summary>The attribute name of a role duty's entry, by which its element is found.</summary>
    internal sealed class Holder030
    {
        internal static string Invoke(PageEntry a0)
        {
            return a0.Name;
        }
    }

    // The owner's index among the children of its panel, the index BorderMatchFilter.MatchesBorder
    // compares.
    internal sealed class IndexHolder
    {
        internal static int Invoke(FrameworkElement a0)
        {
            Panel panel = VisualTreeHelper.GetParent(a0) as Panel;
            return panel == null ? -1 : panel.Children.IndexOf(a0);
        }
    }

    /// <summary>Writes the city's region number, the index picked in the region box.</summary>
    internal sealed class InstanceHolder101
    {
        internal static void Call(City a0, sbyte a1)
        {
            a0.RegionNumber = a1;
        }
    }

    // SetSlider01: no numeric Club field precedes Reputation (SetSlider02), and SetSlider02-09 take
    // Reputation..Draw in declaration order; the first field after them is Scored (a new field
    // before Reputation would be the other choice).
    internal sealed class InstanceHolder103
    {
        internal static void Invoke(object a0, byte a1)
        {
            ((Club)a0).Scored = a1;
        }
    }

    /// <summary>The language's name, shown on its link button.</summary>
    internal sealed class DisplayTextHolder
    {
        internal static string GetValue(Language a0)
        {
            return a0.Name;
        }
    }

    // The values a category's EntryType carries under the names the callers read (as FlagWriter and
    // StateSlot023 store theirs).
    internal sealed class HolderType075
    {
        internal static object GetSource(EntryType a0)
        {
            return a0.Get("Source");
        }
    }

    internal sealed class InstanceHolder813
    {
        internal static string GetTitle(EntryType a0)
        {
            return Convert.ToString(a0.Get("Title"));
        }

        internal static string Invoke(EntryType a0)
        {
            return Convert.ToString(a0.Get("Title"));
        }
    }

    /// <summary>The tendency's strength, shown in the search box beside its kind.</summary>
    internal sealed class Holder42
    {
        internal static byte Get(Tendency a0)
        {
            return a0.Strength;
        }
    }

    /// <summary>The folder the program runs from.</summary>
    internal sealed class InstanceHolder672
    {
        internal static string Invoke(AppDomain a0)
        {
            return a0.BaseDirectory;
        }
    }

    /// <summary>The staff's mental attributes (the group before StaffMentalAttributes, which the boxes beside read).</summary>
    internal sealed class InstanceHolder23
    {
        internal static MentalAttributes Invoke(Staff a0)
        {
            return a0.MentalAttributes;
        }
    }

    /// <summary>The backup file's path: its folder and its name.</summary>
    internal sealed class Holder54
    {
        internal static string Invoke(string a0, string a1)
        {
            return System.IO.Path.Combine(a0, a1);
        }
    }

    /// <summary>
    /// Orders a list by a property path, "Name" or "Name desc" (the dynamic-query OrderBy). The
    /// values are the parameters such an ordering may name; a plain path names none.
    /// </summary>
    internal sealed class KayakHolder
    {
        internal static IQueryable OrderBy(IQueryable source, string ordering, object[] values)
        {
            return System.Linq.Dynamic.Core.DynamicQueryableExtensions.OrderBy(source, ordering, values ?? new object[0]);
        }

        internal static IQueryable Call(IQueryable source, string ordering, object[] values)
        {
            return OrderBy(source, ordering, values);
        }
    }
}

namespace App.Views
{
    // The licence gate in front of the editor's features: true only while the licence is active.
    // The two flags and the host are the activation prompt's choices and the window that asks, as
    // CategoryType carries them; the check itself reads only the licence state.
    internal sealed class FallbackHolder
    {
        internal static bool Evaluate(bool primary, bool secondary, IStatusHost host)
        {
            return ContextProvider.GetInstance().GetActivationState() != ActivationState.NotActivated;
        }
    }
}
