/*
 * Holds nested helpers for a partial editor form: a nation-name lookup reachable through a shared
 * static instance, a staff filter that matches by reference identity against a stored load
 * context, and two handlers that forward their parameter to attribute-adjusting methods.
 */
using System;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
	internal sealed partial class FormBindings : EditorControlBase, System.Windows.Markup.IComponentConnector
	{
		[System.Serializable]
		internal sealed class NationNameCache
		{
			public static Func<Nation, string> NationNameSelector;
			public static readonly NationNameCache Instance = new NationNameCache();

			public NationNameCache()
			{
			}

			internal string GetNationName(Nation nation) => nation.Name;
		}

		private sealed class StaffFilter
		{
			/// <summary>
			/// Compared by reference only, so a null Context matches just staff whose ObjectAddress
			/// is null.
			/// </summary>
			public LoadContext Context;

			public StaffFilter()
			{
			}

			/// <summary>
			/// Assign Context before filtering; each staff member is cast to BaseObject and
			/// compared against Context with object.ReferenceEquals.
			/// </summary>
			internal bool IsStaffMatch(Staff staff) => object.ReferenceEquals(staff.ObjectAddress, Context);
		}

		private void OnLoadedHandler(object parameter) => IncreaseAttributes(parameter);

		private void OnSelectionHandler(object parameter) => DecreaseAttributes(parameter);
	}
}
