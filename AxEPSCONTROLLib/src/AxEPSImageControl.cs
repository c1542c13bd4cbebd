/*
 * Hosts a COM ActiveX control on a Windows Forms surface through AxHost, and forwards each public
 * property and method to the control's IEPSImageControl interface held in ocx. AxHost creates the
 * COM object from the CLSID passed to the constructor and calls the overrides below itself.
 * AttachInterfaces fills ocx. CreateSink then hands ocx and a new
 * AxEPSImageControlEventMulticaster to a connection point, and DetachSink closes that connection.
 * While ocx is null, each public accessor and method throws InvalidActiveXStateException instead
 * of calling through. The sink class at the end keeps only a reference back to the wrapper that
 * made it.
 */
namespace AxEPSCONTROLLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    
    
    /// <summary>
    /// AxHost uses this CLSID to identify the COM class it hosts, and it has to match the string
    /// given to the base constructor below. DesignTimeVisible(true) lets the control appear on a
    /// designer surface.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{e855a2d4-987e-4f3b-a51c-64d10a7e2479}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxEPSImageControl : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Typed reference to the hosted control, set only in AttachInterfaces. It is null before
        /// that, and stays null if the cast there fails. Each public member tests it first, so an
        /// early call fails with InvalidActiveXStateException rather than a NullReferenceException.
        /// </summary>
        private EPSCONTROLLib.IEPSImageControl ocx;
        
        /// <summary>
        /// Sink created in CreateSink and kept here alongside cookie while the event connection is
        /// in place.
        /// </summary>
        private AxEPSImageControlEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Event connection made in CreateSink and closed in DetachSink. If CreateSink failed, this
        /// stays null, and the Disconnect call in DetachSink then throws and is caught there.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the CLSID without braces to AxHost. No COM object is created by this constructor
        /// itself, so ocx is still null when it returns.
        /// </summary>
        public AxEPSImageControl() : 
                base("e855a2d4-987e-4f3b-a51c-64d10a7e2479")
        {
        }
        /// <summary>
        /// Hidden keeps the designer from writing this value into generated form code, so it has to
        /// be set from code at run time once the control exists. DispId(1) binds the property to
        /// member 1 of the control's dispatch interface.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual string SiteID
        {
            get
            {
                if ((this.ocx == null))
                {
                    // PropertyGet tells the exception which kind of access failed. Setters pass
                    // PropertySet, and the methods below pass MethodInvoke.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SiteID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value comes straight from the control with no caching, so each read is a
                // call into the COM object.
                return this.ocx.SiteID;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SiteID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The string is handed on as given; any check on it, null included, is left to the
                // control.
                this.ocx.SiteID = value;
            }
        }
        
        /// <summary>
        /// Same forwarding pattern as SiteID, bound to dispatch member 2.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual string ResourceUrl
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResourceUrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ResourceUrl;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResourceUrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ResourceUrl = value;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual string ItemID
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ItemID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ItemID;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ItemID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ItemID = value;
            }
        }
        
        /// <summary>
        /// An int, not a bool: whatever number is assigned reaches the control unchanged, and
        /// values other than 0 and 1 are not rejected here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual int WaterMarkFlag
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WaterMarkFlag", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WaterMarkFlag;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WaterMarkFlag", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WaterMarkFlag = value;
            }
        }
        
        /// <summary>
        /// Another int flag, passed through with no range check in this wrapper.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual int SemiSuperPictureFlag
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SemiSuperPictureFlag", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SemiSuperPictureFlag;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SemiSuperPictureFlag", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SemiSuperPictureFlag = value;
            }
        }
        
        /// <summary>
        /// The attribute order differs from the properties above but has no effect; DispId 6 is
        /// what binds the member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string SellerID
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SellerID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SellerID;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SellerID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SellerID = value;
            }
        }
        
        /// <summary>
        /// Read-only: there is no setter, so assigning ErrorCode does not compile. The getter
        /// returns whatever string the control currently reports.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual string ErrorCode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ErrorCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ErrorCode;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string HelpBaseAddress
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HelpBaseAddress", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HelpBaseAddress;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HelpBaseAddress", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HelpBaseAddress = value;
            }
        }
        
        /// <summary>
        /// Writable int forwarded as is. This wrapper does not relate it to Columns, WidgetTitles
        /// or PictureUrls, so any consistency among them is up to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int WidgetCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WidgetCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WidgetCount;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WidgetCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WidgetCount = value;
            }
        }
        
        /// <summary>
        /// A zero or negative Columns value is not stopped here; it goes to the control unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Columns
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Columns", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Columns;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Columns", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Columns = value;
            }
        }
        
        /// <summary>
        /// A single string to this wrapper. Any splitting into several titles is not done here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string WidgetTitles
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WidgetTitles", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WidgetTitles;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WidgetTitles", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WidgetTitles = value;
            }
        }
        
        /// <summary>
        /// Held by the control, not by this wrapper, so reading it back returns what the control
        /// reports rather than a locally stored copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string ServerUrl
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServerUrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ServerUrl;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServerUrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ServerUrl = value;
            }
        }
        
        /// <summary>
        /// Like WidgetTitles, one opaque string passed through in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string PictureUrls
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PictureUrls", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PictureUrls;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PictureUrls", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PictureUrls = value;
            }
        }
        
        /// <summary>
        /// DispId 14 ends the consecutive IDs starting at 1. The two properties after it use 17 and
        /// 19.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual int SuperSizeFlag
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SuperSizeFlag", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SuperSizeFlag;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SuperSizeFlag", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SuperSizeFlag = value;
            }
        }
        
        /// <summary>
        /// Typed short, unlike the int flags above. Assigning an int variable to it needs an
        /// explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PersistenceEnabledFlag
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PersistenceEnabledFlag", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PersistenceEnabledFlag;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PersistenceEnabledFlag", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PersistenceEnabledFlag = value;
            }
        }
        
        /// <summary>
        /// Forwarded int flag on dispatch member 19, also hidden from designer serialization.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual int UIEnabledFlag
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UIEnabledFlag", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UIEnabledFlag;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UIEnabledFlag", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UIEnabledFlag = value;
            }
        }
        
        /// <summary>
        /// wellNumber goes to the control unchanged. This wrapper checks no range, so the control
        /// decides what an unknown well number returns or throws.
        /// </summary>
        public virtual int GetImageHeight(int wellNumber)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetImageHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetImageHeight(wellNumber);
        }
        
        /// <summary>
        /// Width and height come from two separate calls, so reading both costs two round trips
        /// into the control.
        /// </summary>
        public virtual int GetImageWidth(int wellNumber)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetImageWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetImageWidth(wellNumber);
        }
        
        /// <summary>
        /// Returns the control's string for that well number without checking that the path exists.
        /// </summary>
        public virtual string GetLocalPath(int wellNumber)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLocalPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLocalPath(wellNumber);
        }
        
        /// <summary>
        /// Returns the control's int result without interpreting it; callers that care about the
        /// outcome must examine the number themselves.
        /// </summary>
        public virtual int RedrawControl()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RedrawControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RedrawControl();
        }
        
        /// <summary>
        /// Both arguments pass through unchanged. The filename is neither validated nor turned into
        /// an absolute path here.
        /// </summary>
        public virtual void SaveImage(int iWellNumber, string absoluteFilename)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImage(iWellNumber, absoluteFilename);
        }
        
        /// <summary>
        /// Returns nothing. A failure inside the control surfaces as whatever exception the COM
        /// interop call raises.
        /// </summary>
        public virtual void SubmitImages()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SubmitImages", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SubmitImages();
        }
        
        /// <summary>
        /// The code string is forwarded as is, and the message text comes entirely from the
        /// control.
        /// </summary>
        public virtual string GetErrorMessage(string bstrErrorCode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetErrorMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetErrorMessage(bstrErrorCode);
        }
        
        /// <summary>
        /// This get_/set_ pair reaches a control property indexed by a well number. It is exposed
        /// as two methods because C# properties other than indexers cannot take parameters.
        /// </summary>
        public virtual void set_PersistenceData(int iWellNumber, string pVal)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PersistenceData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PersistenceData(iWellNumber, pVal);
        }
        
        /// <summary>
        /// Reads the value for iWellNumber. This wrapper does not track whether anything was stored
        /// for that number before.
        /// </summary>
        public virtual string get_PersistenceData(int iWellNumber)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PersistenceData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PersistenceData(iWellNumber);
        }
        
        /// <summary>
        /// Connects the sink to the control's connection point for _IEPSImageControlEvents. It
        /// passes ocx, so it depends on AttachInterfaces having set it. If ocx is null or the
        /// connection fails, the exception is written to debug output and swallowed, leaving cookie
        /// null and no events connected.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The sink gets this wrapper as its parent so it can refer back to it.
                eventMulticaster = new AxEPSImageControlEventMulticaster(this);
                // ConnectionPointCookie connects the sink to the control. The resulting cookie is
                // what DetachSink later disconnects.
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(EPSCONTROLLib._IEPSImageControlEvents));
            }
            catch (System.Exception e)
            {
                // Debug.WriteLine only emits when DEBUG is defined, so in other builds the failure
                // leaves no trace.
                System.Diagnostics.Debug.WriteLine(e.ToString());
            }
        }
        
        /// <summary>
        /// Undoes CreateSink by disconnecting the cookie. Any exception, including the one from a
        /// null cookie, goes to debug output instead of escaping the control's teardown.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (System.Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.ToString());
            }
        }
        
        /// <summary>
        /// Casts the object from GetOcx to the typed interface and stores it in ocx, which enables
        /// every forwarding member. A failed cast is caught and logged, so hosting goes on while
        /// each public member throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((EPSCONTROLLib.IEPSImageControl)(this.GetOcx()));
            }
            catch (System.Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.ToString());
            }
        }
    }
}

namespace AxEPSCONTROLLib
{
    /// <summary>
    /// The sink that AxEPSImageControl connects to the control's event interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxEPSImageControlEventMulticaster : EPSCONTROLLib._IEPSImageControlEvents
    {
        /// <summary>
        /// Back-reference to the wrapper that created this sink, set once in the constructor.
        /// </summary>
        private AxEPSImageControl parent;

        /// <summary>
        /// Called from CreateSink with the wrapper itself. It only stores the reference; the
        /// connection to the control is made by the caller.
        /// </summary>
        public AxEPSImageControlEventMulticaster(AxEPSImageControl parent)
        {
            this.parent = parent;
        }
    }
}
