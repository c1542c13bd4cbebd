/*
 * Wraps an SSPI credentials handle, acquired once in a constructor and freed through Dispose or
 * the finalizer. Each constructor builds its own unmanaged authentication block and passes it to
 * the shared Initialize. Initialize turns the package into its SSPI name and calls
 * AcquireCredentialsHandle, storing the handle and expiry. The Name property queries that live
 * handle, and DeleteCredential releases it once and zeroes it so later calls do nothing.
 */
using jallaTia.Security.Authentication.SSPI.Unmanaged;
using jallaTia.Security.Cryptography.Certificates;
using jallaTia.Security.Ssl;
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace jallaTia.Security.Authentication.SSPI
{
    #region <<< Credential >>>
    /// <summary>
    /// Base for client and server credentials, which differ only in the CredentialType passed to a
    /// constructor.
    /// </summary>
    public abstract class Credential : IDisposable
    {
        internal SSPPackage m_securityPackage;
        internal SecurityHandle m_credHandle;
        internal string m_username;
        internal string m_password;
        internal string m_domain;
        internal ulong m_expiry;

        /// <summary>
        /// Stores the plain identity values, then copies them into an unmanaged identity block that
        /// is needed only during acquisition.
        /// </summary>
        public Credential(SSPPackage package, CredentialType credentialType, string username, string password, string domain)
        {
            m_username = username;
            m_password = password;
            m_domain = domain;

            SEC_WINNT_AUTH_IDENTITY authData = new SEC_WINNT_AUTH_IDENTITY();
            authData.Reset(username, password, domain);
            GlobalHandle handle = authData.GetHandle();

            // The finally releases the identity block and its handle even when Initialize throws.
            try
            {
                this.Initialize(package, credentialType, handle.Handle);
            }
            finally
            {
                // Cleanup
                authData.Destroy(handle.Handle);
                handle.Dispose();
            }
        }
        /// <summary>
        /// Passes no authentication data, so the package falls back to the caller's current logon
        /// credentials.
        /// </summary>
        public Credential(SSPPackage package, CredentialType credentialType)
        {
            this.Initialize(package, credentialType, IntPtr.Zero);
        }
        public Credential(CredentialType credentialType, Certificate[] certificates, CertificateStore rootStore, SslProtocolType protocolType, SchannelCredentialFlags flags)
        {
            // Schannel requires the security package type to be Microsoft Unified Security Protocol Provider.
            m_securityPackage = SSPPackage.Schannel;

            SCHANNEL_CRED data = new SCHANNEL_CRED();
            data.Reset();
            GlobalHandle handle = new GlobalHandle();

            #region <<< Set the certificates >>>
            // A null array and an empty array both leave cCreds at zero.
            if (certificates == null)
            {
                data.cCreds = 0;
            }
            else
            {
                if (certificates.Length > 0)
                {
                    data.cCreds = certificates.Length;
                    // One certificate's handle goes straight into paCred, so no unmanaged array is
                    // allocated in that case.
                    if (data.cCreds == 1)
                    {
                        data.paCred = certificates[0].m_handle;
                    }
                    else
                    {
                        // Builds a pointer array: with three certificates on a 64-bit process this
                        // allocates 24 bytes and writes entry i at offset 8 * i.
                        handle.Handle = Marshal.AllocHGlobal(IntPtr.Size * data.cCreds);
                        for (int i = 0; i < data.cCreds; i++)
                        {
                            Marshal.WriteIntPtr(new IntPtr(handle.Handle.ToInt64() + (IntPtr.Size * i)), certificates[i].m_handle);
                        }
                        data.paCred = handle.Handle;
                    }
                }
            }
            #endregion

            #region <<< Certificate store >>>
            if (rootStore != null)
            {
                data.hRootStore = rootStore.m_handle;
            }
            #endregion

            data.dwFlags = flags;

            // Restrict the requested protocols to the client-side or server-side protocol bits.
            // These are bit flags.
            data.grbitEnabledProtocols = (int)protocolType & (credentialType == CredentialType.Client ?
                  unchecked((int)0x800000AA) : 0x40000055);

            // handle owns the pointer array that paCred references, so it is disposed only after
            // Initialize has run.
            GlobalHandle authHandle = data.GetHandle();
            try
            {
                this.Initialize(m_securityPackage, credentialType, authHandle.Handle);
            }
            finally
            {
                // Cleanup
                authHandle.Dispose();
                handle.Dispose();
            }
        }

        /// <summary>
        /// Lets an undisposed credential still free its handle when collected.
        /// </summary>
        ~Credential()
        {
            Dispose(false);
        }

        /// <summary>
        /// Each read queries the live handle, so it needs a successfully acquired credential and
        /// throws on a failed query.
        /// </summary>
        public string Name
        {
            get
            {
                SecPkgCredentials_Names_Unicode data = new SecPkgCredentials_Names_Unicode();
                // The buffer is sized to the managed structure so the query can write the names
                // structure into it.
                IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf((object)data));
                try
                {
                    SecurityStatus status = Unmanaged.Secur32.QueryCredentialsAttributesUnicode(ref m_credHandle, CredentialAttributes.SECPKG_CRED_ATTR_NAMES, ptr);
                    if (status != SecurityStatus.OK)
                    {
                        throw new Exception(string.Format("QueryCredentialsAttributes failed. {0}", status));
                    }
                    // Copies the structure out before the package-owned name pointer at the start
                    // of the buffer is freed.
                    data = (SecPkgCredentials_Names_Unicode)Marshal.PtrToStructure(ptr, typeof(SecPkgCredentials_Names_Unicode));

                    // Note that even though .Destroy() releases the memory associated with this
                    // structure, you *must* also release the unmanaged resource it references:

                    // Release the memory associated with the structure.
                    IntPtr ptrNames = Marshal.ReadIntPtr(ptr);
                    if ((status = Unmanaged.Secur32.FreeContextBuffer(ptrNames)) != SecurityStatus.OK)
                    {
                        throw new Exception(string.Format("FreeContextBuffer failed. {0}", status));
                    }

                    return data.Username;
                }
                finally
                {
                    // Runs on every path, including after a failed query, and the buffer itself is
                    // freed last.
                    data.Destroy(ptr);

                    Marshal.FreeHGlobal(ptr);
                }
            }
        }

        public SSPPackage Package
        {
            get
            {
                return m_securityPackage;
            }
        }
        /// <summary>
        /// Only the identity constructor sets these fields, and the other two leave them null.
        /// </summary>
        public string Username
        {
            get
            {
                return m_username;
            }
        }
        public string Password
        {
            get
            {
                return m_password;
            }
        }
        public string Domain
        {
            get
            {
                return m_domain;
            }
        }

        /// <summary>
        /// Shared by every constructor, so m_credHandle and m_securityPackage are set here
        /// whichever path is taken.
        /// </summary>
        private void Initialize(SSPPackage package, CredentialType credentialType, IntPtr authData)
        {
            m_credHandle = new SecurityHandle();
            m_credHandle.Reset();

            m_securityPackage = package;

            #region <<< Security Package as string >>>
            string securityPackage;
            switch (package)
            {
                case SSPPackage.Negotiate:
                    securityPackage = "Negotiate";
                    break;
                case SSPPackage.Kerberos:
                    securityPackage = "Kerberos";
                    break;
                case SSPPackage.WDigest:
                    securityPackage = "WDigest";
                    break;
                case SSPPackage.Schannel:
                    securityPackage = "Microsoft Unified Security Protocol Provider";
                    break;
                // Any package value not listed is acquired as NTLM, and Package then reports NTLM
                // rather than the value that was passed.
                default:
                    securityPackage = "NTLM";
                    m_securityPackage = SSPPackage.NTLM;
                    break;
            }
            #endregion

            m_expiry = 0;
            // The empty principal name and null callbacks keep the call to the package and the
            // supplied auth data, and m_expiry receives the expiry set by the call.
            SecurityStatus outCome = Unmanaged.Secur32.AcquireCredentialsHandle("", securityPackage, (uint)credentialType, IntPtr.Zero, authData, null, IntPtr.Zero, ref m_credHandle, ref m_expiry);

            if (outCome != SecurityStatus.OK)
            {
                // The SSPI status is kept as the exception's code so callers can inspect it.
                throw new SSPIException(string.Format("Unable to acquire credentials handle. Error Code: {0}", outCome), (int)outCome);
            }
        }

        /// <summary>
        /// Shared by Dispose and the finalizer, so a handle already zeroed is skipped.
        /// </summary>
        internal void DeleteCredential()
        {
            // In Win32, test with != NULL and destroying and setting to NULL after.
            if ((m_credHandle.dwLower != 0) || (m_credHandle.dwUpper != 0))
            {
                SecurityStatus status = Unmanaged.Secur32.FreeCredentialsHandle(ref m_credHandle);
                if (status != SecurityStatus.OK)
                {
                    throw new SSPIException(string.Format("Unable to delete credential handle. {0}", status), (int)status);
                }
                // Clear the handle.
                m_credHandle.dwLower = 0;
                m_credHandle.dwUpper = 0;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // The handle is already released here, so the finalizer is not needed.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Ignores disposing and frees the unmanaged handle on both the Dispose and finalizer
        /// paths.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            DeleteCredential();
        }
    }
    #endregion
}
