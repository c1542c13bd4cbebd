/*
 * Plain data holder for one order's result: database id, OrdnerNr, success flag and error message.
 */
namespace ElviZa.Connectors.Models
{
    public partial class FrameworkCommandProxyOrderUploadResult
    {
        #region Properties
        public int OrderDBID { get; set; }
        public string OrdnerNr { get; set; }
        public string ErrorMsg { get; set; }
        public bool Success { get; set; }
        #endregion
    }
}
