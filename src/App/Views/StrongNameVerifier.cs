/*
 * Checks the running assembly's strong-name signature and throws when the check fails.
 * EnsureStrongName picks one of two paths. When Holder1073's result reaches a stored threshold and
 * IsMonoRuntime is false, NativeVerifier runs. It first compares the bytes decoded from the given
 * public key with bytes from Holder45. It then asks COM objects obtained through CLRCreateInstance
 * to verify the file at a location. In every other case the work goes to VerifyOnOtherRuntime.
 * Most constants, loop bounds and booleans come from ResourceBinaryReader.ReadInt32 at fixed
 * offsets, so the outcome depends on that stored data as much as on this code.
 */
namespace App.Views
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    internal sealed partial class StrongNameVerifier
    {
        /// <summary>
        /// Both flags are marshalled as one-byte values and the path as a wide string. wasVerified
        /// is passed by ref so the native call can write the outcome back.
        /// </summary>
        [DllImport("mscoree.dll", EntryPoint = "StrongNameSignatureVerificationEx", CharSet = CharSet.Unicode)]
        internal static extern bool StrongNameSignatureVerificationEx([MarshalAs(UnmanagedType.LPWStr)] string filePath, [MarshalAs(UnmanagedType.U1)] bool forceVerification, [MarshalAs(UnmanagedType.U1)] ref bool wasVerified);

        private static bool IsMonoRuntime()
        {
            // The lookup comparison is turned into 1 or 0 and then compared with the value at
            // offset 47924. That stored value, not this code, decides which outcome counts as
            // true.
            return (ModuleLookup.Invoke("Mono.Runtime") == TypeHolder.Current ? 1 : 0) == ResourceBinaryReader.ReadInt32(47924);
        }

        internal static void EnsureStrongName()
        {
            string publicKey = "NvyQWtvSiWI=";

            // The native COM path runs only when this value reaches the stored threshold and the
            // runtime check is false. Every other case falls through to VerifyOnOtherRuntime.
            if (Holder1073.Call(HolderType062.Invoke()) >= ResourceBinaryReader.ReadInt32(47928))
            {
                if (!IsMonoRuntime())
                {
                    NativeVerifier.VerifyAssemblyStrongName(publicKey);
                    // Returning here keeps the native path and VerifyOnOtherRuntime from both
                    // running.
                    return;
                }
            }

            VerifyOnOtherRuntime(publicKey);
        }

        private sealed class NativeVerifier
        {
            /// <summary>
            /// These fields are not readonly because they are passed by ref to COM and P/Invoke
            /// calls. Outside the constructor, C# does not allow a readonly field to be passed by
            /// ref.
            /// </summary>
            private static Guid strongNameClassId;
            private static Guid strongNameInterfaceId;
            private static Guid metaHostClassId;
            private static Guid metaHostInterfaceId;
            private static Guid runtimeInfoInterfaceId;

            [DllImport("mscoree.dll", EntryPoint = "CLRCreateInstance")]
            private static extern int ClrCreateInstance(ref Guid classId, ref Guid interfaceId, ref IntPtr instance);

            static NativeVerifier()
            {
                // Each GUID takes eleven 4-byte values, or 44 bytes, of stored data. That is why
                // the offsets step by 44: 48044, 48088, 48132 and so on.
                strongNameClassId = ReadGuid(48044);
                strongNameInterfaceId = ReadGuid(48088);
                metaHostClassId = ReadGuid(48132);
                metaHostInterfaceId = ReadGuid(48176);
                runtimeInfoInterfaceId = ReadGuid(48220);
            }

            /// <summary>
            /// Builds a GUID from eleven 32-bit values, 4 bytes apart, cast down to its uint,
            /// ushort and byte parts. For offset 48044 it reads 48044, 48048 and 48052 for the
            /// first three parts, then 48056 through 48084 for the eight trailing bytes. Only the
            /// low 16 or 8 bits of the later values survive the casts.
            /// </summary>
            private static Guid ReadGuid(int offset)
            {
                uint first = (uint)ResourceBinaryReader.ReadInt32(offset);
                ushort second = (ushort)ResourceBinaryReader.ReadInt32(offset + 4);
                ushort third = (ushort)ResourceBinaryReader.ReadInt32(offset + 8);
                byte[] rest = new byte[8];

                for (int i = 0; i < rest.Length; i++)
                {
                    rest[i] = (byte)ResourceBinaryReader.ReadInt32(offset + 12 + i * 4);
                }

                return new Guid(first, second, third, rest[0], rest[1], rest[2], rest[3], rest[4], rest[5], rest[6], rest[7]);
            }

            /// <summary>
            /// Exceptions in the try are only recorded in error. The final throw depends solely on
            /// verified. A caught key mismatch therefore ends in a throw only if verified's
            /// starting value from offset 47992 is false.
            /// </summary>
            internal static void VerifyAssemblyStrongName(string publicKey)
            {
                bool verified = (byte)ResourceBinaryReader.ReadInt32(47992) != 0;
                // Starting from ExceptionHolder.LastError means an error stored earlier can still
                // be appended to the message when nothing in the try replaces it.
                Exception error = ExceptionHolder.LastError;
                try
                {
                    // The key comparison runs only for a non-null key whose KeyLengthProbe result
                    // exceeds the stored minimum. Otherwise control moves straight to the file
                    // check.
                    if (publicKey != null && KeyLengthProbe.Call(publicKey) > ResourceBinaryReader.ReadInt32(47996))
                    {
                        byte[] keyBytes = PublicKeyLoader.Invoke(publicKey);

                        if (keyBytes != null)
                        {
                            byte[] compareBytes = Holder45.Call(Slot128.Call(DefaultValueHolder018.Invoke()));

                            // The start index and the step come from stored data. compareBytes is
                            // indexed up to keyBytes' length, so if it is shorter or null an
                            // exception is raised. The catch below records that exception just as
                            // it records a mismatch.
                            for (int index = ResourceBinaryReader.ReadInt32(48000); index < ByteArrayLength.GetLength(keyBytes); index += ResourceBinaryReader.ReadInt32(48004))
                            {
                                if (keyBytes[index] != compareBytes[index])
                                {
                                    throw SharedInstanceHolder48.Invoke("Public Key mistmatch");
                                }
                            }
                        }
                    }

                    string location = SharedInstanceHolder26.Call(DefaultValueHolder018.Invoke());

                    // With an empty or null location there is no path to hand to the COM verifier,
                    // so verified takes the stored value at 48008 instead.
                    if (location == null || KeyLengthProbe.Call(location) == 0)
                    {
                        verified = (byte)ResourceBinaryReader.ReadInt32(48008) != 0;
                    }
                    else
                    {
                        verified = VerifyViaApi(location);

                        if (!verified)
                        {
                            // This exception is caught by the catch below. It becomes error, and
                            // its text is appended to the final message.
                            throw SharedInstanceHolder48.Invoke("Verification via API failed.");
                        }
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }

                if (!verified)
                {
                    // The message wraps the value from Holder058. When an error is known, the text
                    // from StateSlot123 is added before the throw.
                    string message = StaticHolder0802.FormatString("Strong name validation for the assembly '", Holder058.Call(Slot128.Call(DefaultValueHolder018.Invoke())), "'  failed. Assembly not strong-named or is tampered. ");

                    if (error != null)
                    {
                        message = InstanceHolder092.Invoke(message, StateSlot123.Call(error));
                    }

                    throw SharedInstanceHolder48.Invoke(message);
                }
            }

            /// <summary>
            /// Walks three COM objects in order. CLRCreateInstance gives the first; its
            /// GetRuntimeInterface gives the second for a version string; the second's
            /// ResolveInterface gives the third, whose VerifySignature checks the file. Each step
            /// proceeds only on a zero HRESULT and a pointer accepted by HandleValidity. Any failed
            /// step falls through to the stored default at the end.
            /// </summary>
            private static bool VerifyViaApi(string assemblyPath)
            {
                IStrongNameRuntime metaHost = null;
                IStrongNameSigner runtimeInfo = null;
                IStrongNameValidator strongName = null;

                try
                {
                    IntPtr pointer = IntPtr.Zero;

                    int hr = ClrCreateInstance(ref metaHostClassId, ref metaHostInterfaceId, ref pointer);

                    if (hr == 0)
                    {
                        if (HandleValidity.Invoke(pointer, IntPtr.Zero))
                        {
                            // After wrapping, the raw pointer is passed to ComReleaser, and only
                            // the typed wrapper is used from here on.
                            metaHost = StateSlot091.Invoke(pointer) as IStrongNameRuntime;

                            ComReleaser.Invoke(pointer);
                            string version = HolderType007.Call(HolderType062.Invoke());
                            // The version argument is "v" followed by HolderType050's result.
                            // HolderType050 is given version, a stored value, and SlotHolder02's
                            // result for a stored character.
                            version = InstanceHolder092.Invoke("v", HolderType050.Call(version, ResourceBinaryReader.ReadInt32(48012), SlotHolder02.Call(version, (char)ResourceBinaryReader.ReadInt32(48016))));

                            pointer = IntPtr.Zero;

                            hr = metaHost.GetRuntimeInterface(version, ref runtimeInfoInterfaceId, out pointer);

                            if (hr == 0)
                                if (HandleValidity.Invoke(pointer, IntPtr.Zero))
                                {
                                    runtimeInfo = StateSlot091.Invoke(pointer) as IStrongNameSigner;
                                    ComReleaser.Invoke(pointer);

                                    // This reset is needed because ResolveInterface takes the
                                    // pointer by ref. A call that writes nothing would otherwise
                                    // leave the old, already released pointer to pass the check
                                    // below.
                                    pointer = IntPtr.Zero;

                                    hr = runtimeInfo.ResolveInterface(ref strongNameClassId, ref strongNameInterfaceId, ref pointer);

                                    if (hr == 0 && HandleValidity.Invoke(pointer, IntPtr.Zero))
                                    {
                                        strongName = StateSlot091.Invoke(pointer) as IStrongNameValidator;

                                        ComReleaser.Invoke(pointer);

                                        byte wasVerified = (byte)ResourceBinaryReader.ReadInt32(48020);

                                        hr = strongName.VerifySignature(assemblyPath, (byte)ResourceBinaryReader.ReadInt32(48024), ref wasVerified);

                                        // A nonzero HRESULT returns the value at 48036. Otherwise
                                        // wasVerified is compared with the value at 48028, and
                                        // that 1-or-0 result is compared with the value at 48032.
                                        // Together those three stored values define success.
                                        return (hr != 0 ? ResourceBinaryReader.ReadInt32(48036) : ((wasVerified == ResourceBinaryReader.ReadInt32(48028) ? 1 : 0) == ResourceBinaryReader.ReadInt32(48032) ? 1 : 0)) != 0;
                                    }
                                }
                        }
                    }
                }
                finally
                {
                    // Releases go through SharedHolder04 in reverse order of acquisition. This
                    // block runs for the early return and for the fall-through alike. A null
                    // reference only means that step was never reached.
                    if (strongName != null)
                    {
                        SharedHolder04.Invoke(strongName);

                        strongName = null;
                    }

                    if (runtimeInfo != null)
                    {
                        SharedHolder04.Invoke(runtimeInfo);

                        runtimeInfo = null;
                    }

                    if (metaHost != null)
                    {
                        SharedHolder04.Invoke(metaHost);

                        metaHost = null;
                    }
                }

                // Reached only when an HRESULT or pointer check failed before VerifySignature was
                // called.
                return ResourceBinaryReader.ReadInt32(48040) != 0;
            }

            /// <summary>
            /// With PreserveSig on an IUnknown-based interface, calls go by method position. The
            /// six placeholders put ResolveInterface seventh, so adding, removing or reordering
            /// members would call a different native method.
            /// </summary>
            [ComImport, Guid("BD39D1D2-BA2F-486a-89B0-B4B0CB466891"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            private interface IStrongNameSigner
            {
                [PreserveSig]
                int ReservedSlot01();

                [PreserveSig]
                int ReservedSlot02();

                [PreserveSig]
                int ReservedSlot03();

                [PreserveSig]
                int ReservedSlot04();

                [PreserveSig]
                int ReservedSlot05();

                [PreserveSig]
                int ReservedSlot06();

                [PreserveSig]
                int ResolveInterface(ref Guid classId, ref Guid interfaceId, ref IntPtr instance);

                [PreserveSig]
                int ReservedSlot07();

                [PreserveSig]
                int ReservedSlot08();

                [PreserveSig]
                int ReservedSlot09();

                [PreserveSig]
                int ReservedSlot10();

                [PreserveSig]
                int ReservedSlot11();
            }

            /// <summary>
            /// GetRuntimeInterface must stay first, because calls are dispatched by vtable
            /// position.
            /// </summary>
            [ComImport, Guid("D332DB9E-B9B3-4125-8207-A14884F53216"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            private interface IStrongNameRuntime
            {
                [PreserveSig]
                int GetRuntimeInterface(string version, ref Guid interfaceId, [Out] out IntPtr runtime);

                [PreserveSig]
                int CopyStringValue(string filePath, StringBuilder buffer, ref uint length);

                [PreserveSig]
                int ReservedRuntime01();

                [PreserveSig]
                int ReservedRuntime02();

                [PreserveSig]
                int ReservedRuntime03();

                [PreserveSig]
                int ReservedRuntime04();

                [PreserveSig]
                int ReservedRuntime05();
            }

            /// <summary>
            /// Twenty placeholders place VerifySignature at position 21, where the call lands. The
            /// number of members before it must not change.
            /// </summary>
            [ComImport, Guid("9FD93CCF-3280-4391-B3A9-96E1CDE77C8D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            private interface IStrongNameValidator
            {
                [PreserveSig]
                int ReservedValidator01();

                [PreserveSig]
                int ReservedValidator02();

                [PreserveSig]
                int ReservedValidator03();

                [PreserveSig]
                int ReservedValidator04();

                [PreserveSig]
                int ReservedValidator05();

                [PreserveSig]
                int ReservedValidator06();

                [PreserveSig]
                int ReservedValidator07();

                [PreserveSig]
                int ReservedValidator08();

                [PreserveSig]
                int ReservedValidator09();

                [PreserveSig]
                int ReservedValidator10();

                [PreserveSig]
                int ReservedValidator11();

                [PreserveSig]
                int ReservedValidator12();

                [PreserveSig]
                int ReservedValidator13();

                [PreserveSig]
                int ReservedValidator14();

                [PreserveSig]
                int ReservedValidator15();

                [PreserveSig]
                int ReservedValidator16();

                [PreserveSig]
                int ReservedValidator17();

                [PreserveSig]
                int ReservedValidator18();

                [PreserveSig]
                int ReservedValidator19();

                [PreserveSig]
                int ReservedValidator20();

                [PreserveSig]
                int VerifySignature(string filePath, byte forceVerification, ref byte wasVerified);

                [PreserveSig]
                int ReservedValidator21();

                [PreserveSig]
                int ReservedValidator22();

                [PreserveSig]
                int ReservedValidator23();

                [PreserveSig]
                int ReservedValidator24();
            }
        }
    }
}
