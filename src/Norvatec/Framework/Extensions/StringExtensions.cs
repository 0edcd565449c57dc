namespace Norvatec.Framework.Extensions
{
    using System.Text;

    /// <summary>Text clean-up for what the services send and receive.</summary>
    public static partial class StringExtensions
    {
        /// <summary>The text without the wildcard asterisks a search may carry.</summary>
        public static string RemoveAsterisks(this string text)
        {
            return text.Replace("*", string.Empty);
        }

        /// <summary>The text as it reads after a round trip through UTF-8: what UTF-8 cannot carry becomes U+FFFD.</summary>
        public static string ToUTF8(this string text)
        {
            return text == null ? null : Encoding.UTF8.GetString(Encoding.UTF8.GetBytes(text));
        }
    }
}
