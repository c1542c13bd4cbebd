namespace jallaTia.Security.Cryptography.Certificates
{
    using System;
    using jallaTia.Security.Cryptography.Unmanaged;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents certificate chains and specifies whether machine or user chains should be built from available certificate.
    /// </summary>
    public class CertificateChain : IDisposable
    {
        internal bool m_disposed = false;
        internal IntPtr m_handle = IntPtr.Zero;
        internal Certificate m_certificate = null;
        internal OidCollection m_requestedUsagePolicy;
        internal bool m_requestedUsagePolicyAll = true;
        internal OidCollection m_requestedIssuancePolicy;
        internal bool m_requestedIssuancePolicyAll = true;
        internal TimeSpan m_urlRetrievalTimeout;
        internal DateTime m_verificationTime;
        internal CertificateChainOptions m_chainOptions;
        internal CertificateVerificationOptions m_verificationOptions;
        internal bool m_useMachineContext = false;
        internal CertificateCollection m_additionalStore;
        internal CertificateChainElementCollection m_elements;
        internal CAPICertChainContext m_chainContext;
        internal int m_errorChainIndex = 0;
        internal int m_errorChainElement = 0;
        internal CertificatePolicyVerificationError m_verificationError = CertificatePolicyVerificationError.NoError;
                
        /// <summary>
        /// Initializes a new instance of the <see cref="CertificateChain"/> class.
        /// </summary>
        public CertificateChain()
        {
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="CertificateChain"/> class.
        /// </summary>
        ~CertificateChain()
        {
            Dispose(false);
        }

        /// <summary>
        /// Gets the handle to the building chain.
        /// </summary>
        public IntPtr Handle
        {
            get { return m_handle; }
        }

        public Certificate Certificate
        {
            get { return m_certificate; }
        }

        /// <summary>
        /// Gets or sets the requested usage policy.
        /// </summary>
        public OidCollection RequestedUsagePolicy
        {
            get { return m_requestedUsagePolicy; }
            set { m_requestedUsagePolicy = value; }
        }

        public bool RequestedUsagePolicyAll
        {
            get { return m_requestedUsagePolicyAll; }
            set { m_requestedUsagePolicyAll = value; }
        }

        /// <summary>
        /// Gets or sets the requested issuance policy.
        /// </summary>
        public OidCollection RequestedIssuancePolicy
        {
            get { return m_requestedIssuancePolicy; }
            set { m_requestedIssuancePolicy = value; }
        }

        public bool RequestedIssuancePolicyAll
        {
            get { return m_requestedIssuancePolicyAll; }
            set { m_requestedIssuancePolicyAll = value; }
        }

        public TimeSpan UrlRetrievalTimeout
        {
            get { return m_urlRetrievalTimeout; }
            set { m_urlRetrievalTimeout = value; }
        }

        /// <summary>
        /// Gets or sets the verification time.
        /// </summary>
        public DateTime VerificationTime
        {
            get { return m_verificationTime; }
            set { m_verificationTime = value; }
        }

        /// <summary>
        /// Gets or sets chain options.
        /// </summary>
        public CertificateChainOptions ChainOptions
        {
            get { return m_chainOptions; }
            set { m_chainOptions = value; }
        }

        /// <summary>
        /// Gets or sets verification options.
        /// </summary>
        public CertificateVerificationOptions VerificationOptions
        {
            get { return m_verificationOptions; }
            set { m_verificationOptions = value; }
        }

        /// <summary>
        /// Gets or sets additional certificate store.
        /// </summary>
        public CertificateCollection AdditionalStore
        {
            get { return m_additionalStore; }
            set { m_additionalStore = value; }
        }

        /// <summary>
        /// True for machine context. False for current user context.
        /// </summary>
        public bool UseMachineContext
        {
            get { return m_useMachineContext; }
            set { m_useMachineContext = value; }
        }

        /// <summary>
        /// Gets the chain elements.
        /// </summary>
        public CertificateChainElementCollection Elements
        {
            get { return m_elements; }
        }

        /// <summary>
        /// Gets the chain error index.
        /// </summary>
        public int ErrorChainIndex
        {
            get { return m_errorChainIndex; }
        }

        /// <summary>
        /// Gets the chain element error.
        /// </summary>
        public int ErrorChainElement
        {
            get { return m_errorChainElement; }
        }

        /// <summary>
        /// Gets the certificate policy verification error.
        /// </summary>
        public CertificatePolicyVerificationError VerificationError
        {
            get { return m_verificationError; }
        }

        /// <summary>
        /// Gets the chain error status flags.
        /// </summary>
        public CertificateChainErrorStatus ChainErrorStatus
        {
            get { return (CertificateChainErrorStatus)m_chainContext.dwErrorStatus; }
        }

        /// <summary>
        /// Gets the chain error info status flags.
        /// </summary>
        public CertificateChainInfoStatus ChainInfoStatus
        {
            get { return (CertificateChainInfoStatus)m_chainContext.dwInfoStatus; }
        }

        /// <summary>
        /// Retrieves a context for just the chain engine.
        /// </summary>
        /// <param name="hChainEngine">Handle of a chain engine. Can be NULL to create chain in CurrentUser context or HCCE_LOCAL_MACHINE.</param>
        /// <param name="certHandle">Handle of a certificate</param>
        /// <param name="additionalStore">Additional certificate store.</param>
        /// <param name="requestedUsagePolicy">Requested usage policy.</param>
        /// <param name="requestedUsagePolicyAll">True to include all usage policy extensions.</param>
        /// <param name="requestedIssuancePolicy">Requested issuance policy.</param>		
        /// <param name="requestedIssuancePolicyAll">True to include all issuance policy extensions.</param>
        /// <param name="chainOptions">Chain options.</param>
        /// <param name="verificationTime">Verification time.</param>
        /// <param name="throwExceptions">True to throw an exceptions instead of returing an error.</param>
        /// <param name="timeout">Network timeout.</param>
        /// <param name="chainHandle">Chain context handle.</param>
        /// <returns>S_OK if function succeeds. Otherwise, a COM error value.</returns>
        internal static int GetChainHandle(IntPtr hChainEngine, IntPtr certHandle, CertificateCollection additionalStore,
            OidCollection requestedUsagePolicy, bool requestedUsagePolicyAll, 
            OidCollection requestedIssuancePolicy, bool requestedIssuancePolicyAll, 
            CertificateChainOptions chainOptions, DateTime verificationTime, TimeSpan timeout, ref IntPtr chainHandle, bool throwExceptions)
        {
            // CERT_CHAIN_PARA is built here and passed by reference, so CryptoAPI reads it only
            // during the CertGetCertificateChain call below.
            CAPICertChainParameters para = new CAPICertChainParameters();

            // Reset runs before any field is assigned, so the usage, issuance and timeout values
            // set below are not overwritten.
            para.Reset();

            // cert store handle
            if (certHandle == IntPtr.Zero)
            {
                // This throws even when throwExceptions is false; only a failed API call honours
                // that flag.
                throw new ArgumentException("certHandle");
            }            

            // A null collection passes no extra store, so only the chain engine's own stores are
            // searched. Otherwise the collection is wrapped in a store whose handle is passed to
            // the API.
            IntPtr additionalStoreHandle = additionalStore == null ? IntPtr.Zero : 
                new CertificateStore(additionalStore).m_handle;
            
            // Requested usage

            GlobalHandle requestedUsagePolicyHandle = GlobalHandle.NullHandle;

            // AND means the chain must be valid for every listed usage; OR means any one of them
            // is enough.
            if (requestedUsagePolicyAll)
            {
                para.RequestedUsagedwType = CAPIConstants.USAGE_MATCH_TYPE_AND;
            }
            else
            {
                para.RequestedUsagedwType = CAPIConstants.USAGE_MATCH_TYPE_OR;
            }

            // A null or empty collection gives a count of zero and a null pointer, which puts no
            // usage restriction on the chain.
            if (requestedUsagePolicy != null && requestedUsagePolicy.Count > 0)
            {
                para.RequestedUsagecUsageIdentifier = requestedUsagePolicy.Count;

                // This buffer must stay allocated until the API call returns, because para only
                // holds its address.
                requestedUsagePolicyHandle = requestedUsagePolicy.FlatOutUnmanagedMemory();
            }
            else
            {
                para.RequestedUsagecUsageIdentifier = 0;
            }

            para.RequestedUsagergpszUsageIdentifier = requestedUsagePolicyHandle.Handle;


            // Requested issuance

            GlobalHandle requestedIssuancePolicyHandle = GlobalHandle.NullHandle;

            if (requestedIssuancePolicyAll)
            {
                para.RequestedIssuancePolicydwType = CAPIConstants.USAGE_MATCH_TYPE_AND;    
            }
            else
            {
                para.RequestedIssuancePolicydwType = CAPIConstants.USAGE_MATCH_TYPE_OR;
            }
            
            // Same rule as usage: a null or empty collection sends a count of zero and a null
            // pointer.
            if (requestedIssuancePolicy != null && requestedIssuancePolicy.Count > 0)
            {
                para.RequestedIssuancePolicycUsageIdentifier = requestedIssuancePolicy.Count;

                requestedIssuancePolicyHandle = requestedIssuancePolicy.FlatOutUnmanagedMemory();
            }
            else
            {
                para.RequestedIssuancePolicycUsageIdentifier = 0;
            }

            para.RequestedIssuancergpszPolicyIdentifier = requestedIssuancePolicyHandle.Handle;

            // TotalMilliseconds is truncated to int, so the timeout must stay below int.MaxValue
            // milliseconds (about 24.8 days). For example, 15 seconds becomes 15000, and a zero
            // TimeSpan passes 0.
            para.dwUrlRetrievalTimeout = (int)timeout.TotalMilliseconds;
                        
            // verification time

            if (verificationTime == DateTime.MinValue)
            {
                verificationTime = DateTime.Now;
            }

            // The API takes a pointer to a 64-bit FILETIME, so the value is written into unmanaged
            // memory instead of being passed by value.
            GlobalHandle verificationTimeHandle = new GlobalHandle(Marshal.AllocHGlobal(Marshal.SizeOf(typeof(long))));

            // ToFileTime converts local time to UTC ticks of 100 ns counted from 1601.
            Marshal.WriteInt64(verificationTimeHandle.Handle, verificationTime.ToFileTime());

            // Call api function

            if (!CAPI.CertGetCertificateChain(
                hChainEngine,	            // IN HCERTCHAINENGINE hChainEngine, (null: hkcu/root + hklm/ca
                certHandle,                 // IN PCCERT_CONTEXT pCertContext,
                verificationTimeHandle.Handle,  // IN LPFILETIME pTime,
                additionalStoreHandle,	    // IN HCERTSTORE hAdditionalStore,
                ref para,	                // IN PCERT_CHAIN_PARA pChainPara,
                (int)chainOptions,	        // IN DWORD dwFlags,
                IntPtr.Zero,	            // IN LPVOID pvReserved,
                ref chainHandle))	        // OUT PCCERT_CHAIN_CONTEXT *ppChainContext)
            {
                // MakeChain always passes false, so a failed build reaches its callers as an
                // HRESULT and not as an exception.
                int hrError = Marshal.GetHRForLastWin32Error();
                requestedUsagePolicyHandle.Dispose();
                requestedIssuancePolicyHandle.Dispose();
                verificationTimeHandle.Dispose();

                if (!throwExceptions)
                {
                    return hrError;
                }
                
                throw new CertificateException(string.Format("Unable to build certificate chain. {0}", 
                    hrError));
            }
            
            // These buffers are released only after the call because CryptoAPI reads them during
            // CertGetCertificateChain.
            requestedUsagePolicyHandle.Dispose();
            requestedIssuancePolicyHandle.Dispose();
            verificationTimeHandle.Dispose();

            return 0;
        }


        /// <summary>
        /// Builds certificate chain and optionally verifies it.
        /// </summary>
        /// <param name="cert">Certificate for which to build chain.</param>
        /// <param name="verify">True to verify certificate chain.</param>
        /// <param name="revocationMode">Revocation mode.</param>
        /// <param name="verificationTime">Verification time.</param>
        /// <param name="revocationType">Revocation type.</param>
        /// <param name="timeout">Network timeout.</param>
        /// <returns>S_OK if function succeeds. Otherwise, a COM error value.</returns>
        public int MakeChain(Certificate cert, bool verify, 
            CertificateRevocationMode revocationMode, CertificateRevocationType revocationType, 
            DateTime verificationTime, TimeSpan timeout)
        {
            // Revocation flags from an earlier call are cleared before the mapped flags are ORed
            // into the current options.
            m_chainOptions = (m_chainOptions & ~(CertificateChainOptions.RevocationCheckCacheOnly |
                CertificateChainOptions.RevocationCheckEndCert | CertificateChainOptions.RevocationCheckChain |
                CertificateChainOptions.RevocationCheckChainExcludeRoot)) | MapOptions(revocationMode, revocationType);
            m_verificationTime = verificationTime;
            m_urlRetrievalTimeout = timeout;
            
            return MakeChain(cert, verify);
        }

        /// <summary>
        /// Builds certificate chain and optionally verifies it.
        /// </summary>
        /// <param name="cert">Certificate for which to build chain.</param>
        /// <param name="verify">True to verify certificate chain.</param>
        /// <returns>S_OK if function succeeds. Otherwise, a COM error value.</returns>
        public int MakeChain(Certificate cert, bool verify)
        {
            // Clear runs first so the previous chain handle is released before m_handle is passed
            // by reference to receive the new one.
            Clear();

            // arguments check

            if (cert == null || cert.m_handle == IntPtr.Zero)
            {
                throw new ArgumentException("cert");
            }            
            // This is set before the build, so Certificate holds cert even when the build returns
            // an error.
            m_certificate = cert;

            // build chain
                    
            int hr = GetChainHandle(m_useMachineContext ? new IntPtr(CAPIConstants.HCCE_LOCAL_MACHINE) : IntPtr.Zero,  
                cert.m_handle, m_additionalStore, 
                m_requestedUsagePolicy, m_requestedUsagePolicyAll, 
                m_requestedIssuancePolicy, m_requestedIssuancePolicyAll, 
                m_chainOptions, m_verificationTime, m_urlRetrievalTimeout, ref m_handle, false);
            
            // On failure m_handle stays zero and Elements stays empty from Clear, so a later
            // VerifyChain throws.
            if (hr != 0)
            {
                return hr;
            }

            // get chain context

            m_chainContext = CAPICertChainContext.FromIntPtr(m_handle);
            
            // get first chain element
            
            if (m_chainContext.cChain > 0)
            {
                m_elements = new CertificateChainElementCollection(Marshal.ReadIntPtr(m_chainContext.rgpChain));
            }

            // verify if required
            
            if (verify)
            {
                // verify uses the base policy; the SSL policy needs an explicit
                // VerifyChain(CertificateChainSslPolicy) call.
                return VerifyChain();
            }

            return 0;
        }


        /// <summary>
        /// Clears certificate chain.
        /// </summary>
        public void Clear()
        {   
            m_chainContext = new CAPICertChainContext();
            m_chainContext.Reset(-1);
            
            m_elements = new CertificateChainElementCollection();

            // release old handle

            FreeCertificateChain();
        }

        /// <summary>
        /// Verifies certificate chain using base certificate verification policy algorithm.
        /// </summary>
        /// <returns>S_OK if function succeeds. Otherwise, a COM error value.</returns>
        /// <remarks>If certificate is not verified, use additional properties to determine the error.</remarks>        
        public int VerifyChain()
        {
            return VerifyChain(CertificatePredefinedPolicy.Base, IntPtr.Zero);
        }

        /// <summary>
        /// Verifies certificate chain using SSL certificate verification policy algorithm.
        /// </summary>
        /// <returns>S_OK if function succeeds. Otherwise, a COM error value.</returns>
        /// <remarks>If certificate is not verified, use additional properties to determine the error.</remarks>        
        public int VerifyChain(CertificateChainSslPolicy sslPolicy)
        {
            if (sslPolicy == null)
            {
                throw new ArgumentNullException("sslPolicy");
            }

            // The parameters are marshalled to unmanaged memory, which the finally block must
            // release on every path.
            IntPtr sslPolicyPara = sslPolicy.GetParams().ToIntPtr();
            int hr = 0;
            
            try
            {
                hr = VerifyChain(CertificatePredefinedPolicy.Ssl, sslPolicyPara);
            }
            finally
            {
                // DestroyStructure frees memory owned by the struct's marshalled fields, and it
                // must run before FreeHGlobal releases the block that holds them.
                Marshal.DestroyStructure(sslPolicyPara, typeof(CAPICertChainSslPolicyParams));
                Marshal.FreeHGlobal(sslPolicyPara);
            }

            return hr;
        }

        /// <summary>
        /// Verifies certificate chain using specified certificate verification policy algorithm.
        /// </summary>
        /// <param name="predefinedPolicy">Predefined policy.</param>
        /// <param name="extraPolicyPara">Optional extra policy parameters. Object must be public struct 
        /// and must accept lsPolicyIdentifier in the first member.</param>
        /// <returns>S_OK if function succeeds. Otherwise, a COM error value.</returns>
        /// <remarks>If certificate is not verified, use additional properties to determine the error.</remarks>        
        public int VerifyChain(CertificatePredefinedPolicy predefinedPolicy, IntPtr extraPolicyPara)
        {
            // After Dispose the chain handle is already freed, so verification is refused.
            if (m_disposed)
            {
                throw new ObjectDisposedException("CertificateChain");
            }

            // arguments check

            if (m_handle == IntPtr.Zero)
            {
                throw new InvalidOperationException("There is no chain handle to verify. First make certificate chain.");
            }            

            // verification parameters

            CAPICertChainPolicyParams verificationPara = new CAPICertChainPolicyParams();

            verificationPara.Reset();
            // The verification options become the policy flags that tell CryptoAPI which chain
            // errors to ignore.
            verificationPara.dwFlags = (int)m_verificationOptions;
            // The base policy passes IntPtr.Zero here; the SSL overload passes its marshalled
            // parameters.
            verificationPara.pvExtraPolicyPara = extraPolicyPara;

            CAPICertChainPolicyStatus status = new CAPICertChainPolicyStatus();

            status.Reset();

            // The error is reset before the call so a stale value from an earlier verification is
            // not reported.
            m_verificationError = CertificatePolicyVerificationError.NoError;

            // verify chain

            if (!CAPI.CertVerifyCertificateChainPolicy(
                new IntPtr((int)predefinedPolicy),  // IN LPCSTR pszPolicyOID,
                m_handle,             // IN PCCERT_CHAIN_CONTEXT pChainContext,
                ref verificationPara, // IN PCERT_CHAIN_POLICY_PARA pPolicyPara,
                ref status))          // IN OUT PCERT_CHAIN_POLICY_STATUS pPolicyStatus)
            {
                // This path means the API call itself failed, not that the chain failed the
                // policy. The error index fields keep their previous values.
                return Marshal.GetLastWin32Error();
            }

            // The policy result is stored as the thread's last error so code that reads the last
            // Win32 error sees it too.
            CAPI.SetLastError(status.dwError);
            // These indexes locate the failing simple chain and the failing element inside it,
            // relative to the chain context.
            m_errorChainIndex = status.lChainIndex;
            m_errorChainElement = status.lElementIndex;
            m_verificationError = (CertificatePolicyVerificationError)status.dwError;

            if (status.dwError == (int)SCode.S_OK)
            {
                return (int)SCode.S_OK;
            }

            // Any nonzero result is the policy error code, so callers can treat 0 as the only
            // success value.
            return status.dwError;
        }

        /// <summary>
        /// Cleans up the unmanaged resources.
        /// </summary>
        /// <remarks>
        /// <para><see cref="Dispose()"/> method provided for deterministic resource cleanup.</para>
        /// </remarks>
        public void Dispose() 
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Cleans up the unmanaged resources.
        /// </summary>
        /// <param name="disposing">
        /// True to release both managed and unmanaged resources; false 
        /// to release only unmanaged resources.
        /// </param>
        private void Dispose(bool disposing)
        {
            // Only the first call frees the chain, so repeated Dispose calls and the finalizer
            // after Dispose do nothing. The chain handle is unmanaged, so it is freed on both the
            // disposing and the finalizer paths.
            if (!m_disposed)
            {
                FreeCertificateChain();
            }

            m_disposed = true;
        }

        /// <summary>
        /// Cleans up the unmanaged resources.
        /// </summary>        
        private void FreeCertificateChain()
        {
            if (m_handle != IntPtr.Zero)
            {
                CAPI.CertFreeCertificateChain(m_handle);
                // Zeroing the handle prevents a second free and marks the instance as having no
                // chain to verify.
                m_handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Maps <see cref="CertificateRevocationMode"/> and <see cref="CertificateRevocationType"/>
        /// values to a <see cref="CertificateChainOptions"/> value.
        /// </summary>
        /// <param name="revocationMode"><see cref="CertificateRevocationMode"/> value.</param>
        /// <param name="revocationType"><see cref="CertificateRevocationType"/> value.</param>
        /// <returns><see cref="CertificateChainOptions"/> corresponding mapped value.</returns>
        internal static CertificateChainOptions MapOptions(
            CertificateRevocationMode revocationMode, CertificateRevocationType revocationType)
        {
            // NoCheck returns Default with no revocation flags. Offline adds the cache-only flag,
            // and every other mode checks revocation on the network.
            CertificateChainOptions options = CertificateChainOptions.Default;

            switch (revocationMode)
            {
                case CertificateRevocationMode.NoCheck:
                    return options;
                case CertificateRevocationMode.Offline:
                    options |= CertificateChainOptions.RevocationCheckCacheOnly;
                    break;
            }

            // The revocation type picks which certificates of the chain are checked.
            switch (revocationType)
            {
                case CertificateRevocationType.EntireChain:
                    options |= CertificateChainOptions.RevocationCheckChain;
                    break;
                case CertificateRevocationType.ExcludeRoot:
                    options |= CertificateChainOptions.RevocationCheckChainExcludeRoot;
                    break;
                default:
                    options |= CertificateChainOptions.RevocationCheckEndCert;
                    break;
            }

            return options;
        }

    }
}
