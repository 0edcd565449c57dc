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
            GameContext context;
            GameRecord record = LoadedRecord(template, out context);
            GameProcess game = ContextProvider.Instance.Game;
            var address = new LoadContext(game.Add(record.Kind, record.Fields));
            object created = Create(template.GetType());
            context.Add(address, created);
            Apply(game.Read(address.Address), created, context);
            context.RefreshLists();
            return created;
        }
    }
}
