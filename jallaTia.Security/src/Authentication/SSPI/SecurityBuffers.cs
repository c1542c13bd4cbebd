using System;
using System.Collections;
using System.Runtime.InteropServices;
using jallaTia.Security.Authentication.SSPI.Unmanaged;

namespace jallaTia.Security.Authentication.SSPI
{
	/// <summary>
	/// <see cref="SecurityBuffers"/> contains the set of buffers that will be used when signing or encrypting messages.
	/// </summary>
	public class SecurityBuffers : CollectionBase
	{
		/// <summary>
		/// Allows you to index SecurityBuffers and return <see cref="SecurityBuffer"/> object.
		/// </summary>
		public		SecurityBuffer		this[int index]
		{
			get { return (SecurityBuffer)List[index]; }
			set { List[index] = value; }
		}
	
		/// <summary>
		/// Returns a block of memory that contains the marshalled representation of SecurityBuffers collection.
		/// </summary>
		/// <returns></returns>
		internal GlobalHandle		GetHandle()
		{
			// Set our base index where we'll begin writing the blob.  We always write to 
			// the same location and allocate our memory as big as we need it to be
			int offset = SecBufferDesc.Size + ( Count * SecBuffer.Size );
            // Data blocks start after the descriptor and the SecBuffer array. Example: Count 2
            // with buffers of 10 and 0 bytes allocates SecBufferDesc.Size + 2 × SecBuffer.Size +
            // 10 bytes.
            int secBufferOffsets = offset;

			// loop through our buffers to determine how much space we need to allocate and get our
			// buffer objects ready to write to memory.

			// with an array of SecBuffer structs preceding the actual data, we need to take into account
			// the size of the structs to find out where we write the actual data.  
			foreach ( SecurityBuffer buffer in InnerList)
			{
				// Null entries and null Buffer arrays add no space.
				if (buffer != null && buffer.Buffer != null)
					offset += buffer.Buffer.Length;
			}
			
			// alloc enough to write our data
			GlobalHandle	h		= new GlobalHandle( offset );
	
			// Create our Buffer Desc with our array.
			SecBufferDesc secBufferDesc = new SecBufferDesc(0,Count, Count>0?new IntPtr(h.Handle.ToInt64() + SecBufferDesc.Size):IntPtr.Zero);

			//Write buffer desc at the begining of h.
			secBufferDesc.WriteTo(h.Handle);
            
			// Loop through each SecurityBuffer
			for ( int x=0; x<Count; x++ )
			{
				// transfer these into a buffer we've allocated
				IntPtr bufferPointer		= new IntPtr( h.Handle.ToInt64() + secBufferOffsets );
				SecBuffer secBuffer			= new SecBuffer(this[x],bufferPointer);

				secBuffer.WriteTo( new IntPtr( h.Handle.ToInt64() + SecBufferDesc.Size +  x * SecBuffer.Size ) );
			
				// copy buffer if required
				if (secBuffer.Length > 0 )
					Marshal.Copy( ((SecurityBuffer)InnerList[x]).Buffer, 0, bufferPointer, secBuffer.Length );
    	
				// This advances by each written length, so the data blocks are packed back to back
				// with no gaps.
				secBufferOffsets	+= secBuffer.Length;
			}

			// The caller owns the returned block and must dispose it.
			return h;
		}
	
		/// <summary>
		/// Converts from native SecBufferDesc structure pointer to corresponding
		/// SecurityBuffers collection.
		/// </summary>
		/// <param name="ptr"></param>
		internal void FromIntPtr( IntPtr ptr )
		{
			// Wipe out our existing data we had in here.
			Clear();

			// The collection was cleared first, so it mirrors only the native descriptor. The
			// SecBuffer array is read at the fixed offset after the descriptor, which is where
			// GetHandle writes it.
			SecBufferDesc secBufferDesc = SecBufferDesc.FromIntPtr(ptr);

			// Get our array of structs
			for ( int x=0; x<secBufferDesc.NumberOfBuffers; x++ )
			{
				SecBuffer secBuffer = SecBuffer.FromIntPtr(new IntPtr(ptr.ToInt64() + SecBufferDesc.Size +  x * SecBuffer.Size));
				Add( new SecurityBuffer( secBuffer ) );
			}
		}
	
		/// <summary>
		/// Returns a concatenated version of all the SecBuffer memory blocks
		/// contained in the specified native SecBufferDesc structure pointer.
		/// </summary>
		/// <param name="ptr"></param>
		/// <returns></returns>
		public static byte[] GetConcatenatedBuffer( IntPtr ptr )
		{
			int offset						= 0;
			int totalSize					= 0;

			// cast to our Buffer Desc
			SecBufferDesc secBufferDesc		= SecBufferDesc.FromIntPtr( ptr );

			// offset past our Buffer Desc
			offset  += SecBufferDesc.Size;
			
			int size = SecBuffer.Size;

			// loop through our buffers
			for ( int x=0; x<secBufferDesc.NumberOfBuffers; x++ )
			{
				// cast to our buffer
				SecBuffer secBuffer			= SecBuffer.FromIntPtr(new IntPtr(ptr.ToInt64() + offset));

				// add to our total size counter
				totalSize				+= secBuffer.Length;

				// skip our entire buffer structure
				offset		+= size;
			}

			// populate a managed byte array with all the contents of our buffers
			if (totalSize > 0)
			{
				byte[]		token		= new byte[totalSize];
				// Each buffer's data is taken from its own pointer and appended in order.
				// Example: buffers of 16 and 32 bytes give a 48-byte token.
				int tokenOffset = 0;
				for ( int x=0; x<secBufferDesc.NumberOfBuffers; x++ )
				{
					SecBuffer secBuffer = SecBuffer.FromIntPtr(new IntPtr(ptr.ToInt64() + SecBufferDesc.Size + x * SecBuffer.Size));
					if ( secBuffer.Length > 0 && secBuffer.Buffer != IntPtr.Zero )
					{
						Marshal.Copy( secBuffer.Buffer, token, tokenOffset, secBuffer.Length );
						tokenOffset += secBuffer.Length;
					}
				}
				
				// return it
				return token;
			}

			// An empty result is an empty array, never null.
			return new byte[0];			
		}

		/// <summary>
		/// Frees specified pointer if not within buffers.
		/// </summary>
		/// <param name="ptr"></param>
		internal void		FreeBuffers( IntPtr ptr )
		{
			ArrayList pBuffers = new ArrayList();

			SecBufferDesc secBufferDesc	= SecBufferDesc.FromIntPtr( ptr );

			int numBuffers = secBufferDesc.NumberOfBuffers;
			// This starts at the end of the struct array and then grows by each buffer length to
			// the end of the block's data.
			int offset	   = SecBufferDesc.Size+ (numBuffers * SecBuffer.Size );
			
			// loop through all the buffers
			for ( int x=0; x<numBuffers; x++ )
			{
				// cast the current offset to the SecBuffer structure
				SecBuffer secBuffer			= SecBuffer.FromIntPtr( new IntPtr( ptr.ToInt64() + SecBufferDesc.Size +  x * SecBuffer.Size ) );

				// add this buffer to our list
				pBuffers.Add( secBuffer );

				// increase our offset by the length of the buffer
				offset		+= secBuffer.Length;
			}
			
			// Buffers pointing outside this range are passed to FreeContextBuffer. Those inside
			// belong to the GlobalHandle block and are left to it.
			long startMem			= ptr.ToInt64();
			long endMem				= startMem + offset;

			// loop through our buffers
			for ( int x=0; x<pBuffers.Count; x++ )
			{
				// safe cast as a SecBuffer
				SecBuffer buffer = (SecBuffer)pBuffers[x];

				// check for empty
				if ( buffer.Length < 1 )
					continue;

				// check for null pointer
				if ( buffer.Buffer == IntPtr.Zero )
					continue;

				// get the address of this buffer
				long currentMem		= buffer.Buffer.ToInt64();

				// check range
				if ( (currentMem < startMem) || (currentMem > endMem) )
				{
					// current buffer is outside our collections memory block so it must be freed
					// by a call to FreeContextBuffer
					Secur32.FreeContextBuffer( buffer.Buffer );
				}
			}
		}
		
		/// <summary>
		/// Find a security buffer of the specified type. If not found return null.
		/// </summary>
		/// <param name="bufferType"></param>
		/// <returns></returns>
		public SecurityBuffer	FindSecurityBuffer( SecurityBufferType bufferType )
		{
			return FindSecurityBuffer( bufferType, 0 );
		}

		/// <summary>
		///  Find a security buffer of the specified type and and start index. If not found return null.
		/// </summary>
		/// <param name="bufferType"></param>
		/// <param name="startIndex"></param>
		/// <returns></returns>
		public SecurityBuffer	FindSecurityBuffer( SecurityBufferType bufferType, int startIndex )
		{
			SecurityBuffer securityBuffer = null;
			
			// A start index out of range returns null instead of throwing. Null entries are
			// skipped.
			if ( startIndex >= 0 && startIndex < Count )
			{
				for ( int i=startIndex; i<Count; i++ )
				{
					SecurityBuffer		candidateBuffer	= this[i];
					securityBuffer					= candidateBuffer;
                                       
					if ( candidateBuffer != null && securityBuffer.m_bufferType == bufferType )
						return securityBuffer;
				}
			}

			return null;
		}

		#region CollectionBase methods
		/// <summary>
		/// Add a <see cref="SecurityBuffer"/> to the collection.
		/// </summary>
		/// <param name="buffer"></param>
		public void	Add( SecurityBuffer buffer )
		{
			// Writing to InnerList bypasses the CollectionBase hooks, so nulls are accepted.
			// GetHandle and FindSecurityBuffer skip them.
			InnerList.Add( buffer );
		}

		/// <summary>
		/// Add a collection of <see cref="SecurityBuffer"/> to the collection.
		/// </summary>
		/// <param name="buffers"></param>
		public void	AddRange( ICollection buffers )
		{
			InnerList.AddRange( buffers );
		}

		/// <summary>
		/// Insert a <see cref="SecurityBuffer"/> at the specified index.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="buffer"></param>
		public void	Insert( int index, SecurityBuffer buffer )
		{
			InnerList.Insert( index, buffer );
		}
		#endregion
	}
}
