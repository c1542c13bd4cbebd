using System;
using System.IO;
using System.Runtime.InteropServices;
using jallaTia.Security.Authentication.SSPI.Unmanaged;

namespace jallaTia.Security.Authentication.SSPI
{
	/// <summary>
	/// <see cref="SecurityContext"/> represents a security context between the client and server.
	/// </summary>
	public abstract class SecurityContext : IDisposable
	{
		internal Credential					m_credential;
		/// <summary>
		/// A handle of all zeros means no context. HandleValid, the Get methods and
		/// DeleteSecurityContext all test for that state.
		/// </summary>
		internal SecurityHandle				m_context;
		internal byte[]						m_token;
		internal bool						m_continueProcessing;
		internal ulong						m_expiry;
		internal SecurityStatus				m_lastSecurityStatus			= SecurityStatus.Ok;
		internal bool						m_throwContextException			= true;

		/// <summary>
		/// Initializes a new instance of the <see cref="SecurityContext"/> class.
		/// </summary>
		/// <param name="credential"></param>
		public SecurityContext(Credential credential)
		{
			m_credential = credential;
			m_context = new SecurityHandle();
			m_context.Reset();
		}

		/// <summary>
		/// Finalizes an instance of the <see cref="SecurityContext"/> class.
		/// </summary>
		~SecurityContext()
		{
			// The finalizer path also deletes the native context, so a context that was never
			// disposed still releases its handle.
			Dispose(false);
		}

		/// <summary>
		/// The token that was produced by <see cref="ImpersonatedSecurityPackage.AcceptSecurityContext()"/> or <see cref="ImpersonatedSecurityPackage.InitializeSecurityContext()"/> call.
		/// </summary>
		public byte[]	Token
		{
			get	{ return m_token; }
		}

		/// <summary>
		/// Indicates whether to continue the security context processing.
		/// </summary>
		public bool	ContinueProcessing
		{
			get { return m_continueProcessing; }
		}

		/// <summary>
		/// The credential that is used for the context.
		/// </summary>
		public Credential Credential
		{ 
			get { return m_credential; }
			set 
			{
				if( value == null )
					throw new ArgumentNullException( "value" );
				
				m_credential = value;
			}
		}

		/// <summary>
		/// The last status that is returned by <see cref="ImpersonatedSecurityPackage.AcceptSecurityContext()"/> or <see cref="ImpersonatedSecurityPackage.InitializeSecurityContext()"/> call.
		/// </summary>
		public SecurityStatus LastSecurityStatus
		{
			get { return m_lastSecurityStatus; }
		}

		/// <summary>
		/// On error throw a SSPIException containing the unmanaged result.
		/// </summary>
		public bool	ThrowContextException
		{
			get { return m_throwContextException; }
			set { m_throwContextException = value; }
		}

		/// <summary>
		/// Indicates whether the security context handle is initialized and valid.
		/// </summary>
		internal bool			HandleValid		{ get { return (m_context.dwLower != 0 || m_context.dwUpper != 0); } }
	
		/// <summary>
		/// Converts the specified SecBuffer to a corresponding managed byte array.
		/// </summary>
		/// <param name="secBuffer"></param>
		/// <returns></returns>
		internal static byte[] SecBufferToByteArray( SecBuffer secBuffer )
		{
			// A zero or negative length gives an empty array, never null, and Buffer is then not
			// read.
			if ( secBuffer.Length > 0 )
			{
				byte[]		token		= new byte[secBuffer.Length];
				Marshal.Copy( secBuffer.Buffer, token, 0, secBuffer.Length );
				return token;
			}

			return new byte[0];
		}

		/// <summary>
		/// Queries the sizes of the authentication token and the overhead that the security package allocates for the client. 
		/// This information is required when allocating message buffers for the EncryptMessage/DecryptMessage and MakeSignature/VerifySignature SSPI functions.
		/// </summary>
		/// <returns>Instance of <see cref="SecurityContextSizes"/> containing the requested information.</returns>
		/// <exception cref="SSPIException"/>
		public SecurityContextSizes GetContextSizes()
		{
			if ( m_context.dwLower == 0 && m_context.dwUpper == 0 )
				throw new SSPIException("Invalid security context handle.");

			SecurityContextSizes	contextSizes;
			contextSizes = new SecurityContextSizes();

			// GCHandle.Alloc boxes the struct, and the native call writes into that boxed copy.
			// The result must therefore be read back from h.Target, not from the local variable.
			GCHandle				h					= GCHandle.Alloc( contextSizes, GCHandleType.Pinned );
			try
			{
				// query context attributes
				SecurityStatus	result;
				// Nonzero statuses throw here whatever ThrowContextException is set to.
				if ( ( result = Secur32.QueryContextAttributes( ref m_context, SecurityContextAttributes.Sizes, h.AddrOfPinnedObject() ) ) != SecurityStatus.Ok )
					throw new SSPIException( String.Format( "Unable to query context sizes. Error code:{0:x8}", (int)result) );

				// get context sizes
				contextSizes = (SecurityContextSizes)h.Target;
			}
			finally
			{
				// The handle is unpinned even when the query throws.
				h.Free();
			}

			return contextSizes;
		}


		/// <summary>
		/// Queries the stream sizes of the authentication token and the overhead that the security package allocates for encryption. 
		/// This information is required when allocating message buffers for the EncryptMessage/DecryptMessage SSPI functions.
		/// </summary>
		/// <returns></returns>
		public SecurityContextStreamSizes GetContextStreamSizes()
		{
			if ( m_context.dwLower == 0 && m_context.dwUpper == 0 )
				throw new SSPIException("Invalid security context handle.");

			SecurityContextStreamSizes	streamSizes;
			streamSizes = new SecurityContextStreamSizes();

			// This uses the same boxed-copy pattern as GetContextSizes, and the result is read
			// back from h.Target.
			GCHandle					h			= GCHandle.Alloc( streamSizes, GCHandleType.Pinned );
			try
			{
				// query stream sizes
				SecurityStatus	result;
				if ( ( result = Secur32.QueryContextAttributes( ref m_context, SecurityContextAttributes.StreamSizes, h.AddrOfPinnedObject() ) ) != SecurityStatus.Ok )
					throw new SSPIException( String.Format( "Unable to query context stream sizes. Error code:{0:x8}", (int)result) );

				// get stream sizes
				streamSizes = (SecurityContextStreamSizes)h.Target;
			}
			finally
			{
				h.Free();
			}
			
			return streamSizes;
		}

		/// <summary>
		/// Retrieves the IssuerListInfoEx structure, which indicates the client's CAs or CAs that the server trusts. (See PKCS #10 - Certification Request Message Syntax Standard for more information.)
		/// </summary>
		/// <returns></returns>
		internal SecPkgIssuerListInfoEx GetIssuerList()
		{
			if ( m_context.dwLower == 0 && m_context.dwUpper == 0 )
				throw new SSPIException("Invalid security context handle.");

			SecPkgIssuerListInfoEx		issuerList;
			issuerList = new SecPkgIssuerListInfoEx();

			// GetHandle allocates native memory, which is released in finally even when the query
			// fails.
			GlobalHandle hIssuerList = issuerList.GetHandle();
			try
			{
				// query context attributes
				SecurityStatus	result;
				if ( ( result = Secur32.QueryContextAttributes( ref m_context, SecurityContextAttributes.IssuerListEx, hIssuerList.Handle ) ) != SecurityStatus.Ok )
					throw new SSPIException(String.Format("Unable to query issuer list. Error code:{0:x8}", (int)result) );

				// convert back from the buffer object
				issuerList = SecPkgIssuerListInfoEx.FromIntPtr( hIssuerList.Handle );
			}
			finally
			{
				hIssuerList.Dispose();
			}

			return issuerList;
		}

		/// <summary>
		/// Retrieves the SecPkgContext_ConnectionInfo structure, which indicates the security package for the specified security context.
		/// </summary>
		/// <returns></returns>
		internal SecPkgContextConnectionInfo GetConnectionInfo()
		{
			if ( m_context.dwLower == 0 && m_context.dwUpper == 0 )
				throw new SSPIException("Invalid security context handle.");

			SecPkgContextConnectionInfo		connInfo;
			connInfo = new SecPkgContextConnectionInfo();

			GlobalHandle					hConnInfo		= connInfo.GetHandle();
			try
			{
				// query context attributes
				SecurityStatus	result;
				if ( ( result = Secur32.QueryContextAttributes( ref m_context, SecurityContextAttributes.ConnectionInfo, hConnInfo.Handle ) ) != SecurityStatus.Ok )
					throw new SSPIException(String.Format("Unable to query connection information. Error code:{0:x8}", (int)result) );

				// convert back from the buffer object
				connInfo = SecPkgContextConnectionInfo.FromIntPtr( hConnInfo.Handle );
			}
			finally
			{
				hConnInfo.Dispose();
			}

			return connInfo;
		}

		/// <summary>
		/// Signs the specified message.
		/// </summary>
		/// <param name="message"></param>
		/// <returns></returns>
		public byte[] SignMessage( byte[] message )
		{
			// This also checks the handle: an empty context throws here before any memory is
			// pinned.
			SecurityContextSizes	contextSizes	= GetContextSizes();
			SecurityStatus			result;

			// A null message fails here with NullReferenceException, before anything is pinned or
			// allocated.
			int messageSize = message.Length;

			// get handles to data types
			GCHandle hMessage = GCHandle.Alloc( message, GCHandleType.Pinned );
			// The token buffer is sized to the package maximum. The length actually used is read
			// back after MakeSignature.
			byte[] signature = new byte[contextSizes.MaxSignature];
			GCHandle hSignature = GCHandle.Alloc( signature, GCHandleType.Pinned );

			// create buffers
			SecBufferDesc msg = new SecBufferDesc(Secur32.SecBufferVersion,2);
			SecBuffer buffMessage = new SecBuffer( messageSize, SecurityBufferType.Data, hMessage.AddrOfPinnedObject() );
			SecBuffer buffSignature = new SecBuffer( contextSizes.MaxSignature, SecurityBufferType.Token, hSignature.AddrOfPinnedObject() );

			// put buffers in unmanaged memory
			IntPtr unmanagedBuffer = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(SecBuffer)) * 2);
			// The two SecBuffer structs sit back to back, the message first and the token one
			// SecBuffer.Size further on.
			Marshal.StructureToPtr(buffMessage, unmanagedBuffer, false);
			Marshal.StructureToPtr(buffSignature, new IntPtr( unmanagedBuffer.ToInt64() + Marshal.SizeOf(typeof(SecBuffer)) ), false);
			msg.Buffers = unmanagedBuffer;

			try
			{
				// make signature
				result = Secur32.MakeSignature( ref m_context, 0, ref msg, 0 ); 
				if ( result != SecurityStatus.Ok )
					throw new SSPIException( String.Format( "MakeSignature failed. Error: {0:x8}", (int)result ), (int)result );

				// read back actual signature
				buffSignature = (SecBuffer)Marshal.PtrToStructure( new IntPtr( unmanagedBuffer.ToInt64() + Marshal.SizeOf(typeof(SecBuffer)) ), typeof(SecBuffer) );

				// create signed message
				byte[] signedMessage = new byte[4 + messageSize + buffSignature.Length];
				// Layout is a 4-byte little-endian length, then the message, then the signature.
				// Example: a 300-byte message (0x12C) starts 2C 01 00 00, followed by 300 message
				// bytes.
				signedMessage[0] = (byte)messageSize;
				signedMessage[1] = (byte)(messageSize >> 8);
				signedMessage[2] = (byte)(messageSize >> 16);
				signedMessage[3] = (byte)(messageSize >> 24);
				Buffer.BlockCopy( message, 0, signedMessage, 4, messageSize );
				// Only the signature length the package reported is copied, so unused bytes of the
				// MaxSignature buffer are dropped.
				Buffer.BlockCopy( signature, 0, signedMessage, 4 + messageSize, buffSignature.Length );

				return signedMessage;
			}
			finally
			{
				// The struct array is freed and both arrays unpinned whether or not MakeSignature
				// succeeded.
				Marshal.FreeHGlobal(unmanagedBuffer);
				hSignature.Free();
				hMessage.Free();
			}
		}

		/// <summary>
		/// Verifies the specified signed message.
		/// </summary>
		/// <param name="signedMessage"></param>
		/// <returns></returns>
		public byte[] VerifyMessage( byte[] signedMessage )
		{
			// Input is expected in the SignMessage layout. Fewer than 4 bytes makes ReadInt32
			// throw EndOfStreamException.
			MemoryStream mem = new MemoryStream( signedMessage );
			BinaryReader r = new BinaryReader( mem );

			// get message and signature
			int messageLength = r.ReadInt32();
			// ReadInt32 is little-endian, matching the prefix SignMessage writes. A negative
			// length makes ReadBytes throw, and a short stream returns fewer bytes without an
			// error.
			byte[] message = r.ReadBytes( messageLength );
			// Asking for the whole input length takes everything after the message, because
			// ReadBytes stops at end of stream.
			byte[] pSignature = r.ReadBytes( signedMessage.Length );

			// get handles to data types
			GCHandle hMessage = GCHandle.Alloc( message, GCHandleType.Pinned );
			GCHandle hSignature = GCHandle.Alloc( pSignature, GCHandleType.Pinned );

			// create buffers
			SecBufferDesc msg = new SecBufferDesc(Secur32.SecBufferVersion,2);
			SecBuffer buffMessage = new SecBuffer( message.Length, SecurityBufferType.Data, hMessage.AddrOfPinnedObject() );
			SecBuffer buffSignature = new SecBuffer( pSignature.Length, SecurityBufferType.Token, hSignature.AddrOfPinnedObject() );

			// put buffers in unmanaged memory
			IntPtr unmanagedBuffer = Marshal.AllocHGlobal( Marshal.SizeOf( typeof( SecBuffer ) ) * 2 );
			Marshal.StructureToPtr( buffMessage, unmanagedBuffer, false );
			Marshal.StructureToPtr( buffSignature, new IntPtr( unmanagedBuffer.ToInt64() + Marshal.SizeOf( typeof( SecBuffer ) ) ), false );
			msg.Buffers = unmanagedBuffer;

			try
			{
				// verify signature
				int quality = 0;
				// The quality-of-protection output is not used.
				SecurityStatus status = Secur32.VerifySignature( ref m_context, ref msg, 0, ref quality );
				if ( status != SecurityStatus.Ok )
					throw new SSPIException( String.Format("VerifySignature failed. Error: {0:x8}", (int)status ), (int)status );

				return message;
			}
			finally
			{
				Marshal.FreeHGlobal( unmanagedBuffer );
				hMessage.Free();
				hSignature.Free();
			}
		}

		/// <summary>
		/// Encrypts the specified message.
		/// </summary>
		/// <param name="message"></param>
		/// <param name="encryptedMessage"></param>
		/// <returns></returns>
		public SecurityStatus EncryptMessage( SecurityBuffers message, ref byte[] encryptedMessage  )
		{
			// These are native copies of the buffers and the context handle. Both are disposed
			// before returning on either path.
			GlobalHandle	hMessages = message.GetHandle();
			GlobalHandle	hContext  = m_context.GetHandle();

			// encrypt buffer
			SecurityStatus	result	= Secur32.EncryptMessage( hContext.Handle, 0, hMessages.Handle, 0 );
			if ( result != SecurityStatus.Ok )
			{
				hMessages.Dispose();
				hContext.Dispose();
				// encryption failed
				return result;
			}

			// convert back from the buffer object
			message.FromIntPtr( hMessages.Handle );
			// This reads the same block after the collection has been refreshed, joining the
			// lengths the package left in each SecBuffer.
			encryptedMessage = SecurityBuffers.GetConcatenatedBuffer( hMessages.Handle );

			hMessages.Dispose();
			hContext.Dispose();
			return result;
		}

		/// <summary>
		/// Decrypts the specified encrypted message.
		/// </summary>
		/// <param name="encryptedMessage"></param>
		/// <returns></returns>
		public SecurityStatus DecryptMessage( SecurityBuffers encryptedMessage )
		{
			GlobalHandle	hMessages  = encryptedMessage.GetHandle();
			GlobalHandle	hContext   = m_context.GetHandle();

			try
			{
				// decrypt buffer
				int				qop		= 0;
				// On failure FromIntPtr is skipped, so the collection keeps its input contents and
				// the caller decides from the returned status.
				SecurityStatus	result	= Secur32.DecryptMessage( hContext.Handle, hMessages.Handle, 0, ref qop );
				if ( result != SecurityStatus.Ok )
				{
					// decryption failed
					return result;
				}

				// convert back from the buffer object
				encryptedMessage.FromIntPtr( hMessages.Handle );

				return result;
			}
			finally
			{
				hMessages.Dispose();
				hContext.Dispose();
			}
		}

		/// <summary>
		/// Deletes SecurityContext.
		/// </summary>
		internal void DeleteSecurityContext()
		{
			// An all-zero handle makes this a no-op, so Dispose and the finalizer can both reach
			// it.
			if ( (m_context.dwLower != 0) || (m_context.dwUpper != 0) )
			{
				SecurityStatus	result = Secur32.DeleteSecurityContext( ref m_context );
				if ( result != SecurityStatus.Ok )
					throw new SSPIException( String.Format( "Unable to delete security context. Error Code: {0}", result ), (int)result );

				// The handle is zeroed only after a successful delete. A failed delete throws with
				// the handle kept, so it can be retried.
				m_context.dwLower = 0;
				m_context.dwUpper = 0;
			}
		}

		/// <summary>
		/// Queries the specified attributes of the security context into the given buffer.
		/// </summary>
		/// <param name="attributes"></param>
		/// <param name="buffer"></param>
		/// <returns></returns>
		public SecurityStatus QueryContextAttributes(SecurityContextAttributes attributes, IntPtr buffer)
		{
			// This does no handle check. The caller owns the buffer's size and its interpretation.
			return Secur32.QueryContextAttributes(ref m_context, attributes, buffer);
		}

		#region IDispose Members
		/// <summary>
		/// Calls <see cref="Dispose(bool)"/> first with true and then followed by GC.SuppressFinalize(this!) to take this object off the  finalization queue and prevent finalization code for this object from executing a second time
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposes the context.
		/// </summary>
		/// <param name="disposing"></param>
		internal void Dispose( bool disposing )
		{
			// destroy obsolete context
			DeleteSecurityContext();
		}
		#endregion

	}
}
