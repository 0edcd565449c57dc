namespace Norvatec.Framework.GameObjects
{
    using App.Views;

    /// <summary>One kit of a club and its colours.</summary>
    public partial class KitAndColours
    {
        public KitNumber Kit { get; set; }

        public HsvColor Colour1 { get; set; }

        public HsvColor Colour2 { get; set; }

        public HsvColor Colour3 { get; set; }

        public HsvColor Foreground { get; set; }

        public HsvColor Background { get; set; }

        public HsvColor Trim { get; set; }
    }

    /// <summary>Which of a club's kits this is.</summary>
    public enum KitNumber
    {
        None
    }

    /// <summary>The kind of item a kit colour applies to.</summary>
    public enum KitTypes
    {
        None
    }
}
