/*
 * Drives the client side of an NTLM exchange through SSPI. Start acquires outbound credentials and
 * makes the first token. Answer feeds each server challenge back in and returns the next token.
 * End releases the handles. The credential and context handles sit in unmanaged memory that Start
 * allocates and End frees, and fInSequence tells Answer whether a context is waiting for another
 * leg. Every token crosses the boundary in a one-buffer descriptor that Buffers builds and Free
 * tears down.
 */
using System;
using System.Runtime.InteropServices;

namespace com.alravia.api
{
	/// <summary>
	/// The NTLM sequence of a client through Windows' SSPI (secur32.dll): credentials from a user
	/// name, domain and password (ANSI strings), then one token per leg of the sequence.
	/// </summary>
	internal class LLSSPI
	{
		private const int SECPKG_CRED_OUTBOUND = 2;
		private const int SECURITY_NATIVE_DREP = 0x10;
		private const int SECBUFFER_TOKEN = 2;
		private const int SEC_I_CONTINUE_NEEDED = 0x00090312;
		private const int SEC_WINNT_AUTH_IDENTITY_ANSI = 1;
		private const int MAX_TOKEN_SIZE = 12288;

		[StructLayout(LayoutKind.Sequential)]
		private struct Identity
		{
			public IntPtr User;
			public int UserLength;
			public IntPtr Domain;
			public int DomainLength;
			public IntPtr Password;
			public int PasswordLength;
			public int Flags;
		}

		[StructLayout(LayoutKind.Sequential)]
		private struct SecBuffer
		{
			public int cbBuffer;
			public int BufferType;
			public IntPtr pvBuffer;
		}

		[StructLayout(LayoutKind.Sequential)]
		private struct SecBufferDesc
		{
			public int ulVersion;
			public int cBuffers;
			public IntPtr pBuffers;
		}

		[DllImport("secur32.dll", CharSet = CharSet.Ansi)]
		private static extern int AcquireCredentialsHandleA(string principal, string package, int credentialUse, IntPtr logonId, IntPtr authData, IntPtr getKeyFn, IntPtr getKeyArgument, IntPtr credential, out long expiry);

		[DllImport("secur32.dll", CharSet = CharSet.Ansi)]
		private static extern int InitializeSecurityContextA(IntPtr credential, IntPtr context, string targetName, int contextReq, int reserved1, int targetDataRep, IntPtr input, int reserved2, IntPtr newContext, IntPtr output, out int contextAttr, out long expiry);

		[DllImport("secur32.dll")]
		private static extern int FreeCredentialsHandle(IntPtr credential);

		[DllImport("secur32.dll")]
		private static extern int DeleteSecurityContext(IntPtr context);

		// The credential and context handles live in unmanaged memory, so the calls can fill them.
		private IntPtr fCredential = IntPtr.Zero;
		private IntPtr fContext = IntPtr.Zero;
		private bool fHaveContext;
		private bool fInSequence;

		/// <summary>
		/// Starts a new sequence and returns the negotiate token, or null on failure. An empty user
		/// name takes the credentials of the logged-on user.
		/// </summary>
		public byte[] Start(IntPtr user, int userLength, IntPtr domain, int domainLength, IntPtr password, int passwordLength, out bool needMore)
		{
			End();
			IntPtr identity = IntPtr.Zero;
			if (userLength > 0)
			{
				identity = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Identity)));
				Marshal.StructureToPtr(new Identity { User = user, UserLength = userLength, Domain = domain, DomainLength = domainLength, Password = password, PasswordLength = passwordLength, Flags = SEC_WINNT_AUTH_IDENTITY_ANSI }, identity, false);
			}
			// An SSPI handle is two pointer-sized words, so each block here is sized for one
			// handle for the calls to fill in.
			fCredential = Marshal.AllocHGlobal(2 * IntPtr.Size);
			fContext = Marshal.AllocHGlobal(2 * IntPtr.Size);
			long expiry;
			int rc = AcquireCredentialsHandleA(null, "NTLM", SECPKG_CRED_OUTBOUND, IntPtr.Zero, identity, IntPtr.Zero, IntPtr.Zero, fCredential, out expiry);
			// The identity block is needed only by the credential call, so it is freed whether or
			// not that call succeeded. The user, domain and password memory it points to is the
			// caller's and is not freed here.
			if (identity != IntPtr.Zero)
				Marshal.FreeHGlobal(identity);
			if (rc != 0)
			{
				End();
				needMore = false;
				return null;
			}
			// The first leg passes no existing context and no input token; Step writes the new
			// context into fContext.
			return Step(IntPtr.Zero, null, out needMore);
		}

		/// <summary>
		/// Answers the server's challenge with the next token, or null on failure.
		/// </summary>
		public byte[] Answer(byte[] challenge, out bool needMore)
		{
			needMore = false;
			// When no sequence is running, because none was started or the last step finished or
			// failed, there is no context to continue, so null is returned.
			return fInSequence ? Step(fContext, challenge, out needMore) : null;
		}

		public bool InSequence()
		{
			return fInSequence;
		}

		/// <summary>
		/// Ends the sequence and frees its handles.
		/// </summary>
		public void End()
		{
			// The context is deleted only once a step has succeeded, because before that fContext
			// holds no context. Zeroing the fields afterwards makes a second End do nothing.
			if (fHaveContext)
				DeleteSecurityContext(fContext);
			if (fCredential != IntPtr.Zero)
			{
				FreeCredentialsHandle(fCredential);
				Marshal.FreeHGlobal(fCredential);
			}
			if (fContext != IntPtr.Zero)
				Marshal.FreeHGlobal(fContext);
			fCredential = fContext = IntPtr.Zero;
			fHaveContext = fInSequence = false;
		}

		private byte[] Step(IntPtr context, byte[] input, out bool needMore)
		{
			IntPtr inDesc = input == null ? IntPtr.Zero : Buffers(input, input.Length);
			// The output buffer starts at MAX_TOKEN_SIZE bytes. The call lowers cbBuffer to the
			// token's real length, which is what gets copied out below.
			IntPtr outDesc = Buffers(null, MAX_TOKEN_SIZE);
			int attributes;
			long expiry;
			// On later legs the same fContext memory is passed as both the existing and the new
			// context, so the updated context replaces the old one in place.
			int rc = InitializeSecurityContextA(fCredential, context, null, 0, 0, SECURITY_NATIVE_DREP, inDesc, 0, fContext, outDesc, out attributes, out expiry);
			byte[] token = null;
			if (rc == 0 || rc == SEC_I_CONTINUE_NEEDED)
			{
				fHaveContext = true;
				SecBuffer buffer = (SecBuffer) Marshal.PtrToStructure(((SecBufferDesc) Marshal.PtrToStructure(outDesc, typeof(SecBufferDesc))).pBuffers, typeof(SecBuffer));
				token = new byte[buffer.cbBuffer];
				Marshal.Copy(buffer.pvBuffer, token, 0, token.Length);
			}
			Free(inDesc);
			Free(outDesc);
			// needMore is true only for SEC_I_CONTINUE_NEEDED. A result of 0 ends the sequence
			// with its last token, and any other code ends it with a null token.
			needMore = fInSequence = rc == SEC_I_CONTINUE_NEEDED;
			return token;
		}

		// One token buffer of the given size, filled with data when data is given.
		private static IntPtr Buffers(byte[] data, int size)
		{
			SecBuffer buffer = new SecBuffer { cbBuffer = size, BufferType = SECBUFFER_TOKEN, pvBuffer = Marshal.AllocHGlobal(size) };
			if (data != null)
				Marshal.Copy(data, 0, buffer.pvBuffer, size);
			IntPtr pBuffer = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(SecBuffer)));
			Marshal.StructureToPtr(buffer, pBuffer, false);
			IntPtr desc = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(SecBufferDesc)));
			Marshal.StructureToPtr(new SecBufferDesc { ulVersion = 0, cBuffers = 1, pBuffers = pBuffer }, desc, false);
			return desc;
		}

		private static void Free(IntPtr desc)
		{
			if (desc == IntPtr.Zero)
				return;
			// Frees in the reverse order of Buffers: the token memory, then the SecBuffer, then
			// the descriptor.
			IntPtr pBuffer = ((SecBufferDesc) Marshal.PtrToStructure(desc, typeof(SecBufferDesc))).pBuffers;
			Marshal.FreeHGlobal(((SecBuffer) Marshal.PtrToStructure(pBuffer, typeof(SecBuffer))).pvBuffer);
			Marshal.FreeHGlobal(pBuffer);
			Marshal.FreeHGlobal(desc);
		}
	}
}
