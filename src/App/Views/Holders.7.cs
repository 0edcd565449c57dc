/*
 * Thin static wrappers that read version and identity values of an assembly: its major version,
 * public key token and full name.
 */
using System;
namespace App.Views
{
    internal sealed class Holder1073
    {
        /// <summary>
        /// Call and Major return the same value; version 3.2, for example, gives 3. A null version
        /// throws.
        /// </summary>
        internal static int Call(Version version) { return version.Major; }

        internal static int Major(Version version) { return version.Major; }
    }

    internal sealed class Holder45
    {
        internal static byte[] Call(System.Reflection.AssemblyName name) { return name.GetPublicKeyToken(); }
    }

    internal sealed class Holder058
    {
        internal static string Call(System.Reflection.AssemblyName name) { return name.FullName; }
    }
}
