/*
 * Wraps a CryptoAPI provider context handle so that disposal releases it with CryptReleaseContext.
 */
using System;
using System.Security;
using System.Runtime.ConstrainedExecution;
using jallaTia.Security.Cryptography.Unmanaged;
using Microsoft.Win32.SafeHandles;

namespace jallaTia.Security.Cryptography
{
	internal class CAPICProvHandle : GlobalHandle
	{
		public CAPICProvHandle(IntPtr handle) : base(handle)
		{
		}

		/// <summary>
		/// Builds a new zero-pointer instance on each call.
		/// </summary>
		public static CAPICProvHandle NullHandle { get { return new CAPICProvHandle(IntPtr.Zero); } }

		public override void ReleaseHandle()
		{
			if (!IsInvalid) CAPI.CryptReleaseContext(Handle, 0);
		}
	}
}
