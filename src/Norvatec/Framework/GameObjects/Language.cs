using System.Collections.Generic;
using System.Linq;
using App.Views;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>A language of the game.</summary>
    public partial class Language : BaseObject
    {
        public string Name { get; set; }

        /// <summary>The languages of the game currently loaded; empty when none is.</summary>
        public static List<Language> GetLanguages()
        {
            GameContext game = GameContext.Instance;
            return game == null ? new List<Language>() : game.Objects.OfType<Language>().ToList();
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
