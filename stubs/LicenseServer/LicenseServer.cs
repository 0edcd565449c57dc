// STAND-IN. This stands in for the vendor's licence server, which cannot be had. It makes no keys,
// checks no keys and activates nothing: it refuses every request it is sent. Nothing here can make
// an activation succeed.
namespace LicenseServer
{
    /// <summary>The server's answer to a request.</summary>
    public sealed class LicenseServerResponse
    {
        internal LicenseServerResponse(string message)
        {
            Message = message;
        }

        /// <summary>Always false: the stand-in grants nothing.</summary>
        public bool Accepted
        {
            get { return false; }
        }

        public string Message { get; private set; }
    }

    /// <summary>The licence server stand-in. Every request is refused.</summary>
    public sealed class LicenseServerStandIn
    {
        private const string Refusal = "The licence server refused the request: this build has no licence server (stand-in).";

        public LicenseServerResponse Activate(string productKey, string requestCode)
        {
            return new LicenseServerResponse(Refusal);
        }

        public LicenseServerResponse ActivateFromFile(string licenceFileContent)
        {
            return new LicenseServerResponse(Refusal);
        }

        public LicenseServerResponse Deactivate(string requestCode)
        {
            return new LicenseServerResponse(Refusal);
        }
    }
}
