using System;
using System.Windows;
using System.Windows.Controls;
using Norvatec.Framework;
using Norvatec.Framework.Enums;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Utils;
using Microsoft.Win32;

namespace App.Views
{
    internal sealed partial class PlayerFilterWindow : OverlayWindow, System.Windows.Markup.IComponentConnector
	{
		/// <summary>
        /// Determines whether the stadium capacity of the given team lies within the given range.
        /// </summary>
        /// <param name="team">Team.</param>
        /// <param name="minimum">Lowest allowed capacity.</param>
        /// <param name="maximum">Highest allowed capacity.</param>
        /// <returns>Returns true if the capacity is between minimum and maximum; false otherwise or on error.</returns>
        private bool IsCrowdAllowed(Team team, int minimum, int maximum)
        {
            try
            {
                Stadium stadium = team.Stadium;
                int width = StadiumCapacity.GetCapacity(stadium);

				// Both bounds are inclusive, so a capacity equal to minimum or maximum passes. If
				// minimum exceeds maximum, no team passes.
				return width >= minimum && width <= maximum;
            }
            catch (Exception)
            {
                // Any failure while reading the stadium or its capacity counts as outside the
                // range, so the team is not allowed.
                return false;
            }
		}
	}
}
