using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using App.Views;
using GameHost;

namespace Norvatec.Framework.GameObjects
{
    public static partial class GameObjectManager
    {
        /// <summary>
        /// Puts a new object into the game with the fields the game holds for a loaded one (and an id
        /// of its own), reads it into the loaded game and returns it.
        /// </summary>
        public static object CreateObject(object template)
        {
            GameContext context;
            GameRecord record = LoadedRecord(template, out context);
            GameProcess game = ContextProvider.Instance.Game;
            var fields = new Dictionary<string, string>(record.Fields);
            // The new object has an id of its own: the next after the highest of its kind.
            if (record["Id"] != null)
                fields["Id"] = (game.GetAddresses(record.Kind).Max(a => int.Parse(game.Read(a)["Id"], CultureInfo.InvariantCulture)) + 1).ToString(CultureInfo.InvariantCulture);
            var address = new LoadContext(game.Add(record.Kind, fields));
            object created = Create(template.GetType());
            context.Add(address, created);
            Apply(game.Read(address.Address), created, context);
            context.RefreshLists();
            return created;
        }
    }
}
