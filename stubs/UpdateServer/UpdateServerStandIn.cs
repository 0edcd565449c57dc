// STAND-IN. This stands in for the program's update server, which cannot be had here. It answers
// which version of the program is the latest published one, as read from latest-version.txt beside
// this assembly; with no such file it has no answer.
using System.IO;

namespace UpdateServer
{
    public sealed class UpdateServerStandIn
    {
        public const string VersionFileName = "latest-version.txt";

        /// <summary>The latest published version; null when the server has none to give.</summary>
        public string GetLatestVersion()
        {
            string path = Path.Combine(Path.GetDirectoryName(typeof(UpdateServerStandIn).Assembly.Location), VersionFileName);
            return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
        }
    }
}
