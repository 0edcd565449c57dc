/*
 * Declares sealed classes that each keep one static field, so a single skin, assembly, view,
 * dialog, control or data value can be stored and read anywhere without passing it along.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace App.Views
{
	internal sealed class SkinInfoHolder
	{
		/// <summary>
		/// Static and writable, so it stays null until assigned and each later assignment replaces
		/// the value for every reader.
		/// </summary>
		internal static Norvatec.Windows.Wpf.Pages.SkinInfo Skin;
	}

	internal sealed class AssemblyHolder
	{
		internal static System.Reflection.Assembly Assembly;
	}

	internal sealed class ValueHolderA
	{
		internal static AgreementView Value;
	}

	internal sealed class ValueHolderB
	{
		internal static BidPanel Value;
	}

	internal sealed class ContinentTransferPreferenceHolder
	{
		internal static Norvatec.Framework.GameObjects.ContinentTransferPreference Preference;
	}

	internal sealed class ValueHolderC
	{
		internal static MessageDialog Value;
	}

	internal sealed class ValueHolderD
	{
		internal static EuroCoefficientEditor Value;
	}

	internal sealed class KeyCollectionHolder
	{
		/// <summary>
		/// Holds a dictionary's live key view, not a copy, so it reflects later additions and
		/// removals.
		/// </summary>
		internal static Dictionary<string, List<string>>.KeyCollection Keys;
	}

	internal sealed class ScrollViewerHolder
	{
		internal static ScrollViewer Scroller;
	}

	internal sealed class TabItemHolder
	{
		internal static TabItem Tab;
	}

	internal sealed class PolylineHolder
	{
		internal static Polyline Line;
	}

	internal sealed class ServiceTeamsHolder
	{
		internal static Norvatec.Services.ServiceTeam[] Teams;
	}
}
