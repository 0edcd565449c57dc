using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using LicenseServer;

namespace App.Views
{
    /// <summary>The licence state of this installation.</summary>
    /// <remarks>0 is no state, so that no default value reads as a licence state.</remarks>
    public enum ActivationState
    {
        NotActivated = 1
    }

    /// <summary>The outcome of an activation request.</summary>
    /// <remarks>0 is no status, so that no default value reads as an outcome.</remarks>
    public enum ActivationStatus
    {
        Refused = 1
    }

    public sealed class ActivationResult
    {
        internal ActivationResult(ActivationStatus status, string message)
        {
            Status = status;
            Message = message;
        }

        public ActivationStatus Status { get; private set; }

        public string Message { get; private set; }
    }

    /// <summary>
    /// The program's licence client. It asks the licence server for activation and deactivation; in
    /// this build that server is the stand-in in stubs/LicenseServer, which refuses every request, so
    /// the installation stays not activated. The client makes no key and grants nothing itself.
    /// </summary>
    public sealed class LicenseService
    {
        private readonly LicenseServerStandIn server = new LicenseServerStandIn();

        public ActivationState GetActivationState()
        {
            return ActivationState.NotActivated;
        }

        public ActivationState GetState()
        {
            return GetActivationState();
        }

        /// <summary>
        /// The request code for activation by phone or e-mail: a digest of the product key and this
        /// machine's name, in groups of five.
        /// </summary>
        public string GetRequestCode(string productKey)
        {
            if (string.IsNullOrWhiteSpace(productKey))
                throw new ArgumentException("No product key.", "productKey");
            byte[] digest;
            using (SHA256 sha = SHA256.Create())
                digest = sha.ComputeHash(Encoding.UTF8.GetBytes(productKey.Trim().ToUpperInvariant() + "|" + Environment.MachineName));
            string hex = BitConverter.ToString(digest, 0, 10).Replace("-", string.Empty);
            StringBuilder code = new StringBuilder();
            for (int i = 0; i < hex.Length; i += 5)
            {
                if (code.Length > 0)
                    code.Append('-');
                code.Append(hex, i, 5);
            }
            return code.ToString();
        }

        /// <summary>Asks the licence server to activate the product key.</summary>
        public ActivationResult Activate(string productKey)
        {
            LicenseServerResponse response = server.Activate(productKey, GetRequestCode(productKey));
            return new ActivationResult(ActivationStatus.Refused, response.Message);
        }

        /// <summary>Sends the licence file's content to the licence server.</summary>
        public ActivationResult ActivateFromFile(string path)
        {
            LicenseServerResponse response = server.ActivateFromFile(File.ReadAllText(path));
            return new ActivationResult(ActivationStatus.Refused, response.Message);
        }

        /// <summary>Asks the licence server to release this installation; throws with its answer when refused.</summary>
        public void Deactivate()
        {
            LicenseServerResponse response = server.Deactivate(Environment.MachineName);
            if (!response.Accepted)
                throw new InvalidOperationException(response.Message);
        }
    }
}
