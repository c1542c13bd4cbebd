/*
 * A sequential layout of a byte type, a byte version, a 16-bit reserved field and a 32-bit
 * algorithm id.
 */
using System;
using System.Runtime.InteropServices;

namespace jallaTia.Licensing.Structs
{
  [StructLayout(LayoutKind.Sequential)]
  internal struct BlobHeader
  {
        public Byte Type;
        public Byte Version;
        public Int16 Reserved;
        public Int32 AlgID;
  }
}
