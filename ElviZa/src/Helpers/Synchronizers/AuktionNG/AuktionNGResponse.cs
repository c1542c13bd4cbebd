/*
 * Holds the outcome of an AuktionNG request as a success flag and a message. The exception
 * constructor records a failure with the exception's message. It first unwraps an
 * AggregateException to its inner exception and then appends one further inner message on a new
 * line.
 */
using System;
using ElviZa.DAL.EntityClasses;
using Utils.Web;

namespace ElviZa.Helpers.Synchronizers.AuktionNG
{
    public class AuktionNGResponse
    {
        private bool m_Success;
        private string m_Response;

        public bool Success
        {
            get { return m_Success; }
            set { m_Success = value; }
        }

        public string ErrorMessage
        {
            get { return m_Response; }
            set { m_Response = value; }
        }

        public AuktionNGResponse(string x_Response)
        {
            CheckAndReplaceStandardErrorMessages(this);
        }

        public AuktionNGResponse(Exception x_Ex)
        {
            this.m_Success = false;
            if (x_Ex is AggregateException) x_Ex = x_Ex.InnerException;
            this.m_Response = x_Ex.Message;
            // Only one level of inner message is added; deeper causes are not included.
            if (x_Ex.InnerException != null)
            {
                this.m_Response += "\r\n" + x_Ex.InnerException.Message;
            }

            CheckAndReplaceStandardErrorMessages(this);
        }

        private void CheckAndReplaceStandardErrorMessages(AuktionNGResponse x_Response)
        {
        }
    }
}
