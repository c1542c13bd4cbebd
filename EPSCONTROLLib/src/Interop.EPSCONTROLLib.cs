/*
 * Declares the .NET interop surface for a COM image control. EPSImageControlClass is the creatable
 * coclass whose extern members the runtime forwards to the native object, matched by DispId to the
 * dual interface IEPSImageControl. A separate event-provider class links managed code to the
 * control's outgoing event interface: its constructor stores the object as a connection point
 * container, Init looks up the connection point and creates the list for sink helpers, and Dispose
 * runs finalization once. The sink helper implements the empty event interface and carries the
 * integer that identifies one connection.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace EPSCONTROLLib
{
    internal sealed partial class _IEPSImageControlEvents_EventProvider : _IEPSImageControlEvents_Event, IDisposable
    {
        /// <summary>
        /// Set only by the constructor's cast, so every later call to Init relies on it.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Stays null until Init runs, so any code that adds sink helpers must call Init first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Holds whatever FindConnectionPoint returned in Init and is null before Init runs.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Resolves the event connection point and prepares an empty sink-helper list. Each call
        /// replaces both fields, so calling it a second time drops any helpers already added to the
        /// old list.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint pCP = null;
            // The sixteen bytes are passed to the Guid(byte[]) constructor, which needs exactly 16
            // bytes. Together they name the outgoing interface to look up on the container.
            Guid tmp = new Guid(new byte[] { 0x8b, 0xfa, 0x96, 0xee, 0x66, 0xcc, 0x7d, 0x48, 0xad, 0x3c, 0xe2, 0xd7, 0x30, 0x46, 0xbf, 0x60 });
            // The Guid goes by ref because the COM signature takes a pointer to it. If the
            // container has no such connection point, the call fails with a COM exception rather
            // than returning a null pCP.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = pCP;
            // Created after the connection point is found, so a failed lookup leaves the list
            // null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Takes the native control object. A later Init can only work if that object implements
        /// UCOMIConnectionPointContainer.
        /// </summary>
        public _IEPSImageControlEvents_EventProvider(Object obj)
        {
            // A direct cast, so an object without the container interface throws
            // InvalidCastException here, before any field is set.
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)obj;
        }

        /// <summary>
        /// Runs the object's finalization logic on demand and then stops the collector from running
        /// it again.
        /// </summary>
        public void Dispose()
        {
            // C# does not allow Finalize to be called directly, so reflection finds the protected
            // method on object and invokes it on this instance. MethodInfo.Invoke dispatches
            // virtually, so it reaches the most derived Finalize.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Called after the manual Finalize so the garbage collector does not repeat that work
            // later.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// ClassInterfaceType.None stops COM from being given an automatic class interface, so callers
    /// see only the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IEPSImageControlEvents_SinkHelper : _IEPSImageControlEvents
    {
        /// <summary>
        /// Starts at 0. Being public, it can be written by code that records the connection this
        /// helper belongs to.
        /// </summary>
        public int m_dwCookie;

        internal _IEPSImageControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    /// <summary>
    /// ComImport with InternalCall members means these method bodies are never written in C#. The
    /// runtime sends each call to the native object, and the string in ComSourceInterfaces lists
    /// the event interfaces, ended by double null characters.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("EPSCONTROLLib._IEPSImageControlEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("E855A2D4-987E-4F3B-A51C-64D10A7E2479")]
    public class EPSImageControlClass : IEPSImageControl, EPSImageControl, _IEPSImageControlEvents_Event
    {
        /// <summary>
        /// BStr marshalling turns the managed string into a COM BSTR in both directions. The result
        /// is whatever text the control returns for the given code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(15)]
        public virtual extern string GetErrorMessage([In] [MarshalAs(UnmanagedType.BStr)] string bstrErrorCode);

        /// <summary>
        /// Takes no arguments and returns nothing, so any failure inside the control can only show
        /// up as a COM exception or through the ErrorCode property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void SubmitImages();

        /// <summary>
        /// The well number picks which image is saved, and the second argument is the destination
        /// path passed through as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void SaveImage([In] int iWellNumber, [In] [MarshalAs(UnmanagedType.BStr)] string absoluteFilename);

        /// <summary>
        /// Unlike most methods here, it returns an int value from the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern int RedrawControl();

        /// <summary>
        /// Each of the per-well methods that follow takes a well number and passes it straight
        /// through with no managed range check, so the control alone decides what numbers are
        /// valid.
        /// </summary>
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

        /// <summary>
        /// Every property is a pair of extern accessors that share one DispId, so a late-bound
        /// caller reaches the getter and setter through the same id.
        /// </summary>
        [DispId(1)]
        public virtual extern string SiteID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In] [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(2)]
        public virtual extern string ResourceUrl
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In] [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(3)]
        public virtual extern string ItemID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In] [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Int properties carry no MarshalAs attribute because a 32-bit integer crosses the COM
        /// boundary unchanged.
        /// </summary>
        [DispId(4)]
        public virtual extern int WaterMarkFlag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            
            set;
        }

        [DispId(5)]
        public virtual extern int SemiSuperPictureFlag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            
            set;
        }

        [DispId(6)]
        public virtual extern string SellerID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In] [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Has only a getter, so managed code can read the control's error state but never set it.
        /// </summary>
        [DispId(7)]
        public virtual extern string ErrorCode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(8)]
        public virtual extern string HelpBaseAddress
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In] [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(9)]
        public virtual extern int WidgetCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            
            set;
        }

        [DispId(10)]
        public virtual extern int Columns
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            
            set;
        }

        [DispId(11)]
        public virtual extern string WidgetTitles
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In] [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(12)]
        public virtual extern string ServerUrl
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In] [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(13)]
        public virtual extern string PictureUrls
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In] [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(14)]
        public virtual extern int SuperSizeFlag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            
            set;
        }

        /// <summary>
        /// Declared as short rather than int, matching a 16-bit COM type, so values assigned to it
        /// must fit in the range −32768 to 32767.
        /// </summary>
        [DispId(17)]
        public virtual extern short PersistenceEnabledFlag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            
            set;
        }

        [DispId(19)]
        public virtual extern int UIEnabledFlag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            
            set;
        }

        /// <summary>
        /// This method and set_PersistenceData share DispId 18 because together they form one
        /// parameterized property keyed by well number. C# cannot declare a named indexed property,
        /// so the pair appears as two methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(18)]
        public virtual extern string get_PersistenceData([In] int iWellNumber);

        /// <summary>
        /// Stores pVal for the given well under the same DispId as the getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void set_PersistenceData([In] int iWellNumber, [In] [MarshalAs(UnmanagedType.BStr)] string pVal);
    }

    /// <summary>
    /// Shares its GUID with the EPSImageControl coclass interface. Because it is a dual interface,
    /// the order in which members are declared sets the vtable slot order, so reordering, inserting
    /// or removing members would make calls reach the wrong native slots.
    /// </summary>
    [ComImport]
    [Guid("DC70A9A6-B203-49EC-B69F-E10D3FE83271")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IEPSImageControl
    {
        /// <summary>
        /// The interface repeats the class's DispIds one for one, and late-bound callers depend on
        /// those ids matching.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(15)]
        string GetErrorMessage([In] [MarshalAs(UnmanagedType.BStr)] string bstrErrorCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void SubmitImages();

        /// <summary>
        /// Same signature as the class method; the class's extern implementation fills this slot.
        /// </summary>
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

        /// <summary>
        /// Property accessors take vtable slots in declaration order just like methods, so a
        /// property's position in this list matters too.
        /// </summary>
        [DispId(1)]
        string SiteID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In] [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(2)]
        string ResourceUrl
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In] [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(3)]
        string ItemID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In] [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(4)]
        int WaterMarkFlag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            
            set;
        }

        [DispId(5)]
        int SemiSuperPictureFlag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            
            set;
        }

        [DispId(6)]
        string SellerID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In] [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A getter with no setter takes a single vtable slot, which keeps the slots after it in
        /// position.
        /// </summary>
        [DispId(7)]
        string ErrorCode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(8)]
        string HelpBaseAddress
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In] [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(9)]
        int WidgetCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            
            set;
        }

        [DispId(10)]
        int Columns
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            
            set;
        }

        [DispId(11)]
        string WidgetTitles
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In] [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(12)]
        string ServerUrl
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In] [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(13)]
        string PictureUrls
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In] [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(14)]
        int SuperSizeFlag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            
            set;
        }

        /// <summary>
        /// The 16-bit type has to stay in line with the native signature, or values will be read at
        /// the wrong size.
        /// </summary>
        [DispId(17)]
        short PersistenceEnabledFlag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            
            set;
        }

        [DispId(19)]
        int UIEnabledFlag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            
            set;
        }

        /// <summary>
        /// Occupies its own vtable slot, placed after the properties, in the same order the class
        /// declares it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(18)]
        string get_PersistenceData([In] int iWellNumber);

        /// <summary>
        /// The setter for well-indexed persistence data comes last in the interface, so its slot is
        /// the final one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void set_PersistenceData([In] int iWellNumber, [In] [MarshalAs(UnmanagedType.BStr)] string pVal);
    }
}

namespace EPSCONTROLLib
{
    /// <summary>
    /// The control's event (source) interface. It declares no events that the program handles.
    /// </summary>
    [ComImport]
    [Guid("EE96FA8B-CC66-487D-AD3C-E2D73046BF60")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IEPSImageControlEvents
    {
    }

    /// <summary>
    /// The .NET event interface imported for _IEPSImageControlEvents.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_IEPSImageControlEvents), typeof(_IEPSImageControlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IEPSImageControlEvents_Event
    {
    }

    /// <summary>
    /// The coclass interface: creating it creates EPSImageControlClass.
    /// </summary>
    [ComImport]
    [Guid("DC70A9A6-B203-49EC-B69F-E10D3FE83271")]
    [CoClass(typeof(EPSImageControlClass))]
    public interface EPSImageControl : IEPSImageControl, _IEPSImageControlEvents_Event
    {
    }
}
