namespace Norvatec.Framework.Core
{
    public static partial class Constants
    {
        /// <summary>The format of dates sent in UTC (ISO 8601).</summary>
        public const string UTCDateTimeFormat = "yyyy-MM-dd'T'HH:mm:ss'Z'";
    }
}
