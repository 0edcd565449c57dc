namespace Norvatec.Framework.GameObjects
{
    /// <summary>
    /// A club's or team's logo image; its Id names the image file.
    /// </summary>
    public partial class Badge : BaseObject
    {
        public string LogoUrl { get; set; }
    }
}
