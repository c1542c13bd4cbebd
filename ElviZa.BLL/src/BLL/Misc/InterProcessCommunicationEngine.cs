/*
 * Passes requests between two running instances of the application over WM_COPYDATA messages. A
 * sender serializes an IPCRequest to text, sends its UTF-8 bytes to the window found by the
 * application title, and frees the unmanaged buffers once SendMessage returns. On the receiving
 * side StartServer creates the native window and starts a background thread that keeps pumping
 * messages. WndProc copies and deserializes the payload, and HandleIPCRequest raises the event
 * that matches the request type. For show requests, a handler can put a form handle into the event
 * arguments, and that handle travels back to the sender as the message result.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using Utils;
using Utils.Sys;

namespace ElviZa.BLL.Misc
{
    /// <summary>
    /// Sending and receiving both go through the window handle of this one object, which
    /// RegisterNativeWindow creates only once.
    /// </summary>
    public class InterProcessCommunicationEngine : NativeWindow, IDisposable
    {
        /// <summary>
        /// Both sender and receiver register a window message from this string.
        /// </summary>
        public const string IPCIdentifier = "EVRETRO_IPC";
        private const int WM_COPYDATA = 0x004A;
        /// <summary>
        /// Created on first access to Instance and kept for the life of the process.
        /// </summary>
        private static InterProcessCommunicationEngine _Instance;
        
        private ThreadHelper _ThMessageLoop;
        /// <summary>
        /// The polling thread checks this flag together with Handle, and either a set flag or a
        /// released handle ends the loop.
        /// </summary>
        private bool _AbortMessageLoop = false;

        public static InterProcessCommunicationEngine Instance 
        {
            get
            {
                if(_Instance == null)
                {
                    _Instance = new InterProcessCommunicationEngine();
                }

                return _Instance;
            }
        }
       
        /// <summary>
        /// Must run before requests can be received. A second call creates no second handle but
        /// starts another polling thread.
        /// </summary>
        public void StartServer()
        {
            _AbortMessageLoop = false;
            this.RegisterNativeWindow();

            Thread StartMessageLoopShadow = new Thread(this.MessageLoopThread);
            // The thread is single-threaded apartment, as Windows Forms message handling expects.
            // It is a background thread, so it does not keep the process alive at exit.
            StartMessageLoopShadow.SetApartmentState(ApartmentState.STA);
            StartMessageLoopShadow.IsBackground = true;
            StartMessageLoopShadow.Start();
        }

        private void RegisterNativeWindow()
        {
            CreateParams createParam = new CreateParams();

            // This guard lets both StartServer and SendRequest call this method without creating a
            // second window handle.
            if (this.Handle == IntPtr.Zero)
            {
                this.CreateHandle(createParam);
                Interop.RegisterMessage(IPCIdentifier);
            }
        }

        private void MessageLoopThread()
        {
            // The loop polls every 3 ms instead of blocking in a message loop, so it notices the
            // abort flag or a released handle within a few milliseconds.
            while (Handle != IntPtr.Zero && !_AbortMessageLoop)
            {
                Application.DoEvents();
                Thread.Sleep(3);
            }
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_COPYDATA)
            {
                // The request starts empty with type Unknown. A missing pointer, a wrong tag, an
                // empty payload or a failed deserialization therefore raise no event and give a
                // zero result.
                IPCRequest TMPIPCRequest = new IPCRequest();
                if (m.LParam != IntPtr.Zero)
                {
                    COPYDATASTRUCT dataStruct = (COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(COPYDATASTRUCT));

                    // SendRequest writes the tag 1 into dwData, so copy-data messages carrying any
                    // other tag are ignored.
                    if (dataStruct.dwData == new IntPtr(1) && dataStruct.cbData > 0 && dataStruct.lpData != IntPtr.Zero)
                    {
                        byte[] tmpArray = new byte[dataStruct.cbData];
                        // The sender's buffer is valid only while the message is being handled, so
                        // the bytes are copied into managed memory first.
                        Marshal.Copy(dataStruct.lpData, tmpArray, 0, tmpArray.Length);

                        // The bytes are decoded as UTF-8, the same encoding SendRequest uses. If
                        // the result is not an IPCRequest, the empty request is kept.
                        IPCRequest deserializedRequest = Utils.DataManipulation.Serializer.Deserialize(System.Text.Encoding.UTF8.GetString(tmpArray), TMPIPCRequest.GetType()) as IPCRequest;
                        if (deserializedRequest != null)
                        {
                            TMPIPCRequest = deserializedRequest;
                        }
                    }
                }

                m.Result = IntPtr.Zero;

                
                HandelIPCRequestResult result = HandleIPCRequest(TMPIPCRequest);

                if (result != null)
                {
                    // The sender's SendMessage returns this value, so a form handle set by an
                    // event handler reaches the other process. On the way it passes through a
                    // 32-bit integer.
                    m.Result = new IntPtr(result.FormHandle.ToInt32());
                }
                 
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Each request type needs a Data object of the matching payload class. Auto import and
        /// auto export only raise their events and return null. Show contact and show stock item
        /// also return the form handle that a handler placed in the arguments. Unknown,
        /// ShowDocument and mismatched payloads return null.
        /// </summary>
        private HandelIPCRequestResult HandleIPCRequest(IPCRequest x_Request)
        {
            if (x_Request.Type == IPCRequestType.AutoExport && x_Request.Data is IPCAutoExportImportData)
            {
                OnAutoExportRequestReceived(new AutoExportRequestReceivedEventArgs(x_Request.Data as IPCAutoExportImportData));
            }
            else if (x_Request.Type == IPCRequestType.AutoImport && x_Request.Data is IPCAutoExportImportData)
            {
                OnAutoImportRequestReceived(new AutoImportRequestReceivedEventArgs(x_Request.Data as IPCAutoExportImportData));
            }
            else if (x_Request.Type == IPCRequestType.ShowContact && x_Request.Data is IPCShowDataSetData)
            {
                ShowDataSetRequestReceivedEventArgs tmpArgs = new ShowDataSetRequestReceivedEventArgs(x_Request.Data as IPCShowDataSetData);
                OnShowContactRequestReceived(tmpArgs);

                return new HandelIPCRequestResult(true, tmpArgs.FormHandle);
            }
            else if (x_Request.Type == IPCRequestType.ShowStockItem && x_Request.Data is IPCShowDataSetData)
            {
                ShowDataSetRequestReceivedEventArgs tmpArgs = new ShowDataSetRequestReceivedEventArgs(x_Request.Data as IPCShowDataSetData);
                OnShowStockItemRequestReceived(tmpArgs);

                return new HandelIPCRequestResult(true, tmpArgs.FormHandle);
            }

            return null;
        }

        public bool SendAutoImportRequest(string x_AutoImportSettingName)
        {
            return SendRequest(IPCRequestType.AutoImport, new IPCAutoExportImportData() { SettingName = x_AutoImportSettingName });
        }

        public bool SendAutoExportRequest(string x_AutoExportSettingName)
        {
            return SendRequest(IPCRequestType.AutoExport, new IPCAutoExportImportData() { SettingName = x_AutoExportSettingName });
        }

        /// <summary>
        /// Returns false only when no window with the application title is found. Once the message
        /// has been sent it returns true, whatever the receiver answered.
        /// </summary>
        private bool SendRequest(IPCRequestType x_Type, object x_Data)
        {
                        
            IntPtr ptr = new IntPtr(0);
            
            // The target is the top-level window whose title equals App.TitleBuildVersion exactly,
            // so both instances must share that title string.
            ptr = Interop.FindWindow(null, App.TitleBuildVersion);

            if (ptr == IntPtr.Zero)
            {
                return false;
            }
            else
            {
                RegisterNativeWindow();

                COPYDATASTRUCT data = new COPYDATASTRUCT();

                IntPtr pData = new IntPtr(1); // if this is IntPtr.Zero, you have to give the size-parameter: pData = IntPtr.Zero, pSize = 0

                IntPtr pSize = IntPtr.Zero; // IntPtr.Zero if you have only strings.

                IPCRequest TMPIPCRequest = new IPCRequest(x_Type, x_Data);
                // For example, a serialized request of 120 ASCII characters becomes 120 bytes and
                // cbData 120. Characters outside ASCII take two to four bytes each.
                byte[] arr = System.Text.Encoding.UTF8.GetBytes(Utils.DataManipulation.Serializer.Serialize(TMPIPCRequest));

                // The payload goes into unmanaged memory because the receiving process reads it
                // through the pointer in lpData.
                IntPtr iPtr = Marshal.AllocHGlobal(arr.Length);
                Marshal.Copy(arr, 0, iPtr, arr.Length);

                data.dwData = pData;
                data.cbData = arr.Length;
                data.lpData = iPtr;

                IntPtr pResult = new IntPtr(0);
                IntPtr pLParam = IntPtr.Zero;

                // Both branches marshal the structure into a block of COM task memory, and that
                // block becomes the lParam of the message.
                if (pSize != IntPtr.Zero)
                {
                    pLParam = Marshal.AllocCoTaskMem(Marshal.SizeOf(data));
                    Marshal.StructureToPtr(data, pLParam, false);
                }
                else
                {
                    pLParam = Marshal.AllocCoTaskMem(Marshal.SizeOf(data));
                    Marshal.StructureToPtr(data, pLParam, false);
                }


                // SendMessage waits until the receiver's window procedure has returned, so the
                // receiver has copied the data before both buffers are freed just below.
                pResult = Interop.SendMessage(ptr, WM_COPYDATA, IntPtr.Zero, pLParam);

                Marshal.FreeCoTaskMem(pLParam);
                Marshal.FreeHGlobal(iPtr);

                if (pResult == IntPtr.Zero)
                {
                    return true;
                }
            }

            return true;
        }

        /// <summary>
        /// Setting the flag and releasing the handle both make the polling loop end. The flag is
        /// cleared again afterwards, and StartServer clears it as well on the next start.
        /// </summary>
        public void CloseServer()
        {
            this._AbortMessageLoop = true;

            if (this._AbortMessageLoop && this.Handle != IntPtr.Zero)
            {
                this.ReleaseHandle();
            }

            this._AbortMessageLoop = false;
        }

        public void Dispose()
        {
            CloseServer();
        }

        // show document
        #region Event ShowDocumentReceived
		public event EventHandler<ShowDataSetRequestReceivedEventArgs> ShowDocumentRequestReceived;
        #endregion
       
        #region Event ShowContactReceived
        public event EventHandler<ShowDataSetRequestReceivedEventArgs> ShowContactRequestReceived;
        #endregion

        #region Event ShowStockItemReceived
        public event EventHandler<ShowDataSetRequestReceivedEventArgs> ShowStockItemRequestReceived;
        #endregion

        #region OnShowDocumentReceived
        private void OnShowDocumentRequestReceived(ShowDataSetRequestReceivedEventArgs x_Data)
        {
            if (this.ShowDocumentRequestReceived != null)
            {
                this.ShowDocumentRequestReceived(this, x_Data);
            }
        }
        #endregion

        #region OnShowContactReceived
        /// <summary>
        /// Handlers run synchronously inside WndProc, so any FormHandle they set is read back as
        /// soon as this method returns.
        /// </summary>
        private void OnShowContactRequestReceived(ShowDataSetRequestReceivedEventArgs x_Data)
        {
            if (this.ShowContactRequestReceived != null)
            {
                this.ShowContactRequestReceived(this, x_Data);
            }
        }
        #endregion

        #region OnShowStockItemReceived
        private void OnShowStockItemRequestReceived(ShowDataSetRequestReceivedEventArgs x_Data)
        {
            if (this.ShowStockItemRequestReceived != null)
            {
                this.ShowStockItemRequestReceived(this, x_Data);
            }
        }
        #endregion
       
        #region AutoImportRequestReceived
        public event EventHandler<AutoImportRequestReceivedEventArgs> AutoImportRequestReceived;
        
        /// <summary>
        /// The event is read into a local before the null check and then raised with this engine as
        /// sender.
        /// </summary>
        protected virtual void OnAutoImportRequestReceived(AutoImportRequestReceivedEventArgs e)
        {
            EventHandler<AutoImportRequestReceivedEventArgs> handler = this.AutoImportRequestReceived;

            if (handler != null)
            {
                handler(this, e);
            }
        }

        public class AutoImportRequestReceivedEventArgs : EventArgs
        {
            public readonly IPCAutoExportImportData Data;

            public AutoImportRequestReceivedEventArgs(IPCAutoExportImportData x_Data)
            {
                this.Data = x_Data;
            }
        }
        #endregion

        #region AutoExportRequestReceived
        public event EventHandler<AutoExportRequestReceivedEventArgs> AutoExportRequestReceived;
        
        protected virtual void OnAutoExportRequestReceived(AutoExportRequestReceivedEventArgs e)
        {
            EventHandler<AutoExportRequestReceivedEventArgs> handler = this.AutoExportRequestReceived;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public class AutoExportRequestReceivedEventArgs : EventArgs
        {
            public readonly IPCAutoExportImportData Data;

            public AutoExportRequestReceivedEventArgs(IPCAutoExportImportData x_Data)
            {
                this.Data = x_Data;
            }
        }
        #endregion

        /// <summary>
        /// Unknown is the default type of a new IPCRequest, and the receiver raises no event for
        /// it.
        /// </summary>
        public enum IPCRequestType
        {
            Unknown,
            AutoImport,
            AutoExport,
            ShowDocument,
            ShowContact,
            ShowStockItem
        }

        /// <summary>
        /// The XmlInclude attributes tell an XML serializer which two payload classes may sit in
        /// the object-typed Data property.
        /// </summary>
        [Serializable()]
        [System.Xml.Serialization.XmlInclude(typeof(IPCShowDataSetData))]
        [System.Xml.Serialization.XmlInclude(typeof(IPCAutoExportImportData))]
        public class IPCRequest
        {
            private IPCRequestType _Type = IPCRequestType.Unknown;
            private object _Data = null;

            public IPCRequest() { }

            public IPCRequest(IPCRequestType x_Type, object x_Data)
            {
                this.Type = x_Type;
                this.Data = x_Data;
            }

            public IPCRequestType Type
            {
                get { return this._Type; }
                set { this._Type = value; }
            }

            public object Data
            {
                get { return this._Data; }
                set { this._Data = value; }
            }
        }
        
        [Serializable()]
        public class IPCAutoExportImportData
        {
            private string _SettingName = null;

            public string SettingName
            {
                get { return this._SettingName; }
                set { this._SettingName = value; }
            }
        }

        public class ShowDataSetRequestReceivedEventArgs : EventArgs
        {
            public readonly IPCShowDataSetData Data;
            /// <summary>
            /// This stays zero unless a handler assigns it, and the receiving side returns its
            /// value to the sender.
            /// </summary>
            public IntPtr FormHandle = IntPtr.Zero;

            public ShowDataSetRequestReceivedEventArgs(IPCShowDataSetData x_Data)
            {
                this.Data = x_Data;
            }
        }

        [Serializable()]
        public class IPCShowDataSetData
        {
            /// <summary>
            /// ID starts at -1 and Number at null, so a request that never sets them carries these
            /// values.
            /// </summary>
            private int _ID = -1;
            private string _Number = null;

            public int ID
            {
                get { return this._ID; }
                set { this._ID = value; }
            }

            public string Number
            {
                get { return this._Number; }
                set { this._Number = value; }
            }
        }

        /// <summary>
        /// The field order and types follow the Win32 COPYDATASTRUCT: a pointer-sized tag, a 32-bit
        /// byte count and the data pointer. Sequential layout keeps that order when the struct is
        /// marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        private static class Interop
        {
            /// <summary>
            /// RegisterWindowMessage is exposed under the name RegisterMessage. With CharSet.Auto,
            /// the wide-character entry points are used on current Windows.
            /// </summary>
            [DllImport("user32.dll", EntryPoint = "RegisterWindowMessage", CharSet = CharSet.Auto)]
            public static extern IntPtr RegisterMessage(string lpString);
            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
        }

        /// <summary>
        /// Carries the outcome of HandleIPCRequest back to WndProc, which reads only FormHandle.
        /// </summary>
        private class HandelIPCRequestResult
        {
            private bool _Success = false;
            private IntPtr _FormHandle = IntPtr.Zero;
                        
            /// <summary>
            /// Both parameters are optional, so calling the constructor with no arguments gives a
            /// failed result with a zero handle.
            /// </summary>
            public HandelIPCRequestResult(bool x_Success = false, IntPtr x_FormHandle = default(IntPtr))
            {
                this._Success = x_Success;
                this._FormHandle = x_FormHandle;
            }

            public bool Success
            {
                get { return this._Success; }
                set { this._Success = value; }
            }

            public IntPtr FormHandle
            {
                get { return this._FormHandle; }
                set { this._FormHandle = value; }
            }
        }
    }
}
