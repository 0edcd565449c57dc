namespace Norvatec.Windows.Wpf.Pages
{
    /// <summary>The description that comes with a skin file (read from XML).</summary>
    public class SkinInfo
    {
        public string Author { get; set; }

        public string Contact { get; set; }

        public string Skin { get; set; }
    }
}
