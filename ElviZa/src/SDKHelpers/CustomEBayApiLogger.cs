/*
 * Logger for the eBay SDK: it derives from ApiLogger and overrides RecordMessage, which takes a
 * message text and its severity. The only state it keeps is a file name, read and written through
 * FileName.
 */
namespace ElviZa.SDKHelpers
{
    using ElviZa;
    using eBay.Service.Util;

    public class CustomEBayApiLogger : ApiLogger
    {
        private string mFileName;

        public CustomEBayApiLogger()
        {
        }

        public CustomEBayApiLogger(string FileName)
        {
        }

        public CustomEBayApiLogger(string FileName, bool LogInformations, bool LogApiMessages, bool LogExceptions)
        {
        }

        public override void RecordMessage(string Message, MessageSeverity Severity)
        {
        }

        public void Close()
        {
        }

        /// <summary>
        /// Stores whatever string is assigned, null included, with no checks.
        /// </summary>
        public string FileName
        {
            get => 
                this.mFileName;
            set
            {
                this.mFileName = value;
            }
        }
    }
}
