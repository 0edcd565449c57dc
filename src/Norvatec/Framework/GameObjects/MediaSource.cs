/*
 * Describes a media outlet by name, title, source, length, one style, a period and a scope, plus
 * lists of further scopes and styles; ToString returns the name or an empty string.
 */
namespace Norvatec.Framework.GameObjects
{
    using System.Collections.Generic;

    /// <summary>A newspaper, channel or other outlet of the game's media.</summary>
    public partial class MediaSource : BaseObject
    {
        public string Name { get; set; }

        public string Title { get; set; }

        public string Source { get; set; }

        public int Length { get; set; }

        public MediaStyle Style { get; set; }

        public MediaPeriod Period { get; set; }

        public MediaScope Layer { get; set; }

        /// <summary>
        /// Starts as an empty list, so scopes can be added without a null check.
        /// </summary>
        public List<MediaScope> Scopes { get; set; } = new List<MediaScope>();

        public List<MediaStyle> Styles { get; set; } = new List<MediaStyle>();

        public override string ToString()
        {
            return Name ?? string.Empty;
        }
    }

    public enum MediaStyle
    {
        Friendly
    }

    public enum MediaPeriod
    {
        None
    }

    public enum MediaScope
    {
        None
    }
}
