/*
 * Reads a loaded object again from the attached game. LoadedRecord looks up the object's address
 * in the current game context, reads the game record at that address, and hands back both the
 * record and the context. ReadObject then passes the record, the object and that same context to
 * Apply.
 */
using System;
using App.Views;
using GameHost;

namespace Norvatec.Framework.GameObjects
{
    public static partial class GameObjectManager
    {
        /// <summary>Reads the fields of one loaded object again from the attached game.</summary>
        public static void ReadObject(object value)
        {
            // LoadedRecord fills in the context, and ReadObject passes it on, so Apply works with
            // the same game context the address came from.
            GameContext context;
            Apply(LoadedRecord(value, out context), value, context);
        }

        /// <summary>The attached game's record of a loaded object.</summary>
        private static GameRecord LoadedRecord(object value, out GameContext context)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            context = Context.CurrentGame;
            GameProcess game = ContextProvider.Instance.Game;
            // Any of these steps can come up empty: no current context, no known address for the
            // object, no attached game process, or no record at that address. Every one of these
            // ends in the same InvalidOperationException below.
            LoadContext address = context == null ? null : context.AddressOf(value);
            GameRecord record = address == null || game == null ? null : game.Read(address.Address);
            if (record == null)
                throw new InvalidOperationException("The object was not loaded from the attached game.");
            return record;
        }
    }
}
