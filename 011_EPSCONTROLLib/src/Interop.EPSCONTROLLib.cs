using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace EPSCONTROLLib
{
    internal sealed partial class _IEPSImageControlEvents_EventProvider : _IEPSImageControlEvents_Event, IDisposable
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            UCOMIConnectionPoint pCP = null;
            // Identifies the component's event interface; the connection point is looked up by
            // this exact value.
            Guid tmp = new Guid(new byte[] { 0x8b, 0xfa, 0x96, 0xee, 0x66, 0xcc, 0x7d, 0x48, 0xad, 0x3c, 0xe2, 0xd7, 0x30, 0x46, 0xbf, 0x60 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = pCP;
            // The sink list exists only after Init runs; until then it is null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public _IEPSImageControlEvents_EventProvider(Object obj)
        {
            // Throws InvalidCastException if obj is not a connection point container. Nothing is
            // looked up here; Init does that.
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)obj;
        }

        public void Dispose()
        {
            // Running the finalization work here and then suppressing finalization keeps the
            // collector from running it a second time.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IEPSImageControlEvents_SinkHelper : _IEPSImageControlEvents
    {
        /// <summary>
        /// Holds the connection cookie, which starts at zero.
        /// </summary>
        public int m_dwCookie;

        internal _IEPSImageControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    [ComImport]
    [ComSourceInterfaces("EPSCONTROLLib._IEPSImageControlEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("E855A2D4-987E-4F3B-A51C-64D10A7E2479")]
    public class EPSImageControlClass : IEPSImageControl, EPSImageControl, _IEPSImageControlEvents_Event
    {
        /// <summary>
        /// The DispIds here must match the interface, since late-bound callers find members by
        /// number alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(15)]
        public virtual extern string GetErrorMessage([In] [MarshalAs(UnmanagedType.BStr)] string bstrErrorCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void SubmitImages();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void SaveImage([In] int iWellNumber, [In] [MarshalAs(UnmanagedType.BStr)] string absoluteFilename);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern int RedrawControl();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(22)]
        public virtual extern string GetLocalPath([In] int WellNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern int GetImageWidth([In] int WellNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern int GetImageHeight([In] int WellNumber);
    }

    /// <summary>
    /// A dual interface is also called through its vtable, so member order must match the
    /// component's. Reordering breaks early-bound calls even when the DispIds stay right.
    /// </summary>
    [ComImport]
    [Guid("DC70A9A6-B203-49EC-B69F-E10D3FE83271")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IEPSImageControl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(15)]
        string GetErrorMessage([In] [MarshalAs(UnmanagedType.BStr)] string bstrErrorCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void SubmitImages();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void SaveImage([In] int iWellNumber, [In] [MarshalAs(UnmanagedType.BStr)] string absoluteFilename);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        int RedrawControl();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(22)]
        string GetLocalPath([In] int WellNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        int GetImageWidth([In] int WellNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        int GetImageHeight([In] int WellNumber);
    }
}
