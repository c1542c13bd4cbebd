/*
 * Mirrors the native SSPI types of secur32.dll in managed code and drives the client side of a
 * handshake. The structs keep the native field order and are copied into unmanaged blocks through
 * GlobalHandle before a call, then read back with Marshal.PtrToStructure.
 * ClientSecurityContext.Initialize builds a preallocated output token buffer and, when the server
 * sent one, an input token buffer. It calls InitializeSecurityContext, stores the status, the
 * attributes and the new context handle in inherited fields, and publishes the next token. The
 * constructor makes the first call. Each later call passes the server's reply for as long as
 * continuation is needed.
 */
using System;
using System.Runtime.InteropServices;
using jallaTia.Security.Authentication.SSPI.Unmanaged;

namespace jallaTia.Security.Authentication.SSPI
{
	/// <summary>
	/// The security packages a credential can be acquired for.
	/// </summary>
	public enum SSPPackage
	{
		NTLM = 0,
		Negotiate = 1,
		/// <summary>
		/// Both names carry the value 1, so they compare equal and either can be passed.
		/// </summary>
		NEGOTIATE = Negotiate,
		Kerberos = 2,
		WDigest = 3,
		Schannel = 4
	}

	/// <summary>
	/// SECPKG_CRED_INBOUND / SECPKG_CRED_OUTBOUND.
	/// </summary>
	public enum CredentialType
	{
		/// <summary>
		/// The values equal SECPKG_CRED_INBOUND (1) and SECPKG_CRED_OUTBOUND (2).
		/// </summary>
		Server = 1,
		Client = 2
	}

	/// <summary>
	/// SCHANNEL_CRED dwFlags.
	/// </summary>
	[Flags]
	public enum SchannelCredentialFlags
	{
		/// <summary>
		/// These are bit flags and combine with |. For example, ManualCredValidation |
		/// NoServernameCheck is 0x0C.
		/// </summary>
		None = 0,
		NoSystemMapper = 0x00000002,
		NoServernameCheck = 0x00000004,
		ManualCredValidation = 0x00000008,
		NoDefaultCreds = 0x00000010,
		AutoCredValidation = 0x00000020,
		UseDefaultCreds = 0x00000040,
		RevocationCheckEndCert = 0x00000100,
		RevocationCheckChain = 0x00000200,
		RevocationCheckChainExcludeRoot = 0x00000400,
		IgnoreNoRevocationCheck = 0x00000800,
		IgnoreRevocationOffline = 0x00001000
	}

	/// <summary>
	/// SECBUFFER_* buffer types.
	/// </summary>
	public enum SecurityBufferType
	{
		/// <summary>
		/// The values are the native SECBUFFER_* numbers, so they have gaps: 8 and 11 to 16 are not
		/// named.
		/// </summary>
		Empty = 0,
		Data = 1,
		Token = 2,
		PkgParams = 3,
		Missing = 4,
		Extra = 5,
		StreamTrailer = 6,
		StreamHeader = 7,
		Padding = 9,
		Stream = 10,
		Alert = 17
	}

	/// <summary>
	/// SECPKG_ATTR_* values for QueryContextAttributes.
	/// </summary>
	public enum SecurityContextAttributes
	{
		Sizes = 0,
		Names = 1,
		StreamSizes = 4,
		RemoteCertContext = 0x53,
		IssuerListEx = 0x59,
		ConnectionInfo = 0x5a
	}

	/// <summary>
	/// SECPKG_CRED_ATTR_* values for QueryCredentialsAttributes.
	/// </summary>
	public enum CredentialAttributes
	{
		SECPKG_CRED_ATTR_NAMES = 1
	}

	/// <summary>
	/// SECURITY_STATUS codes the code tests for.
	/// </summary>
	public enum SecurityStatus
	{
		/// <summary>
		/// OK and Ok share 0. Codes with the top bit set are errors and are negative as int, which
		/// is why they need unchecked casts. For example, 0x80090308 is stored as -2146893048.
		/// </summary>
		OK = 0,
		Ok = 0,
		ContinueNeeded = 0x00090312,
		CompleteNeeded = 0x00090313,
		CompleteAndContinue = 0x00090314,
		ContextExpired = 0x00090317,
		IncompleteCredentials = 0x00090320,
		Renegotiate = 0x00090321,
		InvalidHandle = unchecked((int)0x80090301),
		InvalidToken = unchecked((int)0x80090308),
		LogonDenied = unchecked((int)0x8009030C),
		IncompleteMessage = unchecked((int)0x80090318),
		MessageAltered = unchecked((int)0x8009030F)
	}

	/// <summary>
	/// SecPkgContext_Sizes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct SecurityContextSizes
	{
		/// <summary>
		/// Sequential layout must match the native struct, so fields must not be reordered or
		/// retyped.
		/// </summary>
		public int MaxToken;
		public int MaxSignature;
		public int BlockSize;
		public int SecurityTrailer;
	}

	/// <summary>
	/// SecPkgContext_StreamSizes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct SecurityContextStreamSizes
	{
		public int Header;
		public int Trailer;
		public int MaximumMessage;
		public int Buffers;
		public int BlockSize;
	}

	/// <summary>
	/// An SSPI call that failed; ErrorCode is its SECURITY_STATUS.
	/// </summary>
	public class SSPIException : Exception
	{
		/// <summary>
		/// Stays 0 when the message-only constructor is used.
		/// </summary>
		internal int m_errorCode;

		public SSPIException(string message) : base(message)
		{
		}

		public SSPIException(string message, int errorCode) : base(message)
		{
			m_errorCode = errorCode;
		}

		public int ErrorCode
		{
			get { return m_errorCode; }
		}
	}

	/// <summary>
	/// A managed copy of one SecBuffer: its type and bytes.
	/// </summary>
	public class SecurityBuffer
	{
		internal SecurityBufferType m_bufferType;
		internal byte[] m_buffer;

		public SecurityBuffer(byte[] buffer) : this(buffer, SecurityBufferType.Data)
		{
		}

		public SecurityBuffer(byte[] buffer, SecurityBufferType bufferType)
		{
			m_buffer = buffer;
			m_bufferType = bufferType;
		}

		/// <summary>
		/// Allocates a zero-filled array of the given size. A negative size throws
		/// OverflowException.
		/// </summary>
		public SecurityBuffer(SecurityBufferType bufferType, int size) : this(new byte[size], bufferType)
		{
		}

		/// <summary>
		/// Copies the native bytes into a managed array, so the result outlives the native buffer.
		/// With a zero length or a null pointer, the array stays zero-filled.
		/// </summary>
		internal SecurityBuffer(SecBuffer secBuffer)
		{
			m_bufferType = (SecurityBufferType)secBuffer.BufferType;
			m_buffer = new byte[secBuffer.Length];
			if (secBuffer.Length > 0 && secBuffer.Buffer != IntPtr.Zero)
			{
				Marshal.Copy(secBuffer.Buffer, m_buffer, 0, secBuffer.Length);
			}
		}

		public byte[] Buffer
		{
			get { return m_buffer; }
			set { m_buffer = value; }
		}

		public SecurityBufferType BufferType
		{
			get { return m_bufferType; }
			set { m_bufferType = value; }
		}
	}

	/// <summary>
	/// The client side of an SSPI handshake: each Initialize takes the server's token (none the
	/// first time) and leaves the next token to send in Token.
	/// </summary>
	public class ClientSecurityContext : SecurityContext
	{
		/// <summary>
		/// The target name is passed again on every Initialize call.
		/// </summary>
		internal string m_target;
		internal int m_contextAttributes;

		/// <summary>
		/// Runs the first handshake step at once. After construction, the token to send first is
		/// ready, and SSPI failures surface from the constructor.
		/// </summary>
		public ClientSecurityContext(ClientCredential credential, string target) : base(credential)
		{
			m_target = target;
			Initialize(null);
		}

		public void Initialize(byte[] serverToken)
		{
			SecurityBuffers output = new SecurityBuffers();
			// The package writes the outgoing token into this caller-owned 12288-byte buffer,
			// because the request flags below do not ask it to allocate one.
			output.Add(new SecurityBuffer(SecurityBufferType.Token, 12288));
			GlobalHandle hOutput = output.GetHandle();
			// With no server token, the call receives a null input pointer, as the first step
			// expects.
			GlobalHandle hInput = GlobalHandle.NullHandle;
			if (serverToken != null)
			{
				SecurityBuffers input = new SecurityBuffers();
				input.Add(new SecurityBuffer(serverToken, SecurityBufferType.Token));
				hInput = input.GetHandle();
			}
			try
			{
				// Passing a local copy by ref keeps the native call from writing into the
				// credential's stored handle.
				SecurityHandle credential = m_credential.m_credHandle;
				SecurityStatus status;
				int attributes = 0;
				// ISC_REQ_CONFIDENTIALITY | ISC_REQ_CONNECTION
				int requirements = 0x00000010 | 0x00000800;
				// An all-zero handle means no context exists yet. The call then gets a null
				// phContext and writes the new context into m_context.
				if (m_context.dwLower == 0 && m_context.dwUpper == 0)
				{
					status = Secur32.InitializeSecurityContext(ref credential, IntPtr.Zero, m_target, requirements, 0, 0, hInput.Handle, 0, ref m_context, hOutput.Handle, ref attributes, ref m_expiry);
				}
				else
				{
					// A copy of the current handle is marshalled separately, so the input context
					// and the output m_context are not the same memory.
					SecurityHandle current = m_context;
					status = Secur32.InitializeSecurityContext(ref credential, current.GetHandle().Handle, m_target, requirements, 0, 0, hInput.Handle, 0, ref m_context, hOutput.Handle, ref attributes, ref m_expiry);
				}
				// The status is stored before the check, so the failing code can still be read
				// after the exception.
				m_lastSecurityStatus = status;
				m_contextAttributes = attributes;
				// Every status except Ok and ContinueNeeded throws, CompleteNeeded included. For
				// example, LogonDenied formats as "8009030c".
				if (status != SecurityStatus.Ok && status != SecurityStatus.ContinueNeeded)
				{
					throw new SSPIException(String.Format("InitializeSecurityContext failed. Error: {0:x8}", (int)status), (int)status);
				}
				// ContinueNeeded means another server token must be fed to Initialize. Ok ends the
				// handshake.
				m_continueProcessing = status == SecurityStatus.ContinueNeeded;
				SecurityBuffers result = new SecurityBuffers();
				// The descriptor is read back because the package rewrites the token buffer's
				// length to the bytes it actually produced.
				result.FromIntPtr(hOutput.Handle);
				SecurityBuffer token = result.FindSecurityBuffer(SecurityBufferType.Token);
				// An empty output token becomes null, which tells the caller there is nothing to
				// send.
				m_token = (token != null && token.Buffer.Length > 0) ? token.Buffer : null;
			}
			finally
			{
				hOutput.Dispose();
				hInput.Dispose();
			}
		}
	}
}

namespace jallaTia.Security.Authentication.SSPI.Unmanaged
{
	/// <summary>
	/// CredHandle / CtxtHandle.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct SecurityHandle
	{
		/// <summary>
		/// nint is pointer-sized, so the struct matches CredHandle and CtxtHandle in both 32- and
		/// 64-bit processes.
		/// </summary>
		internal nint dwLower;
		internal nint dwUpper;

		/// <summary>
		/// Zeroing both halves puts the handle back in the "no context yet" state that Initialize
		/// checks for.
		/// </summary>
		internal void Reset()
		{
			dwLower = 0;
			dwUpper = 0;
		}

		internal GlobalHandle GetHandle()
		{
			// Allocates an unmanaged block of the struct's size and copies this value into it. The
			// caller owns the returned handle and must dispose it.
			GlobalHandle handle = new GlobalHandle(Marshal.SizeOf(typeof(SecurityHandle)));
			Marshal.StructureToPtr(this, handle.Handle, false);
			return handle;
		}
	}

	/// <summary>
	/// SecBuffer.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct SecBuffer
	{
		internal int cbBuffer;
		internal int BufferType;
		internal IntPtr pvBuffer;

		internal static int Size
		{
			get { return Marshal.SizeOf(typeof(SecBuffer)); }
		}

		internal SecBuffer(int size, SecurityBufferType bufferType, IntPtr buffer)
		{
			cbBuffer = size;
			BufferType = (int)bufferType;
			pvBuffer = buffer;
		}

		/// <summary>
		/// Describes a managed buffer whose bytes are to be copied to the given place.
		/// </summary>
		internal SecBuffer(SecurityBuffer buffer, IntPtr bufferPointer)
		{
			// A null managed array is described as length 0 with a null pointer. bufferPointer is
			// where the caller places the bytes.
			cbBuffer = buffer.Buffer == null ? 0 : buffer.Buffer.Length;
			BufferType = (int)buffer.BufferType;
			pvBuffer = cbBuffer > 0 ? bufferPointer : IntPtr.Zero;
		}

		internal int Length
		{
			get { return cbBuffer; }
		}

		internal IntPtr Buffer
		{
			get { return pvBuffer; }
		}

		internal static SecBuffer FromIntPtr(IntPtr ptr)
		{
			// Returns a copy. Changes to it reach native memory only through WriteTo.
			return (SecBuffer)Marshal.PtrToStructure(ptr, typeof(SecBuffer));
		}

		internal void WriteTo(IntPtr ptr)
		{
			Marshal.StructureToPtr(this, ptr, false);
		}
	}

	/// <summary>
	/// SecBufferDesc.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct SecBufferDesc
	{
		internal int ulVersion;
		/// <summary>
		/// The number of SecBuffer entries stored back to back at pBuffers, each SecBuffer.Size
		/// bytes long.
		/// </summary>
		internal int cBuffers;
		internal IntPtr pBuffers;

		internal static int Size
		{
			get { return Marshal.SizeOf(typeof(SecBufferDesc)); }
		}

		/// <summary>
		/// pBuffers stays IntPtr.Zero until it is assigned through Buffers.
		/// </summary>
		internal SecBufferDesc(int version, int count) : this(version, count, IntPtr.Zero)
		{
		}

		internal SecBufferDesc(int version, int count, IntPtr buffers)
		{
			ulVersion = version;
			cBuffers = count;
			pBuffers = buffers;
		}

		internal int NumberOfBuffers
		{
			get { return cBuffers; }
		}

		internal IntPtr Buffers
		{
			get { return pBuffers; }
			set { pBuffers = value; }
		}

		internal static SecBufferDesc FromIntPtr(IntPtr ptr)
		{
			return (SecBufferDesc)Marshal.PtrToStructure(ptr, typeof(SecBufferDesc));
		}

		internal void WriteTo(IntPtr ptr)
		{
			Marshal.StructureToPtr(this, ptr, false);
		}
	}

	/// <summary>
	/// SecPkgContext_IssuerListInfoEx.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct SecPkgIssuerListInfoEx
	{
		internal IntPtr aIssuers;
		/// <summary>
		/// The number of entries in the array that aIssuers points to.
		/// </summary>
		internal int cIssuers;

		internal static SecPkgIssuerListInfoEx FromIntPtr(IntPtr ptr)
		{
			return (SecPkgIssuerListInfoEx)Marshal.PtrToStructure(ptr, typeof(SecPkgIssuerListInfoEx));
		}

		internal GlobalHandle GetHandle()
		{
			GlobalHandle handle = new GlobalHandle(Marshal.SizeOf(typeof(SecPkgIssuerListInfoEx)));
			Marshal.StructureToPtr(this, handle.Handle, false);
			return handle;
		}
	}

	/// <summary>
	/// SecPkgContext_ConnectionInfo.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct SecPkgContextConnectionInfo
	{
		/// <summary>
		/// QueryContextAttributes with ConnectionInfo fills this struct. Field order follows the
		/// native struct.
		/// </summary>
		internal int dwProtocol;
		internal int aiCipher;
		internal int dwCipherStrength;
		internal int aiHash;
		internal int dwHashStrength;
		internal int aiExch;
		internal int dwExchStrength;

		internal static SecPkgContextConnectionInfo FromIntPtr(IntPtr ptr)
		{
			return (SecPkgContextConnectionInfo)Marshal.PtrToStructure(ptr, typeof(SecPkgContextConnectionInfo));
		}

		internal GlobalHandle GetHandle()
		{
			GlobalHandle handle = new GlobalHandle(Marshal.SizeOf(typeof(SecPkgContextConnectionInfo)));
			Marshal.StructureToPtr(this, handle.Handle, false);
			return handle;
		}
	}

	/// <summary>
	/// SecPkgCredentials_NamesW.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct SecPkgCredentials_Names_Unicode
	{
		[MarshalAs(UnmanagedType.LPWStr)]
		internal string Username;

		/// <summary>
		/// The name was copied out by the marshaller; the native buffer is freed by the caller.
		/// </summary>
		internal void Destroy(IntPtr ptr)
		{
			Username = null;
		}
	}

	/// <summary>
	/// SEC_WINNT_AUTH_IDENTITY_W; the strings live in global memory that Destroy frees.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct SEC_WINNT_AUTH_IDENTITY
	{
		internal IntPtr User;
		internal int UserLength;
		internal IntPtr Domain;
		internal int DomainLength;
		internal IntPtr Password;
		internal int PasswordLength;
		internal int Flags;

		internal void Reset(string username, string password, string domain)
		{
			// Concatenating with "" turns null arguments into empty strings, so they marshal as
			// empty strings of length 0 instead of throwing.
			username = "" + username;
			password = "" + password;
			domain = "" + domain;
			// Each Reset allocates three unmanaged blocks that only Destroy frees, so every Reset
			// must be paired with a Destroy.
			User = Marshal.StringToHGlobalUni(username);
			// The lengths count UTF-16 characters without the terminator. The UNICODE flag set
			// below tells SSPI to read the pointers as UTF-16.
			UserLength = username.Length;
			Domain = Marshal.StringToHGlobalUni(domain);
			DomainLength = domain.Length;
			Password = Marshal.StringToHGlobalUni(password);
			PasswordLength = password.Length;
			Flags = Secur32Consts.SEC_WINNT_AUTH_IDENTITY_UNICODE;
		}

		internal GlobalHandle GetHandle()
		{
			// Copies only the string pointers, so the block is valid only until Destroy frees the
			// strings.
			GlobalHandle handle = new GlobalHandle(Marshal.SizeOf(typeof(SEC_WINNT_AUTH_IDENTITY)));
			Marshal.StructureToPtr(this, handle.Handle, false);
			return handle;
		}

		internal void Destroy(IntPtr ptr)
		{
			Marshal.FreeHGlobal(User);
			Marshal.FreeHGlobal(Domain);
			Marshal.FreeHGlobal(Password);
			// Zeroing the pointers makes a repeated Destroy harmless, because Marshal.FreeHGlobal
			// ignores IntPtr.Zero.
			User = Domain = Password = IntPtr.Zero;
		}
	}

	/// <summary>
	/// SCHANNEL_CRED.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct SCHANNEL_CRED
	{
		internal int dwVersion;
		internal int cCreds;
		internal IntPtr paCred;
		internal IntPtr hRootStore;
		internal int cMappers;
		internal IntPtr aphMappers;
		internal int cSupportedAlgs;
		internal IntPtr palgSupportedAlgs;
		internal int grbitEnabledProtocols;
		internal int dwMinimumCipherStrength;
		internal int dwMaximumCipherStrength;
		internal int dwSessionLifespan;
		/// <summary>
		/// The enum has an int underlying type, so it marshals as the native DWORD.
		/// </summary>
		internal SchannelCredentialFlags dwFlags;
		internal int dwCredFormat;

		internal void Reset()
		{
			// Clears every field, pointers and counts included, before setting the version.
			this = new SCHANNEL_CRED();
			// SCHANNEL_CRED_VERSION
			dwVersion = 4;
		}

		internal GlobalHandle GetHandle()
		{
			GlobalHandle handle = new GlobalHandle(Marshal.SizeOf(typeof(SCHANNEL_CRED)));
			Marshal.StructureToPtr(this, handle.Handle, false);
			return handle;
		}
	}

	/// <summary>
	/// The secur32.dll entry points the SSPI classes call.
	/// </summary>
	internal class Secur32
	{
		/// <summary>
		/// Used as ulVersion when a SecBufferDesc is built.
		/// </summary>
		internal const int SecBufferVersion = 0;

		/// <summary>
		/// The W entry point together with CharSet.Unicode passes strings as UTF-16. The 64-bit
		/// TimeStamp is received as a ulong.
		/// </summary>
		[DllImport("secur32.dll", CharSet = CharSet.Unicode, EntryPoint = "AcquireCredentialsHandleW")]
		internal static extern SecurityStatus AcquireCredentialsHandle(string principal, string package, uint credentialUse, IntPtr logonId, IntPtr authData, object getKeyFn, IntPtr getKeyArgument, ref SecurityHandle credential, ref ulong expiry);

		/// <summary>
		/// Both the credential and the new context are passed by ref, so the package can write the
		/// new context handle straight into the caller's struct.
		/// </summary>
		[DllImport("secur32.dll", CharSet = CharSet.Unicode, EntryPoint = "InitializeSecurityContextW")]
		internal static extern SecurityStatus InitializeSecurityContext(ref SecurityHandle credential, IntPtr context, string targetName, int contextReq, int reserved1, int targetDataRep, IntPtr input, int reserved2, ref SecurityHandle newContext, IntPtr output, ref int contextAttributes, ref ulong expiry);

		[DllImport("secur32.dll", EntryPoint = "QueryCredentialsAttributesW")]
		internal static extern SecurityStatus QueryCredentialsAttributesUnicode(ref SecurityHandle credential, CredentialAttributes attribute, IntPtr buffer);

		[DllImport("secur32.dll", EntryPoint = "QueryContextAttributesW")]
		internal static extern SecurityStatus QueryContextAttributes(ref SecurityHandle context, SecurityContextAttributes attribute, IntPtr buffer);

		[DllImport("secur32.dll")]
		internal static extern SecurityStatus FreeContextBuffer(IntPtr buffer);

		[DllImport("secur32.dll")]
		internal static extern SecurityStatus FreeCredentialsHandle(ref SecurityHandle credential);

		[DllImport("secur32.dll")]
		internal static extern SecurityStatus DeleteSecurityContext(ref SecurityHandle context);

		[DllImport("secur32.dll")]
		internal static extern SecurityStatus MakeSignature(ref SecurityHandle context, int qop, ref SecBufferDesc message, int sequence);

		[DllImport("secur32.dll")]
		internal static extern SecurityStatus VerifySignature(ref SecurityHandle context, ref SecBufferDesc message, int sequence, ref int qop);

		/// <summary>
		/// Unlike MakeSignature, the context and the buffer descriptor are raw pointers here, so
		/// callers must first marshal them into unmanaged blocks.
		/// </summary>
		[DllImport("secur32.dll")]
		internal static extern SecurityStatus EncryptMessage(IntPtr context, int qop, IntPtr message, int sequence);

		[DllImport("secur32.dll")]
		internal static extern SecurityStatus DecryptMessage(IntPtr context, IntPtr message, int sequence, ref int qop);
	}
}
