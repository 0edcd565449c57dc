using System;
using System.Globalization;
using App.Views;
using GameHost;
using Norvatec.Framework.GameObjects;

namespace Norvatec.Framework.Managers
{
    /// <summary>Writes a changed value of a loaded object through to the attached game.</summary>
    internal static partial class GameWriter
    {
        /// <summary>
        /// Sets the property on the object and writes the value into the field of that name at the
        /// object's address in the attached game (when it was loaded from it).
        /// </summary>
        internal static void Write(object target, string property, object value)
        {
            target.GetType().GetProperty(property).SetValue(target, value, null);
            GameContext game = Context.CurrentGame;
            GameProcess process = ContextProvider.Instance.Game;
            LoadContext address = game == null ? null : game.AddressOf(target);
            if (process != null && address != null && address != LoadContext.Empty)
                process.Write(address.Address, property, ToGameText(value));
        }

        private static string ToGameText(object value)
        {
            if (value == null)
                return string.Empty;
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            if (value is bool)
                return (bool)value ? "true" : "false";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
