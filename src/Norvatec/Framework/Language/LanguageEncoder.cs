using System;

namespace Norvatec.Framework.Language
{
    /// <summary>
    /// Translation. The translation tables are not in the repository, so the text (or key) given is
    /// returned as it is.
    /// </summary>
    public static partial class LanguageEncoder
    {
        public static string Translate(object key)
        {
            return Convert.ToString(key);
        }
    }
}
