namespace Norvatec.Framework.GameObjects
{
    public partial class LanguageSpoken
    {
        /// <summary>The language spoken.</summary>
        public Language Language { get; set; }

        /// <summary>The language's code as the person's language picker shows and edits it.</summary>
        public byte LanguageId { get; set; }
    }
}
