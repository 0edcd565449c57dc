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
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            GameContext context = Context.CurrentGame;
            GameProcess game = ContextProvider.Instance.Game;
            LoadContext address = context == null ? null : context.AddressOf(value);
            GameRecord record = address == null || game == null ? null : game.Read(address.Address);
            if (record == null)
                throw new InvalidOperationException("The object was not loaded from the attached game.");
            Apply(record, value, context);
        }
    }
}
