namespace App.Views
{
    using System;
    using System.Linq;
    using System.Reflection;

    internal sealed partial class StrongNameVerifier
    {
        /// <summary>
        /// Where the native strong-name API cannot be used (Mono and other runtimes), the running
        /// assembly must carry the public key token that the key names; an unsigned assembly, or
        /// one signed with another key, is refused with the same message as the native check.
        /// </summary>
        private static void VerifyOnOtherRuntime(string publicKey)
        {
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            byte[] token = name.GetPublicKeyToken();

            if (token == null || !token.SequenceEqual(Convert.FromBase64String(publicKey)))
            {
                throw new Exception("Strong name validation for the assembly '" + name.FullName + "'  failed. Assembly not strong-named or is tampered. ");
            }
        }
    }
}
