namespace Norvatec.Framework
{
    public static partial class Constants
    {
        /// <summary>The number of records one page of a web-service search holds.</summary>
        public const int WEB_PAGE_SIZE = 50;
    }
}
