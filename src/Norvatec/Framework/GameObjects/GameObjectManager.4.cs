using System;
using App.Views;
using GameHost;

namespace Norvatec.Framework.GameObjects
{
    public static partial class GameObjectManager
    {
        /// <summary>
        /// Puts a new object into the game with the fields the game holds for a loaded one, reads it
        /// into the loaded game and returns it.
        /// </summary>
        public static object CreateObject(object template)
        {
            if (template == null)
                throw new ArgumentNullException(nameof(template));
            GameContext context = Context.CurrentGame;
            GameProcess game = ContextProvider.Instance.Game;
            LoadContext source = context == null ? null : context.AddressOf(template);
            GameRecord record = source == null || game == null ? null : game.Read(source.Address);
            if (record == null)
                throw new InvalidOperationException("The object was not loaded from the attached game.");
            var address = new LoadContext(game.Add(record.Kind, record.Fields));
            object created = Create(template.GetType());
            context.Add(address, created);
            Apply(game.Read(address.Address), created, context);
            context.RefreshLists();
            return created;
        }
    }
}
