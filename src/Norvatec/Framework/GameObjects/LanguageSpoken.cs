namespace Norvatec.Framework.GameObjects
{
    /// <summary>A language that a person speaks, as the game holds it.</summary>
    public partial class LanguageSpoken : BaseObject
    {
    }
}
