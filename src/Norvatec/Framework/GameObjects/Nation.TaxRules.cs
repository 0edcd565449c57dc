using System.Collections.Generic;
using App.Views;

namespace Norvatec.Framework.GameObjects
{
    public partial class Nation
    {
        public List<TaxRule> TaxRules { get; set; } = new List<TaxRule>();

        /// <summary>The nation's address (the same as <see cref="BaseObject.Pointer"/>).</summary>
        public LoadContext DataPointer
        {
            get { return this.Pointer; }
        }

        /// <summary>The nation's address (the same as <see cref="BaseObject.Pointer"/>).</summary>
        public LoadContext Identification
        {
            get { return this.Pointer; }
        }

        /// <summary>The loaded game the nation belongs to (the game currently loaded).</summary>
        public GameContext2 ConfigurationGameFile
        {
            get { return Norvatec.Framework.GameObjects.Context.CurrentGame as GameContext2; }
        }
    }
}
